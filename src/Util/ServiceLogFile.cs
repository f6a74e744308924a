/*
 * Holds the current service log file as a single string.
 */
namespace Brimerel.Agent.Service.Model.Util
{
    public class ServiceLogFile
    {
        public string CurrentServiceLogFile { get; set; }
    }
}
