/*
 * Progress message styles: four colors, plus Error, Warning and LogOnly entries.
 */
using Brimerel.Agent.Service.Model.Util;

namespace Brimerel.Agent.Service.Model.Util
{
    public enum ProgressNotifyColor
    {
        Black,
        Error,
        Warning,
        Gray,
        Blue,
        Purple,
        LogOnly
    }
}
