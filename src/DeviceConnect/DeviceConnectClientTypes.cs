namespace Brimerel.Agent.Service.Model.DeviceConnect
{
    /// <summary>
    /// The types of client/consumers which this agent was created for.
    /// </summary>
    /// <remarks>
    /// Deeplaser (or even vetting) has special autologin requirements that are self managed, different than a normal client. The Agent is adapted to provide a method to bypass these requests if the client is accessing the instrument with the Deeplaser/Vetting mode.
    /// </remarks>
    public enum DeviceConnectClientTypes
    {
        /// <summary>
        /// The client is the normal device client. E.g. the Icon UI.
        /// </summary>
        TfcDeviceSdk = 1,

        /// <summary>
        /// The client is a special Deeplaser client.
        /// </summary>
        Deeplaser,

        /// <summary>
        /// The client is a special client, neither Deeplaser, nor TFC device client. E.g. this is how the satellite vetting process sets things up.
        /// </summary>
        Other
    }
}
