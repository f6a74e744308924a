namespace Brimerel.Agent.Service.Model.Util
{
    /// <summary>
    /// During the course of starting an upgrade, during the obtaining of the packages, these are the states of this event of downloading external packages that can leverage the Brimerel browser intcontroller.
    /// </summary>
    /// <remarks>
    /// These values describe how an attempt to download additional upgrade packages is going.
    /// </remarks>
    /// <example>
    /// <see cref="UpgradeStarted"/> - this indicates to the caller that an upgrade has begun.
    /// </example>
    /// <example>
    /// <see cref="UpgradeError"/> - indicates that an error occurred when attempting to download other packages.
    /// Currently if something is in error, by time this event is signaled, the upgrade has been terminated.
    /// </example>
    /// <example>
    /// <see cref="UpgradeCancelled"/> - indicates that the upgrade download or start process was terminated.
    /// </example>
    /// <example>
    /// <see cref="UpgradeComplete"/> - indicates that the download has successfully withstood successful upgrade downloads, and all the upgrade will succeed.
    /// </example>
    public enum AgentUpgradeStatus
    {
        /// <summary>
        /// Documents that the process to download additional upgrade packages has begun.
        /// </summary>
        UpgradeStarted,

        /// <summary>
        /// Documents there was an error that occurred during the process of downloading additional upgrade packages has occurred. (e.g. Network errors/maybe exceeding storage)
        /// </summary>
        UpgradeError,

        /// <summary>
        /// This indicates that downloading additional packages in order to complete an upgrade was cancelled.
        /// </summary>
        UpgradeCancelled,

        /// <summary>
        /// Downloading happen successfully for the necessary upgrade package(s).
        /// </summary>
        UpgradeComplete
    }
}
