/*
 * Feedback sink with one method for info and one for errors.
 */
namespace Brimerel.Agent.Service.Model.Util
{
    public interface ISmartFeedback
    {
        void Info(string msg);
        void Error(string errorMessage);
    }
}
