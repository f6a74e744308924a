/*
 * Asks for a directory named DirectoryName under the parent given by ParentDirectoryAssetId.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class LocalCreateDirectoryRequest
    {
        public string ParentDirectoryAssetId { get; set; }
        public string DirectoryName { get; set; }
    }
}
