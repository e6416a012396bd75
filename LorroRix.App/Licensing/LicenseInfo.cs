namespace LorroRix.App.Licensing
{
    /// <summary>
    /// Licence state. A licence can only come from the licence server, which is not reachable from
    /// this build, so no licence is ever valid and saving from the toolbar and menu stays off.
    /// </summary>
    public static class LicenseInfo
    {
        public static bool IsValid
        {
            get { return false; }
        }
    }
}
