/*
 * Pairs a user name with the contact number to store for it.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class UpdateLocalUserContactNumber
    {
        public string UserName { get; set; }
        public string ContactNumber { get; set; }
    }
}
