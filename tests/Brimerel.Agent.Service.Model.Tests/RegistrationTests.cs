/*
 * Covers registration state that the agent keeps in static members: the platform in FeatureToggle,
 * and the token registration and master token in ICAgentSettingsInstance. Each test assigns every
 * static value it reads before it asserts anything. That way, leftover state from another test
 * cannot change its result.
 */
using Brimerel.Agent.Service.Model.SqliteModel;
using Brimerel.Agent.Service.Model.Util;
using Xunit;

namespace Brimerel.Agent.Service.Model.Tests
{
    // Every test that sets FeatureToggle or ICAgentSettingsInstance sits here, so they never run in parallel.
    public class RegistrationTests
    {
        [Fact]
        public void SummaryTakesPlatformFromFeatureToggle()
        {
            // The summary takes its platform from this static toggle, since nothing on the
            // registration sets the platform.
            FeatureToggle.TfcPlatform = TfcInstrumentPlatform.DEVICECONNECT;
            var registration = new LocalInstrumentRegistration { DeviceId = "dev-1", InstrumentName = "Orbi", RegisteredByUserName = "ann", RegisteredByPrincipalId = "p1" };

            // The true argument becomes the summary's HasToken, and the other fields are copied
            // from the registration.
            var summary = registration.ToSummary(true);

            Assert.Equal(TfcInstrumentPlatform.DEVICECONNECT, summary.TfcPlatform);
            Assert.True(summary.HasToken);
            Assert.Equal("dev-1", summary.DeviceId);
            Assert.Equal("Orbi", summary.InstrumentName);
            Assert.Equal("ann", summary.RegisteredByUserName);
            Assert.Equal("p1", summary.RegisteredByPrincipalId);
        }

        [Fact]
        public void TokenAndCertificateArePresent()
        {
            ICAgentSettingsInstance.Token = new LocalInstrumentRegistration { MasterTokenUnencrypted = "token", DeviceId = "dev-1" };
            ICAgentSettingsInstance.MasterToken = "master";

            Assert.True(ICAgentSettingsInstance.HasToken());
            // Both checks pass when there is a registration with an unencrypted token and a device
            // id, plus a master token.
            Assert.True(ICAgentSettingsInstance.HasCertificate());
        }

        [Theory]
        [InlineData(false, "token", "dev-1")]
        [InlineData(true, null, "dev-1")]
        [InlineData(true, "token", "abc")]
        public void TokenIsMissing(bool hasRegistration, string unencryptedToken, string deviceId)
        {
            // Each row removes one piece: the registration, the unencrypted token, or a valid
            // device id (abc has only three characters). The master token is cleared in all three
            // rows.
            ICAgentSettingsInstance.Token = hasRegistration ? new LocalInstrumentRegistration { MasterTokenUnencrypted = unencryptedToken, DeviceId = deviceId } : null;
            ICAgentSettingsInstance.MasterToken = null;

            Assert.False(ICAgentSettingsInstance.HasToken());
            Assert.False(ICAgentSettingsInstance.HasCertificate());
        }

        [Theory]
        [InlineData("abcd", true)]
        [InlineData("abc", false)]
        [InlineData("    ", false)]
        public void DeviceIdNeedsFourCharacters(string deviceId, bool expected)
        {
            // Length alone is not enough, because four spaces fail even though they have the
            // length.
            Assert.Equal(expected, AgentDeviceIdFormat.IsCorrect(deviceId));
        }
    }
}
