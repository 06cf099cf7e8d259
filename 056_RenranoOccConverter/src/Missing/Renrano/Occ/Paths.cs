namespace Renrano.Occ
{
    /// <summary>
    /// One outline vertex of the converter input, in millimetres.
    /// </summary>
    public abstract class AbstractPath
    {
        protected AbstractPath(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>
    /// A straight-line vertex: the outline runs from it to the next vertex.
    /// </summary>
    public class Path : AbstractPath
    {
        public Path(double x, double y) : base(x, y)
        {
        }
    }

    /// <summary>
    /// A whole circle (a round drill), given by its centre and radius.
    /// </summary>
    public class CirclePath : AbstractPath
    {
        public CirclePath(double x, double y, double radius) : base(x, y)
        {
            Radius = radius;
        }

        public double Radius { get; set; }
    }
}
