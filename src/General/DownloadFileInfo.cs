/*
 * Describes a download by presigned URL, file name and download path.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class DownloadFileInfo
    {
        public string PresignedUrl { get; set; }
        public string Filename { get; set; }
        public string DownloadPath { get; set; }
    }
}
