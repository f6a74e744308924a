/*
 * Instrument platform, ICON or DEVICECONNECT, as stored by ConfiguredInstruments.
 */
namespace Brimerel.Agent.Service.Model.Util
{
    public enum TfcInstrumentPlatform
    {
        ICON,
        DEVICECONNECT
    }
}
