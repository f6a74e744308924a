/*
 * A device registration record stored in SQLite. It holds the token, certificate and key strings,
 * some also in Unencrypted form, alongside who registered it. ToSummary turns it into an
 * AgentRegistrationSummary.
 */
using Brimerel.Agent.Service.Model.Metadata;
using Brimerel.Agent.Service.Model.Util;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class LocalInstrumentRegistration : ILocalInstrumentRegistrationGetter
    {
        public string DeviceId { get; set; }
        public string MasterToken { get; set; }
        public string MasterTokenUnencrypted { get; set; }
        public string Cert { get; set; }
        public string PubKey { get; set; }
        public string PrivKey { get; set; }
        public string PrivKeyUnencrypted { get; set; }
        public string RegisteredByUserName { get; set; }
        public string RegisteredByPrincipalId { get; set; }
        public string InstrumentName { get; set; }

        /// <summary>
        /// hasToken comes from the caller rather than from these fields. TfcPlatform is read from
        /// the static FeatureToggle at call time, so later changes to that field do not reach a
        /// summary that was already built.
        /// </summary>
        public AgentRegistrationSummary ToSummary(bool hasToken)
        {
            return new AgentRegistrationSummary
            {
                DeviceId = DeviceId,
                HasToken = hasToken,
                InstrumentName = InstrumentName,
                RegisteredByPrincipalId = RegisteredByPrincipalId,
                RegisteredByUserName = RegisteredByUserName,
                TfcPlatform = FeatureToggle.TfcPlatform
            };
        }
    }
}
