/*
 * Lists the connection kinds: Instrument, CloudStatus and AgentService.
 */
namespace Brimerel.Agent.Service.Model.Util
{
    public enum ConnectionType
    {
        Instrument,
        CloudStatus,
        AgentService
    }
}
