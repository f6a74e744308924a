using System;

namespace Brimerel.Agent.Service.Model.Metadata
{
    /// <summary>
    /// This class/struct represents an object that remains only for migration purposes. 
    /// It helps IDEs like VisualStudio to throw <see cref="ObsoleteAttribute"/> compiler warnings if it is referenced by new code.
    /// Over time as legacy object can be removed.
    /// </summary>
    /// <remarks>A Legacy Object can be 
    /// <see cref="SerializedToSqlLite"/></remarks>
    public class SqlLiteLegacyMigrationObject : Attribute
    {
    }
}
