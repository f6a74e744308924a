namespace Brimerel.Agent.Service.Model.Util
{
    /// <summary>
    /// What kind of system is being targeted for configuration.
    /// </summary>
    /// <remarks>
    /// Controls the platform specific implementation being instantiated for instrument configuration access.
    /// </remarks>
    public enum InstrumentSystemDiType
    {
        /// <summary>
        /// The instrument configuration system should be the foundation system. (Generally an ICON or other instrument that runs on a native C# platform.
        /// </summary>
        FoundationSystem,

        /// <summary>
        /// The instrument configuration system is that of Chromeleon. (Generally an ID-X instrument that runs on a Unmanaged platform.
        /// </summary>
        ChromeleonSystem
    }
}
