namespace Brimerel.Agent.Service.Model.Util
{
    /// <summary>
    /// Upload status enumeration.
    /// </summary>
    public enum UploadStatus
    {
        /// <summary>
        /// Agent is idle.
        /// </summary>
        Idle,

        /// <summary>
        /// Agent is still uploading.
        /// </summary>
        Uploading,

        /// <summary>
        /// Agent error occured on the last upload.
        /// </summary>
        Error,
    }
}
