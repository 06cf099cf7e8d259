/*
 * Defines the standard aperture shapes (circle, oval, polygon, rectangle) and a macro reference,
 * each built on AbstractAperture. Every shape constructor relies on _cmds already being filled
 * when base(p) returns. It sets its aperture type, zeroes every dimension, then parses the tokens
 * by position with the invariant culture. The token count decides how many optional hole
 * dimensions are filled. Any other count throws InvalidProgramException, and a malformed number
 * throws FormatException from the parse call, so construction either yields a complete aperture or
 * fails.
 */
using Renrano.Data.Extension;
using System;
using System.Globalization;

namespace Renrano.Data.Gerber.RS274X
{
    public class CircleAperture : AbstractAperture
    {
        private double _diameter;
        private double _holeWidth;
        private double _holeHeight;

        public CircleAperture(string p) : base(p)
        {
            ApertureType = APERTURE_TYPE.CIRCLE;
            // Zeroing first ensures that dimensions the token count leaves out read as 0.0 instead
            // of a value from any earlier assignment.
            Diameter = 0.0;
            HoleWidth = 0.0;
            HoleHeight = 0.0;
            checked
            {
                int length = _cmds.Length;
                // One token gives only the diameter. The early return keeps both hole dimensions
                // at zero.
                if (length == 1)
                {
                    // double.Parse uses the invariant culture and throws FormatException on a bad
                    // token.
                    Diameter = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    return;
                }
                else if (length == 2)
                {
                    // With two tokens the second is the hole width, and the hole height stays
                    // zero.
                    Diameter = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    HoleWidth = double.Parse(_cmds[1], CultureInfo.InvariantCulture);
                    return;
                }
                else if (length != 3)
                {
                    throw new InvalidProgramException("Invalid param [p]");
                }
                Diameter = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                HoleWidth = double.Parse(_cmds[1], CultureInfo.InvariantCulture);
                HoleHeight = double.Parse(_cmds[2], CultureInfo.InvariantCulture);
            }
        }

        public override double Diameter
        {
            get
            {
                return _diameter;
            }
            set
            {
                _diameter = value;
            }
        }

        public override double HoleWidth
        {
            get
            {
                return _holeWidth;
            }
            set
            {
                _holeWidth = value;
            }
        }

        public override double HoleHeight
        {
            get
            {
                return _holeHeight;
            }
            set
            {
                _holeHeight = value;
            }
        }
    }

    public class MacroAperture : AbstractAperture
    {
        private string _macroName;

        /// <summary>
        /// Does not read _cmds; the whole constructor string is stored unparsed as MacroName.
        /// </summary>
        public MacroAperture(string p) : base(p)
        {
            ApertureType = APERTURE_TYPE.MACRO;
            MacroName = p;
        }

        public override string MacroName
        {
            get
            {
                return _macroName;
            }
            set
            {
                _macroName = value;
            }
        }
    }

    public class OvalAperture : AbstractAperture
    {
        private double _width;
        private double _height;
        private double _holeWidth;
        private double _holeHeight;

        /// <summary>
        /// Accepts two to four tokens: width and height, then an optional hole width and hole
        /// height. Other counts throw.
        /// </summary>
        public OvalAperture(string p) : base(p)
        {
            ApertureType = APERTURE_TYPE.OVAL;
            Width = 0.0;
            Height = 0.0;
            HoleWidth = 0.0;
            HoleHeight = 0.0;
            checked
            {
                int length = _cmds.Length;
                if (length == 2)
                {
                    Width = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    Height = double.Parse(_cmds[1], CultureInfo.InvariantCulture);
                }
                else if (length == 3)
                {
                    Width = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    Height = double.Parse(_cmds[1], CultureInfo.InvariantCulture);
                    HoleWidth = double.Parse(_cmds[2], CultureInfo.InvariantCulture);
                }
                else
                {
                    if (length != 4)
                    {
                        throw new InvalidProgramException("Invalid param [p]");
                    }
                    Width = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    Height = double.Parse(_cmds[1], CultureInfo.InvariantCulture);
                    HoleWidth = double.Parse(_cmds[2], CultureInfo.InvariantCulture);
                    HoleHeight = double.Parse(_cmds[3], CultureInfo.InvariantCulture);
                }
            }
        }

        public override double Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        public override double Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        public override double HoleWidth
        {
            get
            {
                return _holeWidth;
            }
            set
            {
                _holeWidth = value;
            }
        }

        public override double HoleHeight
        {
            get
            {
                return _holeHeight;
            }
            set
            {
                _holeHeight = value;
            }
        }

        public override double Diameter
        {
            get
            {
                // The smaller side stands in as the diameter, so a 0.08 by 0.05 oval reports 0.05.
                return Math.Min(Width, Height);
            }
        }
    }

    public class PolygonApterture : AbstractAperture
    {
        private double _diameter;
        private int _sides;
        private double _holeWidth;
        private double _holeHeight;

        /// <summary>
        /// Accepts two to four tokens: diameter and side count, then an optional hole width and
        /// hole height.
        /// </summary>
        public PolygonApterture(string p) : base(p)
        {
            ApertureType = APERTURE_TYPE.POLYGON;
            Diameter = 0.0;
            Sides = 0;
            HoleWidth = 0.0;
            HoleHeight = 0.0;
            checked
            {
                int length = _cmds.Length;
                if (length == 2)
                {
                    Diameter = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    // The side count is parsed as a plain integer, so a token such as "6.0" throws
                    // FormatException instead of truncating.
                    Sides = int.Parse(_cmds[1]);
                }
                else if (length == 3)
                {
                    Diameter = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    Sides = int.Parse(_cmds[1]);
                    HoleWidth = double.Parse(_cmds[2], CultureInfo.InvariantCulture);
                }
                else
                {
                    if (length != 4)
                    {
                        throw new InvalidProgramException("Invalid param [p]");
                    }
                    Diameter = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    Sides = int.Parse(_cmds[1]);
                    HoleWidth = double.Parse(_cmds[2], CultureInfo.InvariantCulture);
                    HoleHeight = double.Parse(_cmds[3], CultureInfo.InvariantCulture);
                }
            }
        }

        public override double Diameter
        {
            get
            {
                return _diameter;
            }
            set
            {
                _diameter = value;
            }
        }

        public override int Sides
        {
            get
            {
                return _sides;
            }
            set
            {
                _sides = value;
            }
        }

        public override double HoleWidth
        {
            get
            {
                return _holeWidth;
            }
            set
            {
                _holeWidth = value;
            }
        }

        public override double HoleHeight
        {
            get
            {
                return _holeHeight;
            }
            set
            {
                _holeHeight = value;
            }
        }
    }

    public class RectangleAperture : AbstractAperture
    {
        private double _width;
        private double _height;
        private double _holeWidth;
        private double _holeHeight;

        /// <summary>
        /// Uses the same two-to-four token layout as the oval: width, height, then optional hole
        /// width and hole height.
        /// </summary>
        public RectangleAperture(string p) : base(p)
        {
            ApertureType = APERTURE_TYPE.RECTANGLE;
            Width = 0.0;
            Height = 0.0;
            HoleWidth = 0.0;
            HoleHeight = 0.0;
            checked
            {
                int length = _cmds.Length;
                if (length == 2)
                {
                    Width = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    Height = double.Parse(_cmds[1], CultureInfo.InvariantCulture);
                }
                else if (length == 3)
                {
                    Width = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    Height = double.Parse(_cmds[1], CultureInfo.InvariantCulture);
                    HoleWidth = double.Parse(_cmds[2], CultureInfo.InvariantCulture);
                }
                else
                {
                    if (length != 4)
                    {
                        throw new InvalidProgramException("Invalid param [p]");
                    }
                    Width = double.Parse(_cmds[0], CultureInfo.InvariantCulture);
                    Height = double.Parse(_cmds[1], CultureInfo.InvariantCulture);
                    HoleWidth = double.Parse(_cmds[2], CultureInfo.InvariantCulture);
                    HoleHeight = double.Parse(_cmds[3], CultureInfo.InvariantCulture);
                }
            }
        }

        public override double Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        public override double Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        public override double HoleWidth
        {
            get
            {
                return _holeWidth;
            }
            set
            {
                _holeWidth = value;
            }
        }

        public override double HoleHeight
        {
            get
            {
                return _holeHeight;
            }
            set
            {
                _holeHeight = value;
            }
        }

        public override double Diameter
        {
            get
            {
                // As with the oval, a 0.10 by 0.04 rectangle reports a diameter of 0.04.
                return Math.Min(Width, Height);
            }
        }
    }
}
