using System.Collections.Generic;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// One numbered difference area of the compare window (DiffViewModel makes one per diff rectangle;
    /// in no file). The coordinates shown are the area's position in the unit chosen now; the marks drawn are the area's
    /// outline as a board rectangle on the given layer, or as four schematic lines.
    /// </summary>
    internal sealed class DiffMark : IDiffMark
    {
        private readonly RectangleL _area;
        private readonly long _thickness;
        private readonly ArgLayer _layer;

        internal DiffMark(int number, RectangleL area, long thickness, ArgLayer layer)
        {
            Number = number;
            _area = area;
            _thickness = thickness;
            _layer = layer;
        }

        public int Number { get; }

        public string CoordinateX => UnitConverterD.Du2SomeUnit(AbstractConfig.UnitType.SelectedUnitType ?? UnitType.mm, _area.X).ToString();

        public string CoordinateY => UnitConverterD.Du2SomeUnit(AbstractConfig.UnitType.SelectedUnitType ?? UnitType.mm, _area.Y).ToString();

        public RectangleL GetDrawingArea() => _area;

        public Renrano.Data.PCB.Rectangle GetPcbMark()
        {
            return new Renrano.Data.PCB.Rectangle(_area.Width, _area.Height, _area.X, _area.Y, 0L, false, LineType.Solid, _thickness, 0L, _layer.Layer, _layer.LayerType);
        }

        public IEnumerable<Line> GetSchMark()
        {
            yield return new Line(LineType.Solid, 0u, _thickness, _area.Left, _area.Top, _area.Right, _area.Top);
            yield return new Line(LineType.Solid, 0u, _thickness, _area.Right, _area.Top, _area.Right, _area.Bottom);
            yield return new Line(LineType.Solid, 0u, _thickness, _area.Right, _area.Bottom, _area.Left, _area.Bottom);
            yield return new Line(LineType.Solid, 0u, _thickness, _area.Left, _area.Bottom, _area.Left, _area.Top);
        }
    }
}
