/*
 * Result holder whose only content is an Error text.
 */
namespace Brimerel.Agent.Service.Model.Chromeleon
{
    public class MonitorResult
    {
        public string Error { get; set; }
    }
}
