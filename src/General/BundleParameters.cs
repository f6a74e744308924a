/*
 * Pairs service bundle arguments with requester, device and serial details, and derives the
 * request's date window from Args.RequestTargetDay.
 */
using System;

namespace Brimerel.Agent.Service.Model.General
{
    public class BundleParameters
    {
        public ServiceBundleArgs Args { get; set; }
        public int RequestNumberOfDays { get; set; }
        public string RequestedByUsername { get; set; }
        public string RequestedByPrincipalId { get; set; }
        public string TfcDeviceId { get; set; }
        public string TfcDeviceName { get; set; }
        public string MSSerialNumber { get; set; }

        public DateTime StartDate
        {
            get
            {
                // The parsed target day moved back RequestNumberOfDays days, so 7 gives a week
                // earlier; Args must be set and RequestTargetDay must parse, or this throws.
                return DateTime.Parse(Args.RequestTargetDay).AddDays(-RequestNumberOfDays);
            }
        }

        public DateTime EndDate
        {
            get
            {
                var selectedDate = DateTime.Parse(Args.RequestTargetDay);
                selectedDate = selectedDate.AddDays(1);
                // Next day minus one second, so a date-only target day ends at 23:59:59 of that
                // same day.
                return selectedDate.AddSeconds(-1);
            }
        }
    }
}
