/*
 * Holds the WebHookUri to register and has no behavior of its own.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class WHRegistration
    {
        public string WebHookUri { get; set; }
    }
}
