/*
 * Pairs the isAlmanacEnabled flag with an ICAgentInstSettings instrument settings object.
 */
using Brimerel.Agent.Service.Model.Util;

namespace Brimerel.Agent.Service.Model.General
{
    public class LocalAlmanacStateModel
    {
        public bool isAlmanacEnabled { get; set; }
        public ICAgentInstSettings InstrumentSettings { get; set; }
    }
}
