/*
 * Names a service bundle and gives its full path for upload.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class UploadServiceBundleArgs
    {
        public string ServiceBundleName { get; set; }
        public string ServiceBundleFullPath { get; set; }
    }
}
