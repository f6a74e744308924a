/*
 * Builds the agent's folder paths under the shared Common Documents folder. The root is computed
 * once, when the class is first used. Each subfolder path is rebuilt on every call, and nothing
 * here creates the folders.
 */
using System;
using System.IO;

namespace Brimerel.Agent.Service.Model.Util
{
    public static class ICAgentPaths
    {
        public static readonly string ICAgentRootFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments), "Brimerel_InstrumentAgent");

        public static string SettingsPath()
        {
            return Path.Combine(ICAgentRootFolder, "Settings");
        }
        public static string CloudAgentLogPath()
        {
            return Path.Combine(ICAgentRootFolder, "Logs");
        }

        public static string CloudPluginPath()
        {
            return Path.Combine(ICAgentRootFolder, "Plugins");
        }

        public static string Signatures => Path.Combine(ICAgentRootFolder, "Signatures");
    }
}
