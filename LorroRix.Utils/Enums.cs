/*
 * Named value sets shared by the diagnosis code. Ear-neutral Diagnosis values are paired with an
 * EarAdvantage and mapped to DiagnosisResult members, whose names become the stored DiagnosisType
 * strings. The Description attributes hold display text, but ToString("G") returns the member
 * name, not that text.
 */
using System.ComponentModel;

namespace LorroRix.Utils.Enums {

        public enum Condition {
            DirectedLeft,
            DirectedRight,
            FreeRecall
        }

        /// <summary>
        /// Ear-neutral diagnosis passed to the GetDiagnosisResult methods; INC is never tested
        /// there and is reached only as the fallback.
        /// </summary>
        public enum Diagnosis {
            [Description("Inconclusive")]
            INC,
            [Description("Within Normal Limits")]
            WNL,
            [Description("Amblyaudia")]
            AMB,
            [Description("Dual Dysaudia")]
            DD,
            [Description("Amblyaudia + Dual Dysaudia")]
            AMBDD,
            [Description("Amblyaudia + Unconfirmed Dual Dysaudia")]
            AMBUNCONFDD  
        }

        /// <summary>
        /// Referenced as Enums.DiagnosisResult to keep it apart from the class of the same name.
        /// Member names are written into DiagnosisType via ToString("G"), so renaming one changes
        /// those strings; for example, AMBDDR yields "AMBDDR".
        /// </summary>
        public enum DiagnosisResult {
            [Description("Inconclusive")]
            INC,
            [Description("Within Normal Limits")]
            WNL,
            [Description("Amblyaudia Right Ear Dominant")]
            AMBR,
            [Description("Amblyaudia Left Ear Dominant")]
            AMBL,
            [Description("Dual Dysaudia")]
            DD,
            [Description("Amblyaudia + Dual Dysaudia")]
            AMBDD,
            [Description("Amblyaudia + Dual Dysaudia Right Ear Dominant")]
            AMBDDR,
            [Description("Amblyaudia + Dual Dysaudia Left Ear Dominant")]
            AMBDDL,
            [Description("Amblyaudia + Unconfirmed Dual Dysaudia Right Ear Dominant")]
            AMBUNCONFDDR,
            [Description("Amblyaudia + Unconfirmed Dual Dysaudia Left Ear Dominant")]
            AMBUNCONFDDL,
        }

        /// <summary>
        /// Only Left and Right select an ear-specific result; None or Neutral sends the
        /// ear-dependent diagnoses to INC.
        /// </summary>
        public enum EarAdvantage {
            None,
            Left,
            Right,
            Neutral
        }

        public enum EarRating {
            [Description("Normal")]
            Normal,
            [Description("Abnormal (outside typical limits)")]
            Abnormal
        }

        public enum Gender {
            Male,
            Female
        }

        public enum Relationship {
            Mother,
            Father,
            Parent,
            Child,
            Spouse,
            Sibling,
            Grandparent
        }

        public enum Side {
            Left,
            Right
        }

        public enum TestType {
            DWT,
            RDDT,
            DNW
        }

        public enum Title {
            Mr,
            Mrs,
            Ms,
            Miss,
            Master,
            Madam
        }
    }
