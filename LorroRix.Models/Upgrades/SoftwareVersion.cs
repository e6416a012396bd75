/*
 * Plain data holder pairing a version string with an installer link string.
 */
using System;

namespace LorroRix.Models.Upgrades
{
    public class SoftwareVersion
    {
        public string Version { get; set; }

        public string InstallerLink { get; set; }
    }
}
