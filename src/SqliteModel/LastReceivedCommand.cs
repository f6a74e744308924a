/*
 * Stores a single command id. The only constructor requires that id, so there is no parameterless
 * way to build one.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class LastReceivedCommand
    {
        public LastReceivedCommand(long commandId)
        {
            CommandId = commandId;
        }

        public long CommandId { get; set; }
    }
}
