using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations.Schema;

namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;
    [MetadataType(typeof(CountryMetaData))]
    public partial class Country : ObjectBase
    {
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Display hints for Country. Codes other than ISO are hidden from generated views.
    /// Contacts has no DataMember, so it is left out of the serialized contract and only the
    /// country fields travel.
    /// </summary>
    [DataContract(IsReference = true)]
    public class CountryMetaData
    {
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int CountryId { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Name", ShortName = "Name", Order = 0)]
        public string Name { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Friendly Name", ShortName = "F. Name", Order = 1)]
        public string FriendlyName { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "ISO", ShortName = "ISO", Order = 2)]
        public string ISO { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public string ISO3 { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Nullable<int> CountryCode { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public Nullable<int> PhoneCode { get; set; }

        public virtual ObservableCollection<Contact> Contacts { get; set; }
    }
}
