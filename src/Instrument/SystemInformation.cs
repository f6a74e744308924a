/*
 * Holds a snapshot of the host computer. Name, model, user, BIOS, operating system version,
 * service pack and bitness are single values. Processors, physical memory, processes, OS details,
 * logical disks and installed Brimerel programs are string lists, and each list stays null until
 * it is assigned.
 */
using System.Collections.Generic;

namespace Brimerel.Agent.Service.Model.Instrument
{
    public class SystemInformation
    {
        public string ComputerName { get; set; }
        public string ComputerModel { get; set; }
        public string ComputerUser { get; set; }
        public string ComputerBIOS { get; set; }
        public List<string> ProcessorInfo { get; set; }
        public List<string> PhysicalMemory { get; set; }
        public List<string> Processes { get; set; }
        public string OperatingSystemVersion { get; set; }
        public List<string> OperatingSystemDetails { get; set; }
        public string OperatingSystemServicePack { get; set; }
        public bool OperatingSystemIs64Bit { get; set; }
        public List<string> LogicalDisks { get; set; }
        public List<string> InstalledBrimerelPrograms { get; set; }
    }
}
