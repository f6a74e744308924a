/*
 * Pairs a full file path with the SecureUrl used for its upload.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class UploadFileInfo
    {
        public string FullFilePath { get; set; }
        public string SecureUrl { get; set; }
    }
}
