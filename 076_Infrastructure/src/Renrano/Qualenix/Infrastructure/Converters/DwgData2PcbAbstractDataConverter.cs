/*
 * Converts DWG drawing entities into PCB abstract shapes that all share one layer, layer type,
 * line type and line thickness fixed at construction. The constructor stores these settings and
 * the unit system. Convert then walks the input once, turns every coordinate and radius into DU
 * through ConvertToDu, and yields one Line, Circle or Arc for each matching entity. Entities of
 * any other kind produce no output.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.QualenixDrawings.Shared.Data;
using Renrano.QualenixKernel.Shared;
using Renrano.QualenixKernel.Shared.Enums;
using Renrano.Type;

namespace Renrano.Qualenix.Infrastructure.Converters
{
    /// <summary>
    /// Converter to convert DWG data to PCB abstract data.
    /// </summary>
    public class DwgData2PcbAbstractDataConverter
    {
        /// <summary>
        /// The unit system that every coordinate and radius passes through in ConvertToDu.
        /// </summary>
        private readonly QualenixUnits _units;
        private readonly int _layer;
        private readonly string _layer_type;
        private readonly LineType _line_type;
        /// <summary>
        /// Passed to each shape exactly as given, with no unit conversion; it defaults to 0 when
        /// the caller omits it.
        /// </summary>
        private readonly long _line_thickness;

        public DwgData2PcbAbstractDataConverter(QualenixUnits units, int layer, string layer_type, LineType line_type, long line_thickness = 0)
        {
            _units = units;
            _layer = layer;
            _layer_type = layer_type;
            _line_type = line_type;
            _line_thickness = line_thickness;
        }

        /// <summary>
        /// Wraps QualenixUnitsConverter with the stored unit system, so all geometry from one
        /// converter uses the same scale.
        /// </summary>
        private long ConvertToDu(double value) => QualenixUnitsConverter.ConvertToDu(_units, value);

        /// <summary>
        /// An iterator: nothing runs until the result is enumerated, and each new enumeration walks
        /// dwg_data again and builds new shapes. A null dwg_data therefore fails only at
        /// enumeration, not at this call.
        /// </summary>
        public IEnumerable<AbstractData> Convert(IEnumerable<IDwgData> dwg_data)
        {
            foreach (var data in dwg_data)
            {
                // Types are matched in the order listed, and any IDwgData that is not a DwgLine,
                // DwgCircle or DwgArc is skipped with no error.
                switch (data)
                {
                    case DwgLine line:
                        var start_x = ConvertToDu(line.StartX);
                        var start_y = ConvertToDu(line.StartY);
                        var end_x = ConvertToDu(line.EndX);
                        var end_y = ConvertToDu(line.EndY);
                        yield return new Line(start_x, start_y, end_x, end_y, _line_type, _line_thickness, _layer, _layer_type);
                        break;
                    case DwgCircle circle:
                        var center_x = ConvertToDu(circle.CenterX);
                        var center_y = ConvertToDu(circle.CenterY);
                        var radius = ConvertToDu(circle.Radius);
                        yield return new Circle(center_x, center_y, radius, _line_type, _line_thickness, _layer, _layer_type);
                        break;
                    // Arcs keep their start and end points as well as centre and radius, each
                    // converted on its own. The direction flag is copied as it is.
                    case DwgArc arc:
                        var arc_center_x = ConvertToDu(arc.CenterX);
                        var arc_center_y = ConvertToDu(arc.CenterY);
                        var arc_radius = ConvertToDu(arc.Radius);
                        var arc_start_x = ConvertToDu(arc.StartX);
                        var arc_start_y = ConvertToDu(arc.StartY);
                        var arc_end_x = ConvertToDu(arc.EndX);
                        var arc_end_y = ConvertToDu(arc.EndY);
                        var arc_is_clockwise = arc.IsClockwise;
                        yield return new Arc(arc_center_x, arc_center_y, arc_radius, arc_start_x, arc_start_y, arc_end_x, arc_end_y, _line_type, _line_thickness, arc_is_clockwise, _layer, _layer_type);
                        break;
                }
            }
        }
    }
}
