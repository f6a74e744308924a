/*
 * Carries the user name and password for a local user registration.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class LocalRegisterUser
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
