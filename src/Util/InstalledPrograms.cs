/*
 * Result of listing installed programs: either a list or an error message, with IsSuccess true
 * exactly when ErrorMessage is null.
 */
using System.Collections.Generic;
using Brimerel.Agent.Service.Model.SqliteModel;
using System.Text;

namespace Brimerel.Agent.Service.Model.Util
{
    public class InstalledPrograms
    {
        public List<LocalInstalledSoftware> InstalledBrimerelPrograms { get; set; }

        public string ErrorMessage { get; set; } // if this is not null then something went wrong
        public bool IsSuccess => ErrorMessage == null;

        public string Display()
        {
            if (ErrorMessage != null)
                return ErrorMessage;

            // When there is no error the list must not be null, or the loop throws. Each program
            // adds one line from LocalInstalledSoftware.Display.
            var stringBuilder = new StringBuilder();
            foreach(var item in InstalledBrimerelPrograms)
                stringBuilder.AppendLine(item.Display());
            return stringBuilder.ToString();
        }
    }
}
