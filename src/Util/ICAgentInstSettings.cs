/*
 * Instrument-level settings, marked for a JSON store: feature switches plus verbose flags for
 * separate areas such as acquisition, sending data and SignalR. Every field is a bool, so a new
 * instance has all of them off.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.Util
{
	
	[SerializedToJsonDb]
	public class ICAgentInstSettings  
	{
		public bool RealTimeChroIsEnabled { get; set; }
		public bool AutoUpgradeIsEnabled { get; set; }
		public bool RestrictRequestSupportToAdmin { get; set; }
		public bool AnonymousSampleMode { get; set; }
	    public bool IsAlmanacEnabled { get; set; }
        public bool VerboseAcquisition { get; set; }
        public bool VerboseSendData { get; set; }
        public bool VerboseRealtimeChro { get; set; }
        public bool VerboseRunTimeEstimate { get; set; }
        public bool VerboseSignalR { get; set; }
    }
}
