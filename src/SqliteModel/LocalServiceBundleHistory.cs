/*
 * Defines a SQLite-stored service bundle history row, a view model with typed fields, and
 * extension methods that convert between the two. The row keeps GenerationTimeMinutes,
 * FileUploadProgressData and Warnings as text. Going to the view model, the mapper parses the
 * number and deserializes the other two through JsonSerializeHelper; going back, it does the
 * reverse. Only the view model has HistoryDateString, a display text built from HistoryDate and
 * the local time zone's initials, so mapping back to a row drops that text.
 */
using System;
using Brimerel.Agent.Service.Model.Metadata;
using Brimerel.Agent.Service.Model.Util;
using Brimerel.Agent.Service.Model.General;
using System.Collections.Generic;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    /// <summary>
    /// Stored form, in which GenerationTimeMinutes is a numeric string and FileUploadProgressData
    /// and Warnings are JSON text that the mapper reads and writes.
    /// </summary>
    [SerializedToSqlLite]
    public class LocalServiceBundleHistory
    {
        public long Id { get; set; }  //schema

        public string RequestId { get; set; }   //schema

        public string ServiceBundleName { get; set; }  //json

        public string ServiceBundleFullPath { get; set; }  //json

        public string ServiceBundleStatus { get; set; }  //json

        public string Type { get; set; }    //json

        public string RequestedByUsername { get; set; }   //schema

        public string RequestedByPrincipalId { get; set; }   //schema

        public string RequestTargetDay { get; set; }  //json

        public string GenerationTimeMinutes { get; set; }    //json

        public string MSSerialNumber { get; set; }   //json

        public string FileUploadProgressData { get; set; }   //json

        public DateTime HistoryDate { get; set; }     //schema

        public string Error { get; set; }     //schema

        public string Warnings { get; set; }     //json

        public bool IsUploaded { get; set; }      //schema
    }

    public static class LocalServiceBundleHistoryMapper
    {
        public static LocalServiceBundleHistoryVm ToServiceBundleHistoryVm(this LocalServiceBundleHistory localServiceBundleHistory)
        {
            // HistoryDateString has the form of the date as MM/dd/yyyy, then "; ", then the
            // culture's short time and the zone initials, giving a tail such as "; 3:05 PM PST".
            return new LocalServiceBundleHistoryVm
            {
                Id = localServiceBundleHistory.Id,
                RequestId = localServiceBundleHistory.RequestId,
                Error = localServiceBundleHistory.Error,
                HistoryDate = localServiceBundleHistory.HistoryDate,                
                HistoryDateString = localServiceBundleHistory.HistoryDate.ToString("MM/dd/yyyy") + "; " + localServiceBundleHistory.HistoryDate.ToShortTimeString() + " " + GetTimeZoneAbbrevation(localServiceBundleHistory.HistoryDate),
                IsUploaded = localServiceBundleHistory.IsUploaded,
                ServiceBundleName = localServiceBundleHistory.ServiceBundleName,
                ServiceBundleFullPath = localServiceBundleHistory.ServiceBundleFullPath,
                ServiceBundleStatus = localServiceBundleHistory.ServiceBundleStatus,
                Type = localServiceBundleHistory.Type,
                RequestedByUsername = localServiceBundleHistory.RequestedByUsername,
                RequestedByPrincipalId = localServiceBundleHistory.RequestedByPrincipalId,
                RequestTargetDay = localServiceBundleHistory.RequestTargetDay,
                GenerationTimeMinutes = string.IsNullOrEmpty(localServiceBundleHistory.GenerationTimeMinutes) ? 0 : Convert.ToDouble(localServiceBundleHistory.GenerationTimeMinutes),
                MSSerialNumber = localServiceBundleHistory.MSSerialNumber,
                FileUploadProgressData = JsonSerializeHelper.Deserialize<FileUploadProgressData>(localServiceBundleHistory.FileUploadProgressData),
                Warnings = JsonSerializeHelper.Deserialize<List<string>>(localServiceBundleHistory.Warnings)
            };
        }

        /// <summary>
        /// Reverses the mapping. GenerationTimeMinutes is written with double.ToString, so 2.5
        /// becomes "2.5" in a culture that uses a period. A null FileUploadProgressData or Warnings
        /// serializes to an empty string, which the forward mapping reads back as null.
        /// HistoryDateString has no field in the row and is lost.
        /// </summary>
        public static LocalServiceBundleHistory ToLocalServiceBundleHistory(this LocalServiceBundleHistoryVm localServiceBundleHistoryVm)
        {
            return new LocalServiceBundleHistory
            {
                Id = localServiceBundleHistoryVm.Id,
                RequestId = localServiceBundleHistoryVm.RequestId,
                Error = localServiceBundleHistoryVm.Error,
                HistoryDate = localServiceBundleHistoryVm.HistoryDate,
                IsUploaded = localServiceBundleHistoryVm.IsUploaded,
                ServiceBundleName = localServiceBundleHistoryVm.ServiceBundleName,
                ServiceBundleFullPath = localServiceBundleHistoryVm.ServiceBundleFullPath,
                ServiceBundleStatus = localServiceBundleHistoryVm.ServiceBundleStatus,
                Type = localServiceBundleHistoryVm.Type,
                RequestedByUsername = localServiceBundleHistoryVm.RequestedByUsername,
                RequestedByPrincipalId = localServiceBundleHistoryVm.RequestedByPrincipalId,
                RequestTargetDay = localServiceBundleHistoryVm.RequestTargetDay,
                GenerationTimeMinutes = localServiceBundleHistoryVm.GenerationTimeMinutes.ToString(),
                MSSerialNumber = localServiceBundleHistoryVm.MSSerialNumber,
                FileUploadProgressData = JsonSerializeHelper.Serialize(localServiceBundleHistoryVm.FileUploadProgressData),   
                Warnings = JsonSerializeHelper.Serialize(localServiceBundleHistoryVm.Warnings) 
            };
        }

        /// <summary>
        /// Builds initials from the time zone name in force at the date, e.g. "Pacific Standard Time"
        /// gives "PST" and "Pacific Daylight Time" gives "PDT"; an empty name gives an empty string.
        /// </summary>
        private static string GetTimeZoneAbbrevation(DateTime date)
        {
            // Uses the machine's local zone; whether the date falls in daylight time decides
            // between DaylightName and StandardName.
            var zone = TimeZone.CurrentTimeZone;
            // RemoveEmptyEntries drops runs of spaces, so each word has at least one character and
            // word[0] stays in range.
            var words = (zone.IsDaylightSavingTime(date) ? zone.DaylightName : zone.StandardName).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string abbreviation = string.Empty;
            foreach (var word in words)
            {
                abbreviation += word[0];
            }
            return abbreviation;
        }
    }

    /// <summary>
    /// View model for display, holding typed GenerationTimeMinutes, FileUploadProgressData and
    /// Warnings; HistoryDateString is filled only by ToServiceBundleHistoryVm.
    /// </summary>
    public class LocalServiceBundleHistoryVm
    {
        public long Id { get; set; }  //schema

        public string RequestId { get; set; }   //schema

        public string ServiceBundleName { get; set; }  //json

        public string ServiceBundleFullPath { get; set; }  //json

        public string ServiceBundleStatus { get; set; }  //json

        public string Type { get; set; }    //json

        public string RequestedByUsername { get; set; }   //schema

        public string RequestedByPrincipalId { get; set; }   //schema

        public string RequestTargetDay { get; set; }  //json

        public double GenerationTimeMinutes { get; set; }    //json

        public string MSSerialNumber { get; set; }   //json

        public FileUploadProgressData FileUploadProgressData { get; set; }   //json

        public DateTime HistoryDate { get; set; }     //schema

        public string HistoryDateString { get; set; }

        public string Error { get; set; }     //schema

        public List<string> Warnings { get; set; }     //json

        public bool IsUploaded { get; set; }      //schema
    }
}
