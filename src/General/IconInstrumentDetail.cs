/*
 * Holds a user name and whether a migration is required.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class IconInstrumentDetail
    {
        public string UserName { get; set; }
        public bool IsMigrationRequired { get; set; }
    }
}
