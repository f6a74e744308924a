/*
 * Service bundle request arguments: the target day as text, which BundleParameters parses, and
 * four Testing_ flags.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class ServiceBundleArgs
    {
        public string RequestTargetDay { get; set; }
        public bool Testing_ThrowException { get; set; }
        public bool Testing_ThrowTngWarning { get; set; }
        public bool Testing_ThrowQEWarning { get; set; }
        public bool Testing_ThrowSiiWarning { get; set; }
    }

}
