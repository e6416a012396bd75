/*
 * Plain data holder carrying an activation code, machine hash and product name, all as strings.
 */
namespace LorroRix.Models.Licensing
{
    public class ActivationRequest
    {
        public string ActivationCode { get; set; }

        public string MachineHash { get; set; }

        public string ProductName { get; set; }
    }
}
