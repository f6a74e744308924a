/*
 * Marker attribute with no members and no constructor arguments, so it carries no data.
 */
using System;

namespace Brimerel.Agent.Service.Model.Metadata
{
    public class SerializedToJsonDbAttribute : Attribute
    {
    }
}
