using System;

namespace Brimerel.Agent.Service.Model.Metadata
{
    /// <summary>
    /// This attribute identifies structures that are defined by a third party.
    /// 
    /// This allow an informational marker for cases where third party structures would need to be instantiated, versus
    /// Brimerel Agent structures.
    /// </summary>
    public class DefinedByThirdPartyAgAttribute : Attribute
    {
        /// <summary>
        /// Constructs the metadata.
        /// </summary>
        /// <param name="nameOf3rdParty"></param>
        public DefinedByThirdPartyAgAttribute(string nameOf3rdParty = null)
        {
        }
    }
}
