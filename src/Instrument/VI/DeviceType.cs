namespace Brimerel.Agent.Service.Model.Instrument.VI
{
    /// <summary>
    /// Device type enumeration.
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// No Device type is identified.
        /// </summary>
        Unknown,

        /// <summary>
        /// Device is a MS instrument.
        /// </summary>
        MS,

        /// <summary>
        /// Device is an Autosampler device.
        /// </summary>
        AS,

        /// <summary>
        /// Device is a Pump.
        /// </summary>
        Pump,

        /// <summary>
        /// Device is a UV Detector.
        /// </summary>
        UV,

        /// <summary>
        /// Device is a PDA.
        /// </summary>
        PDA,

        /// <summary>
        /// Device is a a generic analog detector.
        /// </summary>
        Analog,

        /// <summary>
        /// Device is a Column compartment.
        /// </summary>
        Column
    }
}
