using System.Collections.Generic;

namespace Renrano.Occ
{
    /// <summary>
    /// A component body: its outline is extruded by Height from Z and turned by Angle degrees about
    /// a vertical axis through (X, Y, Z).
    /// </summary>
    public class Part
    {
        public string Name { get; set; }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public double Height { get; set; }

        public double Angle { get; set; }

        public List<AbstractPath> Outline { get; } = new List<AbstractPath>();
    }
}
