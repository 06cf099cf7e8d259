using System.Linq;

namespace Renrano.Data.PCB
{
    public partial class Vectors
    {
        /// <summary>
        /// True when one of the other outline's vectors lies inside this outline without touching it (its center, start
        /// and end points), as the draw engines (072) test a net's outlines against its pour areas.
        /// </summary>
        public bool ContainsWithoutOnlineAnyVector(Vectors other) => other != null && other.Any(v => ContainsWithoutOnline(v, true));
    }
}
