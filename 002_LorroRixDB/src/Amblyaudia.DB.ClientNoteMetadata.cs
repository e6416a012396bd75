using System;
using System.ComponentModel.DataAnnotations;


namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(ClientNoteMetaData))]
    public partial class ClientNote : ObjectBase
    {
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Display hints for ClientNote. The two timestamp columns are shown as dates only.
    /// </summary>
    public class ClientNoteMetaData
    {
        [Display(AutoGenerateField = false)]
        public int ClientNoteId { get; set; }

        [Display(AutoGenerateField = false)]
        public int ClientId { get; set; }

        [Display(AutoGenerateField = false)]
        public int ClinicianId { get; set; }

        [Display(AutoGenerateField = true, Name = "Note", ShortName = "Note", Order = 0)]
        public string Note { get; set; }

        /// <summary>
        /// Tagged Local even though the column holds UTC. The tag only relabels the kind.
        /// </summary>
        [Display(AutoGenerateField = true, Name = "Created On", ShortName = "Created", Order = 1)]
        [DateTimeKind(DateTimeKind.Local)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
        public Nullable<System.DateTime> CreatedOnUtc { get; set; }

        [Display(AutoGenerateField = true, Name = "Updated On", ShortName = "Updated", Order = 2)]
        [DateTimeKind(DateTimeKind.Local)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd}", ApplyFormatInEditMode = true)]
        public Nullable<System.DateTime> UpdatedOnUtc { get; set; }
    }
}
