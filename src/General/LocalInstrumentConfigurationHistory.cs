/*
 * Plain data holder for an instrument record: serial number, product family, display name,
 * material, warranty expiry and service provider, plus found and editable flags.
 */
using System;

namespace Brimerel.Agent.Service.Model.General
{
    public class LocalInstrumentConfigurationHistory
    {
        private string _serialNumber = string.Empty;
        public string ProductFamily { get; set; } = string.Empty;
        public String SerialNumber
        {
            get { return _serialNumber; }
            set
            {
                _serialNumber = value;
                // Assigning a null or empty serial turns IsEditable on, but a non-empty serial
                // leaves the flag unchanged, so this setter never switches it off.
                if (string.IsNullOrEmpty(_serialNumber))
                {
                    IsEditable = true;
                }
            }
        }
        public string InstrumentNameDisplay { get; set; }
        public string MaterialId { get; set; }
        /// <summary>
        /// Defaults to the local time at which the object was created.
        /// </summary>
        public DateTime WarrantyExpirationDate { get; set; } = DateTime.Now;
        public string ServiceProvider { get; set; }
        public bool SerialNumberFound { get; set; }
        public bool IsEditable { get; set; }
    }
}
