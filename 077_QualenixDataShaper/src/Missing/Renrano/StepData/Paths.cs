using System.Runtime.Serialization;

namespace Renrano.StepData
{
    /// <summary>
    /// One outline vertex, in millimetres.
    /// </summary>
    [DataContract(Namespace = "")]
    [KnownType(typeof(Path))]
    [KnownType(typeof(CirclePath))]
    public abstract class AbstractPath
    {
        protected AbstractPath(double x, double y)
        {
            X = x;
            Y = y;
        }

        [DataMember(Order = 0)]
        public double X { get; set; }

        [DataMember(Order = 1)]
        public double Y { get; set; }
    }

    /// <summary>
    /// A straight-line vertex: the outline runs from it to the next vertex.
    /// </summary>
    [DataContract(Namespace = "")]
    public class Path : AbstractPath
    {
        public Path(double x, double y) : base(x, y)
        {
        }
    }

    /// <summary>
    /// A whole circle (a round drill), given by its centre and radius.
    /// </summary>
    [DataContract(Namespace = "")]
    public class CirclePath : AbstractPath
    {
        public CirclePath(double x, double y, double radius) : base(x, y)
        {
            Radius = radius;
        }

        [DataMember(Order = 0)]
        public double Radius { get; set; }
    }
}
