/*
 * One buffered message stored in SQLite: a local id and type, the object as serialized text with
 * its schema version, and the cloud sync flag and error.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class BufferedMessage
    {
        public string LocalId { get; set; }
        public BufferedMessageType MessageType { get; set; }
        public string SerializedObj { get; set; }
        public int ObjSchemaVersion { get; set; }
        public bool IsSynchronizedToCloud { get; set; }
        public string SyncError { get; set; }
    }
}
