/*
 * Tells, through IsTrayUI, whether the host client is the tray UI.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class HostClientInfo
    {
        public bool IsTrayUI { get; set; }
    }
}
