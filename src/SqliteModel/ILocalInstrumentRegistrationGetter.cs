namespace Brimerel.Agent.Service.Model.SqliteModel
{
    /// <summary>
    /// Holder of the instrument registration data.
    /// </summary>
    /// <remarks>
    /// Different channels wish to access different things, these strict possibilities are used to access the underlying data, without having channel
    /// code have to know about these channel specific accesses.
    /// </remarks>
    public interface ILocalInstrumentRegistrationGetter
    {
        /// <summary>
        ///  Gets the device Id.
        /// </summary>
        string DeviceId { get; }

        /// <summary>
        /// Gets the master token. (encrypted)
        /// </summary>
        string MasterToken { get; }

        /// <summary>
        /// The master token. (Not encrypted)
        /// </summary>
        string MasterTokenUnencrypted { get; }

        /// <summary>
        /// Gets the certificate.
        /// </summary>
        string Cert { get; }

        /// <summary>
        /// Gets the public key.
        /// </summary>
        string PubKey { get; }

        /// <summary>
        /// Gets the registration private key. (Which is encrypted)
        /// </summary>
        string PrivKey { get; }

        /// <summary>
        /// Gets the registration private key. (Which is not encrypted)
        /// </summary>
        string PrivKeyUnencrypted { get; }

        /// <summary>
        /// Gets the user name of the user that last requested the registration.
        /// </summary>
        string RegisteredByUserName { get; }

        /// <summary>
        /// Gets the PrincipalId of the user that last requested the registration.
        /// </summary>
        string RegisteredByPrincipalId { get; }

        /// <summary>
        /// Gets the instrument name.
        /// </summary>
        string InstrumentName { get; }
    }
}
