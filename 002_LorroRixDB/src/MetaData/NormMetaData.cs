using LorroRix.Utils;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData {
    /// <summary>
    /// One norm row covers a test type, option count, gender and inclusive MinAge–MaxAge span, with
    /// low/high bounds per ear.
    /// </summary>
    [DataContract(IsReference = true)]
    public class NormMetaData {

        [DataMember]
        public int NormId { get; set; }

        [DataMember]
        public string TestType { get; set; }

        [DataMember]
        public int OptionCount { get; set; }

        [DataMember]
        public string Gender { get; set; }

        /// <summary>
        /// GetNorm treats MinAge and MaxAge as inclusive, so adjacent rows must not share an
        /// endpoint.
        /// </summary>
        [DataMember]
        public int MinAge { get; set; }

        [DataMember]
        public int MaxAge { get; set; }

        [DataMember]
        public int LowNonDomEar { get; set; }

        [DataMember]
        public int HighNonDomEar { get; set; }

        [DataMember]
        public int LowDomEar { get; set; }

        [DataMember]
        public int HighDomEar { get; set; }

        [DataMember]
        public int LowEarAdv { get; set; }

        [DataMember]
        public int HighEarAdv { get; set; }
    }
}
