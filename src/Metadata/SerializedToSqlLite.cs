using System;

namespace Brimerel.Agent.Service.Model.Metadata
{
    /// <summary>
    /// This class/struct etc. is serialized to sqlite and utilized by a sqlite based table store.
    /// </summary>
    /// <remarks>
    /// Primitives, standard types, and properties are presumed serialized.
    /// 
    /// Complex types, must have the <see cref="SerializedToSqlLite"/> attribute themselves.
    /// </remarks>
    public class SerializedToSqlLite : Attribute
    {
    }
}
