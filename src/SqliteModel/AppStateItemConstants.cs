/*
 * Holds fixed strings for app state entries. Most equal their constant names, and
 * IsTokenMigratedKey_value is the only one named as a value rather than a key.
 */
namespace Brimerel.Agent.Service.Model.SqliteModel
{
    public class AppStateItemConstants
	{
		/// <summary>
		/// Its string differs from the constant's name, so anything matching stored rows must use
		/// the string, not the name.
		/// </summary>
		public const string IsTokenMigratedKey = "IsJsonTokenMigrated";
		public const string IsTokenMigratedKey_value = "migrated";
        public const string SentIsInstalledEvent = "SentIsInstalledEvent";
        public const string AgentServiceVersion = "AgentServiceVersion";
        public const string GatewayApiVersion = "GatewayApiVersion";
        public const string GatewayApiReleaseDate = "GatewayApiReleaseDate";
        public const string MinimumAgentSupported = "MinimumAgentSupported";
        public const string AgentServiceForceUpgradeDate = "AgentServiceForceUpgradeDate";
        public const string AgentServiceUpgradePerformed = "AgentServiceUpgradePerformed";
        public const string AgentServiceLastUpgradeDate = "AgentServiceLastUpgradeDate";
        public const string ConnectToTfcAllowed = "ConnectToTfcAllowed";
        public const string SerialNumber = "SerialNumber";
        /// <summary>
        /// This one also differs from its name: the string drops the Is prefix.
        /// </summary>
        public const string IsAlmanacEnabled = "AlmanacEnabled";
        public const string AgentLoginStatus = "AgentLoginStatus";
        public const string EulaAccepted = "EulaAccepted";
        public const string EulaAcceptedUserName = "EulaAcceptedUserName";
    }
}
