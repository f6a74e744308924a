/*
 * Response body whose single value string the constructor sets to null.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class NullRestResponse
    {
        public NullRestResponse()
        {
            value = null;
        }

        public string value { get; set; }
    }
}
