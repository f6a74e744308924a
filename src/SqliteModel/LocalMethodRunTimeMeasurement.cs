/*
 * SQLite row for one measured method run time, with its date and a deleted flag; MethodRunTimeId
 * links it to a LocalMethodRuntimeVm row.
 */
using Brimerel.Agent.Service.Model.Metadata;
using System;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class LocalMethodRunTimeMeasurement
    {
        public double MeasuredRunTime { get; set; }

        public DateTime MeasurementDate { get; set; }

        public int MethodRunTimeId { get; set; } // foreign key to table LocalMethodRuntimeVm

        public bool IsDeleted { get; set; }
    }
}
