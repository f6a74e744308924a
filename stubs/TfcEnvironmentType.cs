// Stand-in for the outside Brimerel.ICSCommon.ApiClient library, which no registry serves.
// Only the type that the model library names is declared; no code names any of its values.
namespace Brimerel.ICSCommon.ApiClient
{
    public enum TfcEnvironmentType
    {
    }
}
