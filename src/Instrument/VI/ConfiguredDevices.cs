/*
 * Data contract that wraps the list of DeviceInfo entries; the fixed Guid attribute gives the
 * class a stable COM identity.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Brimerel.Agent.Service.Model.Instrument.VI
{
    [Guid("7CC5F892-8555-4635-8B21-2CC5FC47254E")]
    [DataContract]
    public class ConfiguredDevices
    {
        [DataMember]
        public IList<DeviceInfo> DeviceInfos { get; set; }
    }
}
