/*
 * Shared constants for event sources, instrument types, names, local endpoints and minimum
 * versions, plus static fields that hold mutable process-wide state about service bundle and file
 * sharing work. The const values are compiled into any code that uses them, so changing one means
 * rebuilding that code. The static fields are read and written at run time, and nothing in this
 * class sets or resets them.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.Util
{
    public static class IAConstants
    {
        [DefinedByThirdPartyAg("BrimerelFisher Cloud - ICON service")]
        public const string DefaultICONInstrumentType = "MASS_SPEC";
        public const string EventSourceAcquisition = "Acquisition";

        public const string InstrumentSiiId = "SiiXcalibur";
        public const string InstrumentSiiNameDisplay = "Brimerel SII";
        public const string EventSourceRealtimeChro = "RealtimeChro";

        public const string EventSourceAgent = "Agent";
        public const string EventSourceMigration = "Migration";
        public const string EventSourceServiceBundle = "ServiceBundle";
        public const string EventSourceServiceBundleError = "ServiceBundleError";

        public const string EventSourceShareFilesWithService = "ShareFiles";
        public const string EventSourceShareFilesWithServiceError = "ShareFilesError";

        public const string EventSourceServiceContactInfo = "ServiceContactInfo";

        public const string InstrumentMSType = "MS";
        public const string InstrumentSiiType = "LC";
        public const string ApplicationName = "BrimerelFisher Almanac Agent";
        public const string DisconnectedFromCloud = "Disconnected from cloud";
        public const string SbCompletedEvent = "ServiceBundleCompleted";

        public const string SessionCompleteEvent = "SessionComplete";
        public const string SignatureCompleteEvent = "SignatureComplete";
        public const string SignatureEvent = "SignatureEvent";
        public const string AlmanacDisabled = "Almanac is Disabled";
        public const string ChromeleonId = "Chromeleon";
        public const string EncryptionPassphrase = "<encryption-passphrase>";

        /// <summary>
        /// These three local endpoints use the loopback address on distinct ports, one plain HTTP
        /// and two HTTPS.
        /// </summary>
        public const string AgentServiceEndPoint = "http://127.0.0.1:42830";
        public const string AgentServiceEndPointSecured = "https://127.0.0.1:42828";
        public const string NAAEndPoint = "https://127.0.0.1:42829"; // This url must be inline with Agent.Explorer.exe project
        public const string LocalApiRoot = "agent";

        /// <summary>
        /// These are plain static fields with no locking here. Whatever code sets a flag must also
        /// clear it, because nothing resets them.
        /// </summary>
        public static bool IsServiceBundleGenerationInProgess = false;
        public static bool IsServiceBundleUploadInProgess = false;
        public static bool IsShareFileWithServiceGenerationInProgress = false;
        public static bool IsSharewithServiceServiceBundleUploadInProgress = false;
        public static bool IsAgentUpdateInProgress = false;

        /// <summary>
        /// Details of the current service bundle request, shared across the process, so they hold
        /// only one request's values at a time.
        /// </summary>
        public static string ServiceBundleName;
        public static string ServiceBundleFullPath;
        public static string RequestId;
        public static string ServiceBundleRequestedBy;
        public static string ServiceBundleRequestByPrincipalId;
        public static string MsSerialNumber;
        public static string RequestTargetDay;

        /// <summary>
        /// Minimum versions are kept as dotted text. Ordering them needs parsing, for example with
        /// Version, because as plain strings "3.10.0" sorts before "3.4.0".
        /// </summary>
        public const string TNGMinVersionSupported = "3.1.0";
        public const string TNGMerkurMinVersionSupported = "1.0.0";
        public const string TNGMinVersionHttpsSupported = "3.4.0";
        public const string SIIMinVersionSupported = "1.4";
    }
}
