using System.ComponentModel.DataAnnotations;

namespace LorroRix.DB
{
    using LorroRix.DB.MetaData;

    [MetadataType(typeof(ClinicianMetaData))]
    public partial class Clinician : ObjectBase
    {
    }
}

namespace LorroRix.DB.MetaData
{
    /// <summary>
    /// Display hints for Clinician. Only the name is required.
    /// </summary>
    public class ClinicianMetaData
    {
        [Display(AutoGenerateField = false)]

        public int ClinicianId { get; set; }

        [Display(AutoGenerateField = true, Name = "Name", ShortName = "Name", Order = 0)]
        [Required]
        public string Name { get; set; }

        [Display(AutoGenerateField = true, Name = "Disabled", ShortName = "N.Act", Order = 1)]
        public bool Disabled { get; set; }
    }
}
