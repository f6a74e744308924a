/*
 * Removes invalid characters from file names and finds the directory of the executing assembly.
 */
using System;
using System.Reflection;

namespace Brimerel.Agent.Service.Model.Util
{
    using System;
    using System.IO;


    public class FileUtility
    {
        public static string CleanFileName(string fileName)
        {
            // Both invalid sets are joined, so a character that is in both is simply removed
            // twice. For example, on Windows "a:b?.txt" becomes "ab.txt". A null fileName throws
            // at Replace.
            var invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            for (var iter = 0; iter < invalidChars.Length; iter++)
            {
                var c = invalidChars[iter];
                fileName = fileName.Replace(c.ToString(), "");
            }

            return fileName;
        }

        public static string AssemblyDirectory()
        {
            var codeBase = Assembly.GetExecutingAssembly().CodeBase;
            var uri = new UriBuilder(codeBase);
            // Unescaping turns URI escapes such as %20 back into spaces before the directory part
            // is taken.
            var path = Uri.UnescapeDataString(uri.Path);
            return Path.GetDirectoryName(path);
        }
    }
}
