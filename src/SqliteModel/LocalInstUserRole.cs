using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    /// <summary>
    /// Represents the role of a user at the local instrument which is related to his/her privileges over the instrument.
    /// </summary>
    [SerializedToSqlLite]
    public enum LocalInstUserRole
    {
        /// <summary>
        /// The user is not (yet) associated with the instrument.
        /// </summary>
        Unspecified = 0,
        /// <summary>
        /// A normal user of the instrument.
        /// </summary>
        User = 10,

        /// <summary>
        /// An administrator. Admins typically have the most privileges.
        /// </summary>
        Admin = 20,
    }
}
