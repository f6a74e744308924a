using System;

namespace Brimerel.Agent.Service.Model.Util
{
    public class FormatHelper
    {
        
        /// <summary>
        /// The size is in bytes; with useBits it is multiplied by 8 before a unit is picked, so the
        /// thresholds then apply to bits.
        /// </summary>
        public static string FormatDataSize(long size, bool useBits = false)
        {
            if (size == 0)
            {
                // Zero is handled first and prints "0 KB", as the format's zero section would.
                return "0 " + (useBits ? "Kb" : "KB");
            }
            if (useBits)
            {
                // Can overflow for sizes above long.MaxValue / 8.
                size = size * 8;
            }
            long unit = 0;
            string type = "";
            // 1024 * 1024 / 10 is 104857 in integer math, so anything under about 0.1 MB is shown
            // in KB.
            if (size < 1024 * 1024 / 10) // less than 0.1MB
            {
                // in KB
                unit = 1024;
                type = useBits ? "Kb" : "KB";
            }
            else if (size >= 1024 * 1024 * 1024)
            {
                // in GB
                unit = 1024 * 1024 * 1024;
                type = useBits ? "Gb" : "GB";
            }
            else
            {
                // in MB
                unit = 1024 * 1024;
                type = useBits ? "Mb" : "MB";
            }
            // Decimal division keeps the fraction for the "#.#" format; 1572864 bytes gives "1.5
            // MB".
            decimal dSize = size;
            dSize = dSize / unit;
            // "#,###.#" prints no leading zero, so 52 bytes (0.0508 KB) prints as ".1 KB"; a size that
            // rounds to zero, such as 51 bytes, takes the third section and prints as "0 KB".
            return String.Format("{0:#,###.#;-#,###.#;0} {1}", dSize, type);
        }

        /// <summary>
        /// Returns "" for null or blank input and a fixed marker text if the path cannot be parsed,
        /// so callers always get a string.
        /// </summary>
        public static string FileNameFromFullPath(string fullFilePath)
        {
            if (string.IsNullOrWhiteSpace(fullFilePath))
                return "";

            try
            {
                // On this framework GetFileName throws for paths with invalid characters; the
                // catch turns that into the marker.
                return System.IO.Path.GetFileName(fullFilePath);
            }
            catch (Exception )
            {
                return "filename_parse_error";
            }

            
        }
    }
}
