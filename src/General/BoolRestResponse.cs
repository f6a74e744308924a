/*
 * Response body with one boolvalue flag, which the constructor sets to true.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class BoolRestResponse
    {
        public BoolRestResponse()
        {
            boolvalue = true;
        }

        public bool boolvalue { get; set; }
    }
}
