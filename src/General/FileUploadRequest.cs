/*
 * Names a local file and the cloud folder path to upload it into.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class FileUploadRequest
    {
        public string LocalFile { get; set; }
        public string CloudFolderPath { get; set; }
    }
}
