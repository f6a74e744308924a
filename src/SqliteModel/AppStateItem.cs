/*
 * One key and value string pair, marked by its attribute for storage in SQLite.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class AppStateItem
    {
        #region properties
        public string Key { get; set; }
        public string Value { get; set; }

        #endregion
    }
}
