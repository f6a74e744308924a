using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    /// <summary>
    /// The type of the buffer.
    /// </summary>
    [SerializedToSqlLite]
    public enum BufferedMessageType
    {
        /// <summary>
        /// The buffered event message has to do with an instrument event (like faults, manual updates and sample events).
        /// </summary>
        InstEvent
    }
}
