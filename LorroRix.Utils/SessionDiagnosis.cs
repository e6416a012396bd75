/*
 * Builds whole-session diagnosis results. Each property returns a DiagnosisResult with the enum
 * member name as DiagnosisType plus fixed display text, and GetDiagnosisResult picks one from an
 * ear-neutral Enums.Diagnosis and the dominant ear. Amblyaudia diagnoses are split into left and
 * right variants, and anything the mapping cannot place returns INC. No state is kept, so calls
 * can happen in any order.
 */
namespace LorroRix.Utils
{
    public static class SessionDiagnosis
    {
        /// <summary>
        /// Each getter here creates a new DiagnosisResult on every access, so a caller changing the
        /// returned object does not affect later results.
        /// </summary>
        public static DiagnosisResult WNL
        {
            get
            {
                return
                    new DiagnosisResult
                        {
                            DiagnosisType = Enums.DiagnosisResult.WNL.ToString("G"),
                            FriendlyName = "Within Normal Limits",
                            Description =
                                "Overall the dichotic test results fall within typical limits."
                        };
            }
        }

        /// <summary>
        /// Returned as the fallback by GetDiagnosisResult, including for Diagnosis.INC and for
        /// amblyaudia diagnoses with no Left or Right ear.
        /// </summary>
        public static DiagnosisResult INC
        {
            get
            {
                return
                    new DiagnosisResult
                        {
                            DiagnosisType = Enums.DiagnosisResult.INC.ToString("G"),
                            FriendlyName = "Inconclusive",
                            Description =
                                "Overall the dichotic tests showed results outside typical limits but with no clear diagnostic pattern. Further evaluation may be warranted."
                        };
            }
        }

        /// <summary>
        /// Not split by ear: GetDiagnosisResult returns it for Diagnosis.DD whatever dominantEar
        /// holds.
        /// </summary>
        public static DiagnosisResult DD
        {
            get
            {
                return
                    new DiagnosisResult
                        {
                            DiagnosisType = Enums.DiagnosisResult.DD.ToString("G"),
                            FriendlyName = "Dichotic Dysaudia",
                            Description =
                                "Overall the dichotic test results are consistent with the presence of dichotic dysaudia."
                        };
            }
        }

        /// <summary>
        /// Chosen for Diagnosis.AMB with EarAdvantage.Left; DiagnosisType is the string "AMBL".
        /// </summary>
        public static DiagnosisResult AMBL
        {
            get
            {
                return
                    new DiagnosisResult
                        {
                            DiagnosisType = Enums.DiagnosisResult.AMBL.ToString("G"),
                            FriendlyName = "Amblyaudia Left Ear Dominant",
                            Description =
                                "Overall the dichotic test results are consistent with the presence of Amblyaudia (left ear dominant)."
                        };
            }
        }

        public static DiagnosisResult AMBR
        {
            get
            {
                return
                    new DiagnosisResult
                        {
                            DiagnosisType = Enums.DiagnosisResult.AMBR.ToString("G"),
                            FriendlyName = "Amblyaudia Right Ear Dominant",
                            Description =
                                "Overall the dichotic test results are consistent with the presence of Amblyaudia (right ear dominant)."
                        };
            }
        }

        /// <summary>
        /// Returned for Diagnosis.AMBDD with a left dominant ear; its Description combines the
        /// left-ear amblyaudia text with dysaudia.
        /// </summary>
        public static DiagnosisResult AMBDDL
        {
            get
            {
                return new DiagnosisResult
                           {
                               DiagnosisType = Enums.DiagnosisResult.AMBDDL.ToString("G"),
                               FriendlyName = "Amblyaudia + Dichotic Dysaudia Left Ear Dominant",
                               Description =
                                   "Overall the dichotic test results are consistent with the presence of Amblyaudia (left ear dominant) plus dichotic dysaudia."
                           };
            }
        }

        public static DiagnosisResult AMBDDR
        {
            get
            {
                return new DiagnosisResult
                           {
                               DiagnosisType = Enums.DiagnosisResult.AMBDDR.ToString("G"),
                               FriendlyName = "Amblyaudia + Dichotic Dysaudia Right Ear Dominant",
                               Description =
                                   "Overall the dichotic test results are consistent with the presence of Amblyaudia (right ear dominant) plus dichotic dysaudia."
                           };
            }
        }

        /// <summary>
        /// Session-only variant for dysaudia suggested by one test only; TestDiagnosis has no
        /// counterpart, so its own mapping turns AMBUNCONFDD into INC.
        /// </summary>
        public static DiagnosisResult AMBUNCONFDDL
        {
            get
            {
                return new DiagnosisResult
                           {
                               DiagnosisType = Enums.DiagnosisResult.AMBUNCONFDDL.ToString("G"),
                               FriendlyName = "Amblyaudia + Unconfirmed Dichotic Dysaudia Left Ear Dominant",
                               Description =
                                   "Overall the dichotic test results are consistent with the presence of Amblyaudia (left ear dominant). There is also an unconfirmed suggestion (on one test only) of dichotic dysaudia. Further evaluation may be warranted."
                           };
            }
        }

        /// <summary>
        /// Right-ear counterpart of AMBUNCONFDDL, returned for AMBUNCONFDD with EarAdvantage.Right.
        /// </summary>
        public static DiagnosisResult AMBUNCONFDDR
        {
            get
            {
                return new DiagnosisResult
                           {
                               DiagnosisType = Enums.DiagnosisResult.AMBUNCONFDDR.ToString("G"),
                               FriendlyName = "Amblyaudia + Unconfirmed Dichotic Dysaudia Right Ear Dominant",
                               Description =
                                   "Overall the dichotic test results are consistent with the presence of Amblyaudia (right ear dominant). There is also an unconfirmed suggestion (on one test only) of dichotic dysaudia. Further evaluation may be warranted."
                           };
            }
        }

        /// <summary>
        /// Maps an ear-neutral diagnosis and the dominant ear to a fresh DiagnosisResult by
        /// checking the diagnosis in order and, for the three amblyaudia kinds, the ear. Example:
        /// (AMBDD, Right) returns AMBDDR; (AMB, Neutral) fails both ear tests, matches no later
        /// branch and returns INC.
        /// </summary>
        public static DiagnosisResult GetDiagnosisResult(Enums.Diagnosis diagnosis, Enums.EarAdvantage dominantEar)
        {
            // WNL and DD ignore dominantEar, so any EarAdvantage value, including None, gives the
            // same result.
            if (diagnosis == Enums.Diagnosis.WNL)
            {
                return WNL;
            }

            if (diagnosis == Enums.Diagnosis.DD)
            {
                return DD;
            }

            // If dominantEar is None or Neutral, this block returns nothing and control falls
            // through the later checks, which cannot match, to INC.
            if (diagnosis == Enums.Diagnosis.AMB)
            {
                if (dominantEar == Enums.EarAdvantage.Left)
                {
                    return AMBL;
                }

                if (dominantEar == Enums.EarAdvantage.Right)
                {
                    return AMBR;
                }
            }

            if (diagnosis == Enums.Diagnosis.AMBDD)
            {
                if (dominantEar == Enums.EarAdvantage.Left)
                {
                    return AMBDDL;
                }

                if (dominantEar == Enums.EarAdvantage.Right)
                {
                    return AMBDDR;
                }
            }

            // Same Left/Right split as AMB and AMBDD, yielding the unconfirmed-dysaudia variants.
            if (diagnosis == Enums.Diagnosis.AMBUNCONFDD)
            {
                if (dominantEar == Enums.EarAdvantage.Left)
                {
                    return AMBUNCONFDDL;
                }

                if (dominantEar == Enums.EarAdvantage.Right)
                {
                    return AMBUNCONFDDR;
                }
            }

            // Reached for Diagnosis.INC, for amblyaudia diagnoses without a Left or Right ear, and
            // for any value outside the declared Diagnosis members.
            return INC;
        }
    }
}
