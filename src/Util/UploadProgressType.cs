/*
 * Upload progress stages: file start, file progress, file complete, and upload loop exit.
 */
namespace Brimerel.Agent.Service.Model.Util
{
    public enum UploadProgressType
    {
        FileUploadStart,
        FileUploadProgress,
        FileUploadComplete,
        UploadLoopExited,
    }
}
