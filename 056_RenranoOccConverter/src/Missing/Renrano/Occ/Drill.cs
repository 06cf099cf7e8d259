using System.Collections.Generic;

namespace Renrano.Occ
{
    /// <summary>
    /// A drill hole: the layer span it drills and its outline (vertices or one circle).
    /// </summary>
    public class Drill
    {
        public int StartLayer { get; set; }

        public int EndLayer { get; set; }

        public List<AbstractPath> Outline { get; } = new List<AbstractPath>();
    }
}
