using System;
using System.Collections.Generic;
using System.Linq;
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
	[SerializedToSqlLite]
	public class LocalMethodRunTime
    {
        public int Id { get; set; }
        public string MethodKey { get; set; }
        public string MongoId { get; set; }

        /// <summary>
        /// Never set by these constructors; MedianRuntime gives 0 while it is null.
        /// </summary>
        public List<LocalMethodRunTimeMeasurement> runTimeMeasurements { get; set; }

        public LocalMethodRunTime()
        {

        }

        public LocalMethodRunTime(string methodName,string methodHash)
        {
            // Only a backslash is rejected; a forward slash still passes.
            if(methodName.Contains(@"\"))
                throw new System.FormatException("MethodName should only include method file name");
            
            MethodKey = FormatMethodKey(methodName,methodHash);
        }

        public static string FormatMethodKey(string methodName, string methodHash)
        {
            // "run.meth" with hash "ab12" gives "run.meth-ab12".
            return methodName + "-"+methodHash;
        }

        public double MedianRuntime
        {
            get
            {
                // A null or empty list gives 0 instead of the exception from GetMedian.
                if(runTimeMeasurements == null || runTimeMeasurements.Count == 0)
                    return 0;

                return GetMedian(runTimeMeasurements.Select(m=>m.MeasuredRunTime).ToArray());
            }
        }

        public static double GetMedian(double[] sourceNumbers)
        {
            if (sourceNumbers == null || sourceNumbers.Length == 0)
                throw new System.Exception("Median of empty array not defined.");

            //make sure the list is sorted, but use a new array
            double[] sortedPNumbers = (double[])sourceNumbers.Clone();
            Array.Sort(sortedPNumbers);

            //get the median
            int size = sortedPNumbers.Length;
            int mid = size / 2;
            // Odd count takes the middle item; even count averages the two middle ones, so
            // {1,3,4,8} gives 3.5.
            return (size % 2 != 0) ? sortedPNumbers[mid] : (sortedPNumbers[mid] + sortedPNumbers[mid - 1]) / 2;
        }
    }
}
