/*
 * Carries one log event: the user and device it came from, an event id, and string parameters
 * keyed by name.
 */
using System.Collections.Generic;

namespace Brimerel.Agent.Service.Model
{
    public class MMLogModel
    {
        public string UserName { get; set; }
        public string DeviceId { get; set; }
        public string EventId { get; set; }
        public Dictionary<string, string> EventParameters { get; set; }
    }
}
