/*
 * Names a source folder or file to queue, with a FileUpload flag.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class QueueFilesForUploadRequest
    {
        public string SourceFolderOrFile { get; set; }
        public bool FileUpload { get; set; }
    }
}
