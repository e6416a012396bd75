using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(NormMetaData))]
    public partial class Norm : ObjectBase
    {
        /// <summary>
        /// Age norm bands selected by test type, option count, gender and age range.
        /// </summary>
        public int NormId { get; set; }
        public string TestType { get; set; }
        public int OptionCount { get; set; }
        public string Gender { get; set; }
        public int MinAge { get; set; }
        public int MaxAge { get; set; }
        public int LowNonDomEar { get; set; }
        public int HighNonDomEar { get; set; }
        public int LowDomEar { get; set; }
        public int HighDomEar { get; set; }
        public int LowEarAdv { get; set; }
        public int HighEarAdv { get; set; }
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Display hints for Norm. Every band bound is shown in the low-then-high pairs declared here.
    /// One norm row covers a test type, option count, gender and inclusive MinAge–MaxAge span, with
    /// low/high bounds per ear.
    /// </summary>
    [DataContract(IsReference = true)]
    public class NormMetaData
    {
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int NormId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Test Type", ShortName = "Test", Order = 0)]
        public string TestType { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Option Count", ShortName = "Opt. No.", Order = 1)]
        public int OptionCount { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Gender", ShortName = "Gnd.", Order = 2)]
        public string Gender { get; set; }

        /// <summary>
        /// MinAge and MaxAge bound the band. Whether the bounds are inclusive is up to the code
        /// that queries them. GetNorm treats MinAge and MaxAge as inclusive, so adjacent rows must
        /// not share an endpoint.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Min Age", ShortName = "Mn.Ag", Order = 3)]
        public int MinAge { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Max Age", ShortName = "Mx.Ag", Order = 4)]
        public int MaxAge { get; set; }

        /// <summary>
        /// Low and High pairs give the range for each ear measure and for ear advantage.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Low Non-Dominant Ear", ShortName = "Low NDE", Order = 5)]
        public int LowNonDomEar { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "High Non-Dominant Ear", ShortName = "Hgh NDE", Order = 6)]
        public int HighNonDomEar { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Low Dominant Ear", ShortName = "Low DE", Order = 7)]
        public int LowDomEar { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "High Dominant Ear", ShortName = "Hgh DE", Order = 8)]
        public int HighDomEar { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Low Ear Advantage", ShortName = "Low EA", Order = 9)]
        public int LowEarAdv { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "High Ear Advantage", ShortName = "Hgh EA", Order = 10)]
        public int HighEarAdv { get; set; }
    }
}
