using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.Util
{
    /// <summary>
    /// These are the different upload targets
    /// </summary>
    /// <remarks>
    /// This enum is serialized as an enum in the database by quoted name please refrain from changing names.
    /// </remarks>
    [SerializedToSqlLite]
    public enum UploadTarget
    {
        /// <summary>
        /// Denotes a typical user folder upload. (In ULS).
        /// </summary>
        UserFolder = 0,

        /// <summary>
        /// Denotes a service bundle upload to the ULS context. (in ULS).
        /// </summary>
        ULSServiceBundleFolder = 1,

        /// <summary>
        /// Denotes a file uploaded specificially ownership for sharing with service. (In ULS).
        /// </summary>
        ULSShareFilesWithService = 2
    }
}
