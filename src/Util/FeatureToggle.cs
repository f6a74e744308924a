/*
 * Process-wide mutable switches. TfcPlatform is read by LocalInstrumentRegistration.ToSummary each
 * time that method runs.
 */
using Brimerel.Agent.Service.Model.Util;
namespace Brimerel.Agent.Service.Model.Util
{
    public static class FeatureToggle
    {
        public static TfcInstrumentPlatform TfcPlatform;
        public static bool IsChromleonActive = false;
    }
}
