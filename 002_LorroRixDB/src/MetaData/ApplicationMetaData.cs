using System;
using LorroRix.Utils;
using System.Runtime.Serialization;

namespace LorroRix.DB.MetaData {

    /// <summary>
    /// IsReference keeps object identity in serialization, so shared or cyclic graphs serialize
    /// each object once.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ApplicationMetaData {

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string VersionString { get; set; }

        [DataMember]
        public int VersionNumber { get; set; }

        [DataMember]
        public DateTime? CreatedOnUtc { get; set; }

        [DataMember]
        public DateTime? UpdatedOnUtc { get; set; }
    }
}
