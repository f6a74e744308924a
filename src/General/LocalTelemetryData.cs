/*
 * Carries one telemetry reading, as a double, in Data.
 */
namespace Brimerel.Agent.Service.Model.General
{
    public class LocalTelemetryData
    {
        public double Data { get; set; }
    }
}
