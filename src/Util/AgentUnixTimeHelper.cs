/*
 * Gives the current UTC time as whole milliseconds since the Unix epoch.
 */
using System;

namespace Brimerel.Agent.Service.Model.Util
{
    public static class AgentUnixTimeHelper
    {
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        //number of ms since UnixEpoch
        public static long UnixTimeNow()
        {
            DateTime now = DateTime.UtcNow;
            TimeSpan span = (now - UnixEpoch);

            // The cast truncates toward zero and drops any fraction of a millisecond.
            return (long)span.TotalMilliseconds;
        }
    }
}
