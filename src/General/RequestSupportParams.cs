/*
 * Carries a support request: contact name, first and last name, phone and email, instrument
 * serial, product model, material id, symptom category, incident date, description, a connected
 * flag and a ticket number. IncidentDate is a non-nullable DateTime, so it stays DateTime.MinValue
 * when unset.
 */
using System;

namespace Brimerel.Agent.Service.Model.General
{
    public class RequestSupportParams
    {
        public string ContactName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ContactPhone { get; set; }
        public string ContactEmail { get; set; }
        public string InstrumentSerialNumber { get; set; }
        public string ProductModel { get; set; }
        public string SymptomCategory { get; set; }
        public DateTime IncidentDate { get; set; }
        public string Description { get; set; }
        public bool IsConnected { get; set; }
        public string MaterialId { get; set; }
        public string TicketNumber { get; set; }
    }
}
