/*
 * Carries one Message string and has no behavior of its own.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class WHEventMsg
    {
        public string Message { get; set; }
    }
}
