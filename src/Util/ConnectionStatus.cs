namespace Brimerel.Agent.Service.Model.Util
{
    /// <summary>
    /// Describes the connection information.
    /// </summary>
    public enum ConnectionStatus
    {
        /// <summary>
        /// The connection state is unknown. The current connection attempt has not effected this state yet. 
        /// </summary>
        /// <remarks>A possibility is that a connection has not even been attempted yet.</remarks>
        Unknown = 0,

        /// <summary>
        /// The connection is connected.
        /// </summary>
        Connected,

        /// <summary>
        /// The connection is disconnected.
        /// </summary>
        Disconnected
    }
}
