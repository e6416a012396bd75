using LorroRix.Utils;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace LorroRix.DB.MetaData {
    /// <summary>
    /// Contacts has no DataMember, so it is left out of the serialized contract and only the
    /// country fields travel.
    /// </summary>
    [DataContract(IsReference = true)]
    public class CountryMetaData {

        [DataMember]
        public int CountryId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string FriendlyName { get; set; }

        [DataMember]
        public string ISO { get; set; }

        [DataMember]
        public string ISO3 { get; set; }

        [DataMember]
        public int? CountryCode { get; set; }

        [DataMember]
        public int? PhoneCode { get; set; }

        public virtual ObservableCollection<Contact> Contacts { get; set; }
    }
}
