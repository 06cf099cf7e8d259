namespace Renrano.QualenixDrawings.Shared.Data
{
    /// <summary>
    /// A drawing entity read from a DWG/DXF drawing, in the drawing's own units.
    /// </summary>
    public interface IDwgData
    {
    }

    /// <summary>
    /// A straight line from (StartX, StartY) to (EndX, EndY); Color is the entity's colour value.
    /// </summary>
    public class DwgLine : IDwgData
    {
        public double StartX { get; set; }

        public double StartY { get; set; }

        public double EndX { get; set; }

        public double EndY { get; set; }

        public uint Color { get; set; }
    }

    /// <summary>
    /// A full circle by centre and radius.
    /// </summary>
    public class DwgCircle : IDwgData
    {
        public double CenterX { get; set; }

        public double CenterY { get; set; }

        public double Radius { get; set; }
    }

    /// <summary>
    /// An arc by centre, radius, start and end points and direction.
    /// </summary>
    public class DwgArc : IDwgData
    {
        public double CenterX { get; set; }

        public double CenterY { get; set; }

        public double Radius { get; set; }

        public double StartX { get; set; }

        public double StartY { get; set; }

        public double EndX { get; set; }

        public double EndY { get; set; }

        public bool IsClockwise { get; set; }
    }
}
