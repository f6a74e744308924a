/*
 * Pairs the active Tfc user's name with its principal id.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class ActiveTfcUser
    {
        public string ActiveTfcUserName { get; set; }
        public string ActiveTfcPrincipalId { get; set; }
    }
}
