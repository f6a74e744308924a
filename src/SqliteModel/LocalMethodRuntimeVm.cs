/*
 * SQLite row that pairs a method key and its MongoId with a measured run time and date;
 * MeasurementRowId links it back to a LocalMethodRunTimeMeasurement row.
 */
using Brimerel.Agent.Service.Model.Metadata;
using System;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class LocalMethodRuntimeVm
    {
        public int Id { get; set; }

        public string MethodKey { get; set; }

        public string MongoId { get; set; }

        public double MeasuredRunTime { get; set; }

        public DateTime MeasurementDate { get; set; }

        public int MeasurementRowId { get; set; }// foreign key to table LocalMethodRunTimeMeasurement
    }
}
