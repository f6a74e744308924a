/*
 * A user linked to the instrument and stored in SQLite, with a role, an active flag and a contact
 * number; ToString builds a display label from them.
 */
using Brimerel.Agent.Service.Model.Metadata;
using Brimerel.Agent.Service.Model.Util;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
    public class LocalLinkedUser
	{
		public long Id { get; set; }
		public string UserName { get; set; }
		public string PrincipalId { get; set; }
		public LocalInstUserRole Role { get; set; }
		public bool IsActive { get; set; }
		public string ContactNumber { get; set; }
		public bool IsServiceContactNumber { get; set; }

        public override string ToString()
        {
            var value = UserName;
            // The role is appended only for Admin or Unspecified; other roles show the name alone.
            if (Role == LocalInstUserRole.Admin || Role == LocalInstUserRole.Unspecified)
                value += $" {Role}";

            // Example: user "x" with role Admin and IsActive true gives "x Admin (Active)", while
            // an inactive user with any other role gives just "x".
            if (IsActive)
	            value += " (Active)";
			return value;
        }
    }
}
