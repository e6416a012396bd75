/*
 * Builds per-test diagnosis results, one DiagnosisResult per property, with the enum member name
 * as DiagnosisType and wording about a single test. It also maps an ear-neutral diagnosis plus
 * dominant ear to one of them. It differs from the session mapping: combined amblyaudia and
 * dysaudia is not split by ear, and unconfirmed dysaudia has no entry. Each getter builds a new
 * object per access, and no state is shared.
 */
namespace LorroRix.Utils {
    public static class TestDiagnosis {
        public static DiagnosisResult WNL {
            get {
                return
                    new DiagnosisResult {
                                            DiagnosisType = Enums.DiagnosisResult.WNL.ToString("G"),
                                            FriendlyName = "Within Normal Limits",
                                            Description = "The results on this test are considered typical."
                                        };
            }
        }

        /// <summary>
        /// Unlike the other entries here, Description is left as an empty string.
        /// </summary>
        public static DiagnosisResult INC {
            get
            {
                return
                    new DiagnosisResult
                    {
                        DiagnosisType = Enums.DiagnosisResult.INC.ToString("G"),
                        FriendlyName = "Inconclusive",
                        Description = ""
                    };
            }
        }

        public static DiagnosisResult DD {
            get
            {
                return
                    new DiagnosisResult
                    {
                        DiagnosisType = Enums.DiagnosisResult.DD.ToString("G"),
                        FriendlyName = "Dichotic Dysaudia",
                        Description = "The Ear Advantage score on this test is within typical limits but the individual ear scores fall below the typical range. These results could indicate the presence of dichotic dysaudia."
                    };
            }
        }

        /// <summary>
        /// Returned for Diagnosis.AMB with EarAdvantage.Left; AMBR is its right-ear counterpart.
        /// </summary>
        public static DiagnosisResult AMBL {
            get
            {
                return
                    new DiagnosisResult
                    {
                        DiagnosisType = Enums.DiagnosisResult.AMBL.ToString("G"),
                        FriendlyName = "Amblyaudia Left Ear Dominant",
                        Description = "The Ear Advantage score on this test is outside the typical range and could indicate the presence of amblyaudia (left ear dominant)."
                    };

            }
        }

        public static DiagnosisResult AMBR {
            get
            {
                return
                    new DiagnosisResult
                    {
                        DiagnosisType = Enums.DiagnosisResult.AMBR.ToString("G"),
                        FriendlyName = "Amblyaudia Right Ear Dominant",
                        Description = "The Ear Advantage score on this test is outside the typical range and could indicate the presence of amblyaudia (right ear dominant)."
                    };
            }
        }

        /// <summary>
        /// Uses Enums.DiagnosisResult.AMBDD, so DiagnosisType is "AMBDD" with no ear suffix;
        /// SessionDiagnosis never produces that value.
        /// </summary>
        public static DiagnosisResult AMBDD {
            get {
                return
                    new DiagnosisResult {
                        DiagnosisType = Enums.DiagnosisResult.AMBDD.ToString("G"),
                        FriendlyName = "Amblyaudia + Dichotic Dysaudia",
                                            Description ="The Ear Advantage score and individual ear scores on this test fall outside typical limits. These results could indicate the presence of amblyaudia and dichotic dysaudia."
                    };
            }
        }

        /// <summary>
        /// Checks the diagnosis in order, and only AMB looks at dominantEar. Example: (AMBDD, Left)
        /// returns AMBDD, while (AMB, None) and (AMBUNCONFDD, Right) both reach INC.
        /// </summary>
        public static DiagnosisResult GetDiagnosisResult(Enums.Diagnosis diagnosis, Enums.EarAdvantage dominantEar) {
            if (diagnosis == Enums.Diagnosis.WNL) {
                return WNL;
            }

            // DD ignores the ear, in line with its description that the ear advantage score is
            // typical.
            if (diagnosis == Enums.Diagnosis.DD) {
                return DD;
            }

            // With None or Neutral this block returns nothing and the AMBDD check below cannot
            // match, so INC follows.
            if (diagnosis == Enums.Diagnosis.AMB) {
                if (dominantEar == Enums.EarAdvantage.Left) {
                    return AMBL;
                }

                if (dominantEar == Enums.EarAdvantage.Right)
                {
                    return AMBR;
                }
            }

            if (diagnosis == Enums.Diagnosis.AMBDD) {
                return AMBDD;
            }

            // Also reached for Diagnosis.INC, AMBUNCONFDD and values outside the declared members.
            return INC;
        }
    }
}
