/*
 * Holds one serial number string, stored in SQLite.
 */
using Brimerel.Agent.Service.Model.Metadata;

namespace Brimerel.Agent.Service.Model.SqliteModel
{
    [SerializedToSqlLite]
	public class SerialNumberManual
	{
	    public string SerialNumber { get; set;}
	}
}
