/*
 * Wraps the numeric parameter arrays of aperture macro primitives in typed views: each class
 * reports its macro type and maps fixed array positions to named nullable properties that override
 * members of ApertrueMacroData. The arrays hold only the values that follow the primitive code.
 * For the line, outline and polygon classes, index 0 is not read here and the first named value
 * starts at index 1, while the moire and thermal classes start at index 0. Only the outline class
 * does work at construction, where it splits the coordinate pairs into separate X and Y arrays;
 * every other getter reads the array each time it is called.
 */
namespace Renrano.Data.Gerber.RS274X
{
    /// <summary>
    /// Reads width at index 1, the start point at 2 and 3, the end point at 4 and 5, and rotation
    /// at 6. The getters index without a length check, so on a shorter array a getter throws only
    /// when it is read, not when the object is built.
    /// </summary>
    public class ApertrueMacroVectorLineData : ApertrueMacroData
    {
        public ApertrueMacroVectorLineData(double[] p) : base(p)
        {
        }

        public override APERTURE_MACRO_TYPE MacroType
        {
            get
            {
                return APERTURE_MACRO_TYPE.LINE_VECTOR;
            }
        }

        public override double? Width
        {
            get
            {
                return new double?(Paramameters[1]);
            }
        }

        public override double? StartX
        {
            get
            {
                return new double?(Paramameters[2]);
            }
        }

        public override double? StartY
        {
            get
            {
                return new double?(Paramameters[3]);
            }
        }

        public override double? EndX
        {
            get
            {
                return new double?(Paramameters[4]);
            }
        }

        public override double? EndY
        {
            get
            {
                return new double?(Paramameters[5]);
            }
        }

        public override double? RotationAngle
        {
            get
            {
                return new double?(Paramameters[6]);
            }
        }
    }

    /// <summary>
    /// Reads width at index 1, height at 2, the center point at 3 and 4, and rotation at 5.
    /// </summary>
    public class ApertrueMacroCenterLineData : ApertrueMacroData
    {
        public ApertrueMacroCenterLineData(double[] p) : base(p)
        {
        }

        public override APERTURE_MACRO_TYPE MacroType
        {
            get
            {
                return APERTURE_MACRO_TYPE.LINE_CENTER;
            }
        }

        public override double? Width
        {
            get
            {
                return new double?(Paramameters[1]);
            }
        }

        public override double? Height
        {
            get
            {
                return new double?(Paramameters[2]);
            }
        }

        public override double? CenterX
        {
            get
            {
                return new double?(Paramameters[3]);
            }
        }

        public override double? CenterY
        {
            get
            {
                return new double?(Paramameters[4]);
            }
        }

        public override double? RotationAngle
        {
            get
            {
                return new double?(Paramameters[5]);
            }
        }
    }

    /// <summary>
    /// Uses the same index layout as the center line class, except that indexes 3 and 4 are read as
    /// the lower-left point instead of the center.
    /// </summary>
    public class ApertrueMacroLowerLeftLineData : ApertrueMacroData
    {
        public ApertrueMacroLowerLeftLineData(double[] p) : base(p)
        {
        }

        public override APERTURE_MACRO_TYPE MacroType
        {
            get
            {
                return APERTURE_MACRO_TYPE.LINE_LOWER_LEFT;
            }
        }

        public override double? Width
        {
            get
            {
                return new double?(Paramameters[1]);
            }
        }

        public override double? Height
        {
            get
            {
                return new double?(Paramameters[2]);
            }
        }

        public override double? LowerLeftPointX
        {
            get
            {
                return new double?(Paramameters[3]);
            }
        }

        public override double? LowerLeftPointY
        {
            get
            {
                return new double?(Paramameters[4]);
            }
        }

        public override double? RotationAngle
        {
            get
            {
                return new double?(Paramameters[5]);
            }
        }
    }

    /// <summary>
    /// Reads the point count at index 1 and rotation from the last element, and splits the values
    /// between them into coordinate pairs.
    /// </summary>
    public class ApertrueMacroOutLineData : ApertrueMacroData
    {
        /// <summary>
        /// X and Y halves of the coordinate pairs. Both arrays have the same length, are filled
        /// once in the constructor, and are returned by reference, so writing into the array a
        /// caller gets changes this object.
        /// </summary>
        private double[] _xs;
        private double[] _ys;

        public ApertrueMacroOutLineData(double[] p) : base(p)
        {
            checked
            {
                // Integer division absorbs the odd trailing rotation value. For example, with 3
                // additional points the array is [exposure, 3, x0, y0, x1, y1, x2, y2, x3, y3,
                // rotation], which has length 11, so (11 - 2) / 2 = 4 pairs.
                int pairCount = (p.Length - 2) / 2;
                _xs = new double[pairCount];
                _ys = new double[pairCount];
                int pairNumber = 1;
                while (true)
                {
                    // The count comes from the array length, not from the point count at index 1,
                    // so a mismatched count does not change how many pairs are copied.
                    if (pairNumber > pairCount)
                    {
                        break;
                    }
                    // Pair k (counting from 1) sits at p[2k] and p[2k+1], so pair 1 is read from
                    // indexes 2 and 3 and pair 4 from indexes 8 and 9, which leaves index 10 for
                    // rotation.
                    _xs[pairNumber - 1] = p[2 * pairNumber];
                    _ys[pairNumber - 1] = p[2 * pairNumber + 1];
                    pairNumber++;
                }
            }
        }

        public override APERTURE_MACRO_TYPE MacroType
        {
            get
            {
                return APERTURE_MACRO_TYPE.OUTLINE;
            }
        }

        public override int? NumOfAddtionnalPoints
        {
            get
            {
                // The cast truncates toward zero, so 3.9 reads as 3.
                return new int?((int)Paramameters[1]);
            }
        }

        public override double[] PointsX
        {
            get
            {
                return _xs;
            }
        }

        public override double[] PointsY
        {
            get
            {
                return _ys;
            }
        }

        public override double? RotationAngle
        {
            get
            {
                // Reads the last element whatever the point count, so rotation stays correct even
                // when the count at index 1 disagrees with the array length.
                return new double?(Paramameters[checked(Paramameters.Length - 1)]);
            }
        }
    }

    /// <summary>
    /// Reads the side count at index 1, truncated to int by the cast, the center point at 2 and 3,
    /// the diameter at 4, and rotation at 5.
    /// </summary>
    public class ApertrueMacroPolygonData : ApertrueMacroData
    {
        public ApertrueMacroPolygonData(double[] p) : base(p)
        {
        }

        public override APERTURE_MACRO_TYPE MacroType
        {
            get
            {
                return APERTURE_MACRO_TYPE.POLYGON;
            }
        }

        public override int? NumOfSides
        {
            get
            {
                return new int?((int)Paramameters[1]);
            }
        }

        public override double? CenterX
        {
            get
            {
                return new double?(Paramameters[2]);
            }
        }

        public override double? CenterY
        {
            get
            {
                return new double?(Paramameters[3]);
            }
        }

        public override double? Diameter
        {
            get
            {
                return new double?(Paramameters[4]);
            }
        }

        public override double? RotationAngle
        {
            get
            {
                return new double?(Paramameters[5]);
            }
        }
    }

    /// <summary>
    /// Reads the center at indexes 0 and 1, then the outside diameter, ring thickness, gap, ring
    /// count, crosshair thickness and crosshair length, and rotation at 8.
    /// </summary>
    public class ApertrueMacroMoireData : ApertrueMacroData
    {
        public ApertrueMacroMoireData(double[] p) : base(p)
        {
        }

        public override APERTURE_MACRO_TYPE MacroType
        {
            get
            {
                return APERTURE_MACRO_TYPE.MOIRE;
            }
        }

        public override int? Exposure
        {
            get
            {
                // Index 0 holds the center X here, so there is no exposure value to report and
                // null is returned.
                return null;
            }
        }

        public override double? CenterX
        {
            get
            {
                return new double?(Paramameters[0]);
            }
        }

        public override double? CenterY
        {
            get
            {
                return new double?(Paramameters[1]);
            }
        }

        public override double? OutsideDiameter
        {
            get
            {
                return new double?(Paramameters[2]);
            }
        }

        public override double? CircleLineThickness
        {
            get
            {
                return new double?(Paramameters[3]);
            }
        }

        public override double? GapBetweenCircle
        {
            get
            {
                return new double?(Paramameters[4]);
            }
        }

        public override double? NumOfCricles
        {
            get
            {
                return new double?(Paramameters[5]);
            }
        }

        public override double? CrossHairThickness
        {
            get
            {
                return new double?(Paramameters[6]);
            }
        }

        public override double? CrossHairLength
        {
            get
            {
                return new double?(Paramameters[7]);
            }
        }

        public override double? RotationAngle
        {
            get
            {
                return new double?(Paramameters[8]);
            }
        }
    }

    /// <summary>
    /// Reads the center at indexes 0 and 1, the outside diameter at 2, the inside diameter at 3,
    /// the gap thickness at 4, and rotation at 5.
    /// </summary>
    public class ApertrueMacroThermalData : ApertrueMacroData
    {
        public ApertrueMacroThermalData(double[] p) : base(p)
        {
        }

        /// <summary>
        /// This overrides the base member, so a call through an ApertrueMacroData reference reaches
        /// this getter.
        /// </summary>
        public override APERTURE_MACRO_TYPE MacroType
        {
            get
            {
                return APERTURE_MACRO_TYPE.THERMAL;
            }
        }

        public override int? Exposure
        {
            get
            {
                // Returns null for the same reason as the moire class: index 0 is the center X,
                // not an exposure value.
                return null;
            }
        }

        public override double? CenterX
        {
            get
            {
                return new double?(Paramameters[0]);
            }
        }

        public override double? CenterY
        {
            get
            {
                return new double?(Paramameters[1]);
            }
        }

        public override double? OutsideDiameter
        {
            get
            {
                return new double?(Paramameters[2]);
            }
        }

        public override double? InsideDiameter
        {
            get
            {
                return new double?(Paramameters[3]);
            }
        }

        public override double? GapThickness
        {
            get
            {
                return new double?(Paramameters[4]);
            }
        }

        public override double? RotationAngle
        {
            get
            {
                return new double?(Paramameters[5]);
            }
        }
    }
}
