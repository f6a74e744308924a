/*
 * Persisted upload queue entry: the source file, the cloud base folder name, asset id and
 * subfolder, the requester, metadata and upload data text, the UploadTarget, and the outcome in
 * IsCompleted, IsUploadSuccess and UploadError.
 */
using Brimerel.Agent.Service.Model.Util;
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class LocalUploadRequest
    {
        public long Id { get; set; }
        public string SourceFullFilePath { get; set; }
        public string CloudBaseFolderName { get; set; }
        public string CloudBaseFolderAssetId { get; set; }
        public string CloudSubFolder { get; set; }
        public string RequestedByUsername { get; set; }
        public string RequestedByPrincipalId { get; set; }
        public string Metadata { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsUploadSuccess { get; set; }
        public string UploadError { get; set; }
        public UploadTarget UploadTarget { get; set; }
        public string UploadData { get; set; }
        /// <summary>
        /// Only ULSServiceBundleFolder and ULSShareFilesWithService count as service uploads;
        /// UserFolder gives false.
        /// </summary>
        public bool IsServiceUpload => UploadTarget == UploadTarget.ULSServiceBundleFolder || UploadTarget == UploadTarget.ULSShareFilesWithService;
    }
}
