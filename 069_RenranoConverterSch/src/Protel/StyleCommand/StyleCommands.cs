/*
 * Builds schematic symbols and sheet frames as lists of drawing data. Each port or power style
 * takes a size, a quarter-turn count, colours, an align code and an AttributeText. It fills shape
 * objects in local coordinates, flattens them through ToObjects, then sets the attribute's angle,
 * anchor and position and appends it last. Power styles also add a default PinPoint between the
 * shapes and the attribute. Sheet styles return a fresh FrameData with fixed dimensions, a column
 * and row grid and a margin, and every command exposes a Key string.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Converter;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    /// <summary>
    /// Port body drawn as a filled bar ten units wide lying along the vertical axis, with its label
    /// turned to run along the bar and placed by the align code.
    /// </summary>
    public class PortVerticalNoneStyleCommand : AbstractStyleCommand
    {
        /// <summary>
        /// The list returned holds the polygon's objects followed by the very AttributeText
        /// instance passed in, so the caller's attribute is changed in place as well as returned.
        /// </summary>
        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            List<AbstractData> result = new List<AbstractData>();

            // Filled with fillColor at line width 0, unlike the power symbols, whose strokes are
            // width 1.
            var polygon = new PolygonData()
            {
                LineWidth = 0,
                LineColor = lineColor,
                FilledColor = fillColor,
                Filled = true,
            };
            // Corners go up the right side and back down the left, so the body spans x -5..5 and y
            // 0..size; size 40 gives a 10 by 40 rectangle.
            polygon.PointList.Add(new PointData(5, 0));
            polygon.PointList.Add(new PointData(5, size));
            polygon.PointList.Add(new PointData(-5, size));
            polygon.PointList.Add(new PointData(-5, 0));

            // Every align branch keeps this 90 degree turn, so only the anchor and the distance
            // along the body vary.
            attribute.SharedAngle = UnitConverterD.Degree2Du(90);
            // Each PointY passes a distance along the body through Inch2Du and divides by 100.
            // Align -1 puts the text 5 past the far end: size 40 gives Inch2Du(45)/100.
            if (align == -1)
            {
                attribute.SharedAlign = Converter.AlignConvert("右中");
                attribute.PointY = UnitConverterD.Inch2Du(size + 5) / 100;
            }
            else if (align == 1)
            {
                // Align 1 pulls the text 5 back inside the far end, at size-5, so size 40 gives
                // Inch2Du(35)/100.
                attribute.SharedAlign = Converter.AlignConvert("左下");
                attribute.PointY = UnitConverterD.Inch2Du(size - 5) / 100;
            }
            else if (align == 2)
            {
                // Align 2 fixes the text 5 from the base whatever the size.
                attribute.SharedAlign = Converter.AlignConvert("右中");
                attribute.PointY = UnitConverterD.Inch2Du(5) / 100;
            }
            else
            {
                // Any other align value, 0 included, centres the text on the body; size/2 is
                // integer division, so size 41 gives Inch2Du(20)/100.
                attribute.SharedAlign = Converter.AlignConvert("下中");
                attribute.PointY = UnitConverterD.Inch2Du(size / 2) / 100;
            }

            // Shapes first, attribute last: every symbol command here keeps this order.
            result.AddRange(polygon.ToObjects());
            result.Add(attribute);

            return result;
        }

        public override string Key => "Y=['C','P','=' ,'T','r','a','p','e','z','o','i','d','a','l']";
    }
    /// <summary>
    /// Same filled body as the plain port, but the far end comes to a point: the sides stop 5 short
    /// and meet on the axis at (0,size).
    /// </summary>
    public class PortVerticalTopStyleCommand : AbstractStyleCommand
    {
        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            List<AbstractData> result = new List<AbstractData>();

            var polygon = new PolygonData()
            {
                LineWidth = 0,
                LineColor = lineColor,
                FilledColor = fillColor,
                Filled = true,
            };
            // With size 40 the five corners are (5,0), (5,35), (0,40), (-5,35), (-5,0); a size
            // below 5 puts the shoulders below the base line.
            polygon.PointList.Add(new PointData(5, 0));
            polygon.PointList.Add(new PointData(5, size - 5));
            polygon.PointList.Add(new PointData(0, size));
            polygon.PointList.Add(new PointData(-5, size - 5));
            polygon.PointList.Add(new PointData(-5, 0));

            attribute.SharedAngle = UnitConverterD.Degree2Du(90);
            // The align codes give the same PointY values as the plain port; only the anchors
            // passed to AlignConvert differ.
            if (align == -1)
            {
                attribute.SharedAlign = Converter.AlignConvert("右下");
                attribute.PointY = UnitConverterD.Inch2Du(size + 5) / 100;
            }
            else if (align == 1)
            {
                attribute.SharedAlign = Converter.AlignConvert("左上");
                attribute.PointY = UnitConverterD.Inch2Du(size - 5) / 100;
            }
            else if (align == 2)
            {
                attribute.SharedAlign = Converter.AlignConvert("右下");
                attribute.PointY = UnitConverterD.Inch2Du(5) / 100;
            }
            else
            {
                attribute.SharedAlign = Converter.AlignConvert("下上");
                attribute.PointY = UnitConverterD.Inch2Du(size / 2) / 100;
            }

            result.AddRange(polygon.ToObjects());
            result.Add(attribute);

            return result;
        }

        public override string Key => "Y=['C','P','=' ,'T','r','a','p','e','z','o','i','d','a','l']";
    }
    /// <summary>
    /// Power symbol made of a stem ending in an outlined triangle head, turned by quarter turns,
    /// with a visible label at its tip.
    /// </summary>
    public class PowerArrowStyleCommand : AbstractStyleCommand
    {
        /// <summary>
        /// angle counts quarter turns and is negated before conversion, so 1 gives -90 degrees and
        /// 3 gives -270; values outside 1..3 still rotate by -angle*90 but take the default anchor.
        /// </summary>
        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            List<AbstractData> result = new List<AbstractData>();

            var polygon = new PolygonData()
            {
                LineWidth = 1,
                LineColor = lineColor,
                FilledColor = fillColor,
                Filled = false,
            };
            // Tip at (10,0) and base on x=4 from y=3 to y=-3; Filled is false, so this head is an
            // outline, unlike the port bodies.
            polygon.PointList.Add(new PointData(10, 0));
            polygon.PointList.Add(new PointData(4, 3));
            polygon.PointList.Add(new PointData(4, -3));

            var path = new PathData()
            {
                LineWidth = 1,
                LineColor = lineColor,
            };
            // The stem runs from the origin to x=4 and ends at the middle of the triangle's base.
            path.PointList.Add(new PointData(0, 0));
            path.PointList.Add(new PointData(4, 0));

            // Added with its default values, after the shapes and before the attribute.
            var port = new PinPoint();

            // x=10 sets the label at the tip, the far end of the symbol before rotation.
            attribute.PointX = UnitConverterD.Inch2Du(10) / 100;
            attribute.SharedAngle = UnitConverterD.Degree2Du(-angle * 90);
            // Visible is forced on, so an attribute that arrives hidden is shown for this style.
            attribute.Visible = true;

            // One anchor per quarter turn keeps the text clear of the tip after the symbol is
            // rotated.
            if (angle == 1)
            {
                attribute.SharedAlign = Converter.AlignConvert("中上");
            }
            else if (angle == 2)
            {
                attribute.SharedAlign = Converter.AlignConvert("右中");
            }
            else if (angle == 3)
            {
                attribute.SharedAlign = Converter.AlignConvert("中下");
            }
            else
            {
                attribute.SharedAlign = Converter.AlignConvert("左中");
            }

            result.AddRange(polygon.ToObjects());
            result.AddRange(path.ToObjects());
            result.Add(port);
            result.Add(attribute);

            return result;
        }

        public override string Key => "A=['o','w','e','r',' ','G','r','a','p','h','i','c']";
    }
    /// <summary>
    /// Power symbol made of a stem capped by a crossbar, with the same rotation, pin and label
    /// handling as the arrow style.
    /// </summary>
    public class PowerBarStyleCommand : AbstractStyleCommand
    {

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            List<AbstractData> result = new List<AbstractData>();

            var path1 = new PathData()
            {
                LineWidth = 1,
                LineColor = lineColor,
                LineType = string.Empty,
            };
            // Crossbar at x=10 from y=-5 to y=5, ten units long and square to the stem.
            path1.PointList.Add(new PointData(10, -5));
            path1.PointList.Add(new PointData(10, 5));

            var path2 = new PathData()
            {
                LineWidth = 1,
                LineColor = lineColor,
            };
            // The stem runs the full length from the origin to x=10 and ends at the crossbar's
            // midpoint.
            path2.PointList.Add(new PointData(0, 0));
            path2.PointList.Add(new PointData(10, 0));

            var port = new PinPoint();

            // Label sits at x=10, on the crossbar itself.
            attribute.PointX = UnitConverterD.Inch2Du(10) / 100;
            attribute.SharedAngle = UnitConverterD.Degree2Du(-angle * 90);
            attribute.Visible = true;

            // The anchors differ from the arrow style's, one per quarter turn, with the default
            // for angle 0 and any value outside 1..3.
            if (angle == 1)
            {
                attribute.SharedAlign = Converter.AlignConvert("右上");
            }
            else if (angle == 2)
            {
                attribute.SharedAlign = Converter.AlignConvert("右下");
            }
            else if (angle == 3)
            {
                attribute.SharedAlign = Converter.AlignConvert("左上");
            }
            else
            {
                attribute.SharedAlign = Converter.AlignConvert("左下");
            }

            result.AddRange(path1.ToObjects());
            result.AddRange(path2.ToObjects());
            result.Add(port);
            result.Add(attribute);

            return result;
        }

        public override string Key => "B=['a','r',' ' ,'G','r','a','p','h','i','c']";
    }

    /// <summary>
    /// Power symbol made of a stem ending in a circle, with the same rotation, pin and label
    /// handling as the arrow style.
    /// </summary>
    public class PowerCircleStyleCommand : AbstractStyleCommand
    {
        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            List<AbstractData> result = new List<AbstractData>();

            var circle = new CircleData()
            {
                LineWidth = 0,
                FilledColor = fillColor,
                LineColor = lineColor,
            };
            // Centre (7,0) with radius 3 makes the circle span x=4..10 on the axis, so the stem
            // ending at 4 touches its near edge and the label at 10 its far edge.
            circle.Location.SetPointX(7);
            circle.SetRadius(3);

            var path = new PathData()
            {
                LineWidth = 1,
                LineColor = lineColor,
            };
            path.PointList.Add(new PointData(0, 0));
            path.PointList.Add(new PointData(4, 0));

            var port = new PinPoint();

            attribute.PointX = UnitConverterD.Inch2Du(10) / 100;
            attribute.SharedAngle = UnitConverterD.Degree2Du(-angle * 90);
            attribute.Visible = true;

            // Each quarter turn picks its own anchor; angle 0 and out-of-range values share the
            // default.
            if (angle == 1)
            {
                attribute.SharedAlign = Converter.AlignConvert("左上");
            }
            else if (angle == 2)
            {
                attribute.SharedAlign = Converter.AlignConvert("右上");
            }
            else if (angle == 3)
            {
                attribute.SharedAlign = Converter.AlignConvert("右下");
            }
            else
            {
                attribute.SharedAlign = Converter.AlignConvert("左下");
            }

            result.AddRange(circle.ToObjects());
            result.AddRange(path.ToObjects());
            result.Add(port);
            result.Add(attribute);

            return result;
        }

        public override string Key => string.Empty;
    }

    /// <summary>
    /// Power symbol made of a stem and two quarter arcs, with the same rotation, pin and label
    /// handling as the arrow style.
    /// </summary>
    public class PowerWaveStyleCommand : AbstractStyleCommand
    {
        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            List<AbstractData> result = new List<AbstractData>();

            var arc1 = new ArcData()
            {
                LineWidth = 0,
                LineColor = lineColor,
                FillColor = fillColor,
            };
            // arc1 has radius 4 about (10,0) and covers angles 180 to 270; arc2 below has the same
            // radius about (2,0) and covers 0 to 90.
            arc1.SetRadius(4);
            arc1.Location.SetPointX(10);
            arc1.StartAngle = 180;
            arc1.EndAngle = 270;

            var arc2 = new ArcData()
            {
                LineWidth = 0,
                LineColor = lineColor,
                FillColor = fillColor,
            };
            arc2.SetRadius(4);
            // The two centres are 8 apart, twice the radius, so the point (6,0) lies exactly one
            // radius from each.
            arc2.Location.SetPointX(2);
            arc2.StartAngle = 0;
            arc2.EndAngle = 90;

            var path = new PathData()
            {
                LineWidth = 1,
                LineColor = lineColor,
            };
            // The stem ends at x=6, the point the two arc circles share.
            path.PointList.Add(new PointData(0, 0));
            path.PointList.Add(new PointData(6, 0));

            var port = new PinPoint();

            // Label at x=10, the centre of arc1.
            attribute.PointX = UnitConverterD.Inch2Du(10) / 100;
            attribute.SharedAngle = UnitConverterD.Degree2Du(-angle * 90);
            attribute.Visible = true;

            if (angle == 1)
            {
                attribute.SharedAlign = Converter.AlignConvert("中下");
            }
            else if (angle == 2)
            {
                attribute.SharedAlign = Converter.AlignConvert("左中");
            }
            else if (angle == 3)
            {
                attribute.SharedAlign = Converter.AlignConvert("右中");
            }
            else
            {
                attribute.SharedAlign = Converter.AlignConvert("中上");
            }

            result.AddRange(arc1.ToObjects());
            result.AddRange(arc2.ToObjects());
            result.AddRange(path.ToObjects());
            result.Add(port);
            result.Add(attribute);

            return result;
        }

        public override string Key => "P=['o','w','e','r',' ','B','a','r',' ','W','a','v','e']";
    }

    /// <summary>
    /// Each sheet style builds a new FrameData on every call, so callers get their own copy. Across
    /// these styles width exceeds height and Rows is 4. Margin is 20 for widths up to 1700, 30 from
    /// 2000 to 3260, and 40 from 4200 up.
    /// </summary>
    public class SheetA0StyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// A0 frame is 4460 by 3150 with a 16 by 4 grid.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 4460,
                SheetHeight = 3150,
                Cols = 16,
                Rows = 4,
                Margin = 40,
            };
        }

        public override string Key => "Y=['A','0' ,'S','h','e','e','t']";

        /// <summary>
        /// Name is the sheet label shown to users, separate from Key.
        /// </summary>
        public override string Name => "A0";
    }

    public class SheetA1StyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// Width 3150 equals the A0 height, so the A1 frame is the A0 frame halved along its long
        /// side.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 3150,
                SheetHeight = 2230,
                Cols = 12,
                Rows = 4,
                Margin = 30,
            };
        }

        public override string Key => "D=['A','1' ,'S','h','e','e','t']";

        public override string Name => "A1";
    }

    public class SheetA2StyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// Width 2230 equals the A1 height, continuing the halving from A1.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 2230,
                SheetHeight = 1570,
                Cols = 8,
                Rows = 4,
                Margin = 30,
            };
        }

        public override string Key => "B=['A','2' ,'S','h','e','e','t']";

        public override string Name => "A2";
    }

    public class SheetA3StyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// A3 keeps the 8 columns of A2 on a frame of 1550 by 1110, with the margin dropping to 20.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 1550,
                SheetHeight = 1110,
                Cols = 8,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => "D=['A','3' ,'S','h','e','e','t']";

        public override string Name => "A3";
    }

    public class SheetA4StyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// A4 frame is 1150 by 760 with a 4 by 4 grid.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 1150,
                SheetHeight = 760,
                Cols = 4,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => string.Empty;

        public override string Name => "A4";
    }

    public class SheetAStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// Smallest lettered frame, 950 by 750; the OrCAD A frame is 40 larger on each side.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 950,
                SheetHeight = 750,
                Cols = 4,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => "E=['A' ,'S','h','e','e','t']";

        public override string Name => "A";
    }

    public class SheetBStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// The OrCAD B frame is also 40 larger in each dimension than this 1500 by 950 frame.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 1500,
                SheetHeight = 950,
                Cols = 6,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => "i=['B' ,'S','h','e','e','t']";

        public override string Name => "B";
    }

    public class SheetCStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// The OrCAD C frame exceeds this 2000 by 1500 frame by 60 in each dimension.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 2000,
                SheetHeight = 1500,
                Cols = 6,
                Rows = 4,
                Margin = 30,
            };
        }

        public override string Key => "q=['C' ,'S','h','e','e','t']";

        public override string Name => "C";
    }

    public class SheetDStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// The OrCAD D frame also exceeds this 3200 by 2000 frame by 60 in each dimension.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 3200,
                SheetHeight = 2000,
                Cols = 8,
                Rows = 4,
                Margin = 30,
            };
        }

        public override string Key => "x=['D' ,'S','h','e','e','t']";

        public override string Name => "D";
    }

    public class SheetEStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// The OrCAD E frame exceeds this 4200 by 3200 frame by 80 in each dimension, and both use
        /// 16 columns.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 4200,
                SheetHeight = 3200,
                Cols = 16,
                Rows = 4,
                Margin = 40,
            };
        }

        public override string Key => "C=['E' ,'S','h','e','e','t']";

        public override string Name => "E";
    }

    public class SheetLegalStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// Legal keeps the 850 height of Letter and is 300 wider.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 1400,
                SheetHeight = 850,
                Cols = 4,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => "k=['L','e','g','a','l']";

        public override string Name => "Legal";
    }

    public class SheetLetterStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// Letter frame is 1100 by 850; its width equals the Tabloid height.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 1100,
                SheetHeight = 850,
                Cols = 4,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => "g=['L','e','t','t','e','r']";

        public override string Name => "Letter";
    }

    public class SheetOrCADAStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// OrCAD A frame is 990 by 790 with a 4 by 4 grid.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 990,
                SheetHeight = 790,
                Cols = 4,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => "B=['O','r','C','A','D',' ' ,'A',' ','S','i','z','e']";

        public override string Name => "OrCAD A";
    }

    public class SheetOrCADBStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// OrCAD B frame is 1540 by 990 with 6 columns.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 1540,
                SheetHeight = 990,
                Cols = 6,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => "d=['O','r','C','A','D',' ' ,'B',' ','S','i','z','e']";

        public override string Name => "OrCAD B";
    }

    public class SheetOrCADCStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// OrCAD C frame is 2060 by 1560 with 6 columns and margin 30.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 2060,
                SheetHeight = 1560,
                Cols = 6,
                Rows = 4,
                Margin = 30,
            };
        }

        public override string Key => "d=['O','r','C','A','D',' ' ,'C',' ','S','i','z','e']";

        public override string Name => "OrCAD C";
    }

    public class SheetOrCADDStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// OrCAD D frame is 3260 by 2060; its width is the widest among the margin 30 frames.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 3260,
                SheetHeight = 2060,
                Cols = 8,
                Rows = 4,
                Margin = 30,
            };
        }

        public override string Key => "d=['O','r','C','A','D',' ' ,'D',' ','S','i','z','e']";

        public override string Name => "OrCAD D";
    }

    public class SheetOrCADEStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// OrCAD E frame is 4280 by 3280, the tallest of these frames.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 4280,
                SheetHeight = 3280,
                Cols = 16,
                Rows = 4,
                Margin = 40,
            };
        }

        public override string Key => "d=['O','r','C','A','D',' ' ,'E',' ','S','i','z','e']";

        public override string Name => "OrCAD E";
    }

    public class SheetTabloidStyleCommand : AbstractSheetStyleCommand
    {
        /// <summary>
        /// Tabloid frame is 1700 by 1100, the widest frame that still has margin 20.
        /// </summary>
        public override FrameData Excecute()
        {
            return new FrameData()
            {
                SheetWidth = 1700,
                SheetHeight = 1100,
                Cols = 6,
                Rows = 4,
                Margin = 20,
            };
        }

        public override string Key => "r=['T','a','b','l','o','i','d']";

        public override string Name => "Tabloid";
    }
}
