/*
 * Checks the agent's process launcher, its version and clock helpers, its folder layout and a few
 * boolean rules on model types. The launcher tests run real shell commands, so they need /bin/sh
 * and sleep on the path. The clock test brackets UnixTimeNow between a reading taken just before
 * the call and a minute later. Each expected folder path is built from the root the code reports,
 * so the test holds wherever that root is.
 */
using System;
using System.IO;
using Brimerel.Agent.Service.Model.General;
using Brimerel.Agent.Service.Model.SqliteModel;
using Brimerel.Agent.Service.Model.Util;
using Xunit;

namespace Brimerel.Agent.Service.Model.Tests
{
    public class AgentTests
    {
        [Fact]
        public void LaunchProcessReturnsExitCodeOutputAndErrorLines()
        {
            // The shell prints one line to standard output and one to standard error, then exits
            // with 3. This is well inside the limit of 10 given as the third argument.
            var result = new LaunchProcess("/bin/sh", "-c \"echo hello; echo oops 1>&2; exit 3\"", 10).Start();

            Assert.Equal(3, result.ExitCode);
            // Both streams land in the same Output collection and are told apart by their
            // prefixes. Standard output lines carry the received-data prefix, and standard error
            // lines carry the exited-with-error prefix.
            Assert.Contains("process output data received hello", result.Output);
            Assert.Contains("process exited with error oops", result.Output);
            // A child still running at the timeout is killed; 137 is the exit code of a SIGKILL.
            Assert.Equal(137, new LaunchProcess("sleep", "30", 1).Start().ExitCode);
        }

        [Fact]
        public void AgentEnvironment()
        {
            // The version must have exactly three numeric parts, such as 1.7.0, so a four-part
            // version would fail.
            Assert.Matches(@"^\d+\.\d+\.\d+$", AgentAssemblyVersion.CurrentAppVersion());

            // This reading is taken before the call, so the helper's millisecond value can only be
            // equal or later. The 60000 ms upper bound allows for a slow run.
            var expected = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            Assert.InRange(AgentUnixTimeHelper.UnixTimeNow(), expected, expected + 60000);

            var root = ICAgentPaths.ICAgentRootFolder;
            // Only the last segment of the root is fixed; the parent folder depends on the
            // machine.
            Assert.EndsWith("Brimerel_InstrumentAgent", root);
            Assert.Equal(Path.Combine(root, "Settings"), ICAgentPaths.SettingsPath());
            Assert.Equal(Path.Combine(root, "Logs"), ICAgentPaths.CloudAgentLogPath());
            Assert.Equal(Path.Combine(root, "Plugins"), ICAgentPaths.CloudPluginPath());
            // Signatures is a property, unlike the three path methods above, but it resolves under
            // the same root.
            Assert.Equal(Path.Combine(root, "Signatures"), ICAgentPaths.Signatures);

            // The expected value is the folder that holds the model assembly, found through
            // reflection.
            Assert.Equal(Path.GetDirectoryName(typeof(FileUtility).Assembly.Location), FileUtility.AssemblyDirectory());
        }

        [Theory]
        [InlineData(null, null, true)]
        [InlineData(null, "slow", true)]
        [InlineData("", null, false)]
        public void SimpleResultSucceedsOnlyWithoutError(string error, string warning, bool expected)
        {
            // Only a null Error counts as success. A warning alone keeps IsSuccess true, while an
            // empty Error string makes it false.
            Assert.Equal(expected, new LocalSimpleResult { Error = error, Warning = warning }.IsSuccess);
        }

        [Theory]
        [InlineData(UploadTarget.UserFolder, false)]
        [InlineData(UploadTarget.ULSServiceBundleFolder, true)]
        [InlineData(UploadTarget.ULSShareFilesWithService, true)]
        public void OnlyServiceTargetsAreServiceUploads(UploadTarget target, bool expected)
        {
            // Of the three targets checked, only the user folder is not a service upload.
            Assert.Equal(expected, new LocalUploadRequest { UploadTarget = target }.IsServiceUpload);
        }

        [Fact]
        public void DefaultUserSettingsDoNotAutoUpload()
        {
            // The defaults leave raw-file auto upload off and give no file upload settings object.
            var settings = ICAgentUserSettings.Default();

            Assert.False(settings.AutoUploadRawfiles);
            Assert.Null(settings.FileUpload);
        }
    }
}
