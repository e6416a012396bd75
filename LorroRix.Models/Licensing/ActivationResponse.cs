/*
 * Plain data holder with a message, a validation flag and license file text.
 */
namespace LorroRix.Models.Licensing
{
    public class ActivationResponse
    {
        public string Message { get; set; }

        public bool IsValidated { get; set; }

        public string LicenseFile { get;set;}
    }
}
