/*
 * Upload cancellation choice, either None or CancelAll.
 */
namespace Brimerel.Agent.Service.Model.Util
{
    public enum CancelUploadType
    {
        None,
        CancelAll
    }
}
