/*
 * Describes a Chromeleon instrument by unique name, name and URL; ToString returns Name.
 */
namespace Brimerel.Agent.Service.Model.Chromeleon
{
    public class ChromInst
    {
        public string UniqueName { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
