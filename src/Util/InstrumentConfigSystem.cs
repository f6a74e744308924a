namespace Brimerel.Agent.Service.Model.Util
{
    /// <summary>
    /// A means of specifying the instrument configuration system that the current instrument form factor operates in.
    /// </summary>
    public static class InstrumentConfigSystem
    {
        /// <summary>
        /// A means of accessing the instrument configuration data.
        /// </summary>
        public static InstrumentSystemDiType InstrumentSystemType = InstrumentSystemDiType.FoundationSystem;
    }
}
