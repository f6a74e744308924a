/*
 * Class marked for SQLite storage that declares no members.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class ServiceBundleHistoryQueue
    {
    }
}
