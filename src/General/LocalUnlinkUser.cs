/*
 * Names, by UserName, the user for an unlink request.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class LocalUnlinkUser
    {
        public string UserName { get; set; }
    }
}
