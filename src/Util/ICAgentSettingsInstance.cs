/*
 * Process-wide holder of the loaded settings, registration and user state, shared through static
 * properties with no locking.
 */
using Brimerel.Agent.Service.Model;
using Brimerel.Agent.Service.Model.SqliteModel;
using Brimerel.Agent.Service.Model.Util;
namespace Brimerel.Agent.Service.Model.Util
{
    public static class ICAgentSettingsInstance
    {
        public static ICAgentUserSettings UserSettings { get; set; }
        public static ICAgentInstSettings InstSettings { get; set; }

        public static LocalInstrumentRegistration Token { get; set; }
        public static string ActiveTfcUsername { get; set; }
        public static string ActiveTfcPrincipalId { get; set; }
        public static bool IsFoundationInstalled { get; set; }
        public static bool IsChromeleonInstalled { get; set; }
        public static bool IsTngInstalled { get; set; }

        /// <summary>
        /// True only when a registration exists, its Unencrypted master token is set and its
        /// DeviceId passes AgentDeviceIdFormat. So a DeviceId of "abcd" qualifies, while "abc" does
        /// not.
        /// </summary>
        public static bool HasToken()
        {
            return Token != null
                   && Token.MasterTokenUnencrypted != null
                   && AgentDeviceIdFormat.IsCorrect(Token.DeviceId);
        }

        /// <summary>
        /// Checks the separate static MasterToken below, not Token.MasterToken.
        /// </summary>
        public static bool HasCertificate()
        {
            return MasterToken != null;
        }

        public static string MasterToken { get; set; }
    }
}
