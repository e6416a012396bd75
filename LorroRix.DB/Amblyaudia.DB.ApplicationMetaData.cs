/*
 * Links the Application entity to a metadata class through MetadataType, so the display attributes
 * on ApplicationMetaData apply to the Application property with the same name. Application holds
 * the stored version data: a text version, a numeric version and two timestamps. None of these
 * metadata properties carries DateTimeKindAttribute, so DateTimeKindAttribute.Apply leaves loaded
 * Application dates with whatever Kind the context gave them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(ApplicationMetaData))]
    public partial class Application : ObjectBase
    {
        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// InitializeDB.UpdateAppVersion writes this column together with VersionNumber and
        /// UpdatedOnUtc, and stores an empty string when it is given null.
        /// </summary>
        public string VersionString { get; set; }
        public Nullable<int> VersionNumber { get; set; }
        public Nullable<System.DateTime> CreatedOnUtc { get; set; }
        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Display hints for the Application row, used by screens that generate fields automatically.
    /// IsReference keeps object identity in serialization, so shared or cyclic graphs serialize
    /// each object once.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ApplicationMetaData
    {
        [DataMember]
        [Display(AutoGenerateField = false)]
        public int Id { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Name", ShortName = "Name", Order = 0)]
        public string Name { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Version String", ShortName = "Version", Order = 1)]
        public string VersionString { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Version Number", ShortName = "Ver.No.", Order = 2)]
        public Nullable<int> VersionNumber { get; set; }

        [DataMember]
        [Display(AutoGenerateField = true, Name = "Created On", ShortName = "Created", Order = 3)]
        public Nullable<System.DateTime> CreatedOnUtc { get; set; }

        /// <summary>
        /// Order 5 still sorts after CreatedOnUtc's 3, because only the relative order counts; no
        /// field here uses 4.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = true, Name = "Updated On", ShortName = "Updated", Order = 5)]
        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }
    }
}
