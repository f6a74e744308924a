namespace Brimerel.Agent.Service.Model.General
{
    /// <summary>
    /// Representation of a request to link a Agent/instrument to a Brimerel Portal user.
    /// </summary>
    public class LocalLinkUser
    {
        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the name of this device as it will be reported in the Portal.
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// Gets or sets the admin's contact number that will be displayed for the instrument in Portal
        /// </summary>
        public string ContactNumber { get; set; }
    }
}
