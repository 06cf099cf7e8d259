using System.Globalization;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    /// <summary>
    /// The point of the symbol shapes the style commands draw: they give its coordinates as numbers (whole units of the
    /// file), which the record point of the file keeps as text.
    /// </summary>
    public class PointData : ConvertData.PointData
    {
        public PointData()
        {
        }

        public PointData(double x, double y) : base(x, y)
        {
        }

        public new double X
        {
            get => GetPointX();
            set => base.X = value.ToString(CultureInfo.InvariantCulture);
        }

        public new double Y
        {
            get => GetPointY();
            set => base.Y = value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
