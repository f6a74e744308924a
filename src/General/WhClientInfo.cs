/*
 * Identifies a client by its Guid ClientID.
 */
using System;

namespace Brimerel.Agent.Service.Model.General
{
    public class WhClientInfo
    {
        public Guid ClientID { get; set; }
    }
}
