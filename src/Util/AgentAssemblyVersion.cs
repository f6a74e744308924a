/*
 * Reads the version of the process's entry assembly. Both methods return null when there is no
 * entry assembly.
 */
using System;
using System.Reflection;

namespace Brimerel.Agent.Service.Model.Util
{
    public static class AgentAssemblyVersion
    {
        public static Version CurrentVersion()
        {
            return Assembly.GetEntryAssembly()?.GetName()?.Version;
        }

        public static String CurrentAppVersion()
        {
            return CurrentVersion()?.ToString(3);
        }
    }
}
