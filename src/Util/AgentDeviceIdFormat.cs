/*
 * Accepts a device id only if it is not blank and has at least four characters.
 */
namespace Brimerel.Agent.Service.Model.Util
{
    public class AgentDeviceIdFormat
	{
		public static bool IsCorrect(string deviceId)
		{
			if (string.IsNullOrWhiteSpace(deviceId))
				return false;

			// Length counts spaces, so "   a" passes while "abc" fails.
			if (deviceId.Length < 4)
				return false;

			return true;
		}
	}
}
