/*
 * GerberObjects groups two nested helpers. GerberLayer pairs a name with a list of AbstractData
 * objects. CoordinateFormatter turns long coordinates into text using a unit, integer and fraction
 * digit counts, per-axis zero offsets and per-axis reversal. Each formatting method negates a
 * value when its axis is reversed, and every one except FormatCoordinates then adds that axis's
 * zero offset. Du2String converts the result to the unit and applies a format string that the
 * constructor builds once.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Interface;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class GerberObjects
    {
        internal class GerberLayer
        {
            private string _name;
            private List<AbstractData> _objects;

            /// <summary>
            /// Starts with an empty list, so GetObjects returns a usable list until SetObjects
            /// replaces it.
            /// </summary>
            public GerberLayer(string u)
            {
                SetName(u);
                SetObjects(new List<AbstractData>());
            }

            public string GetName()
            {
                return _name;
            }

            public void SetName(string u)
            {
                _name = u;
            }

            /// <summary>
            /// Returns the stored list reference itself, so callers that add to it change this
            /// layer's contents.
            /// </summary>
            public List<AbstractData> GetObjects()
            {
                return _objects;
            }

            public void SetObjects(List<AbstractData> objects)
            {
                _objects = objects;
            }
        }

        internal class CoordinateFormatter
        {
            private string _unit;
            private int _beforePoint;
            private int _afterPoint;
            private string _format;
            /// <summary>
            /// Zero offsets are added after the reversal sign is applied and before the unit
            /// conversion, so they are in the same units as the inputs.
            /// </summary>
            private long _zeroX;
            private long _zeroY;
            private bool _isXReversed;
            private bool _isYReversed;

            /// <summary>
            /// z decides how the format is assembled around the separator piece. With Leading, the
            /// integer part gets one piece regardless of x; otherwise it gets x copies of piece
            /// 73915. With Trailing, the fraction part gets y copies of piece 73913; otherwise y
            /// copies of 73915. For example, x=2, y=4 and Trailing gives two 73915 pieces, the
            /// separator, then four 73913 pieces.
            /// </summary>
            public CoordinateFormatter(string u, int x, int y, ZeroSuppressionType z, long zx, long zy, bool rx, bool ry)
            {
                _unit = u;
                _beforePoint = x;
                _afterPoint = y;
                _zeroX = zx;
                _zeroY = zy;
                _isXReversed = rx;
                _isYReversed = ry;

                if (!z.Equals(ZeroSuppressionType.Leading))
                {
                    for (int i = 0; i < _beforePoint; i++)
                    {
                        _format += StringTable.GetString(73915);
                    }
                }
                else
                {
                    _format += StringTable.GetString(73913);
                }
                _format += StringTable.GetString(73895);
                if (z.Equals(ZeroSuppressionType.Trailing))
                {
                    for (int i = 0; i < _afterPoint; i++)
                    {
                        _format += StringTable.GetString(73913);
                    }
                }
                else
                {
                    for (int i = 0; i < _afterPoint; i++)
                    {
                        _format += StringTable.GetString(73915);
                    }
                }
            }

            /// <summary>
            /// Unlike the other formatters, this applies reversal but adds no zero offset.
            /// </summary>
            public string FormatCoordinates(long x, long y)
            {
                var iX = Du2String(_isXReversed ? -x : x);
                var iY = Du2String(_isYReversed ? -y : y);
                return string.Format(StringTable.GetString(73893), iX, iY);
            }
            public string FormatOffsetCoordinates(long x, long y)
            {
                // Negation comes before the offset: x=100 with X reversed and _zeroX=500 gives
                // -100+500=400 before conversion.
                var iX = Du2String((_isXReversed ? -x : x) + _zeroX);
                var iY = Du2String((_isYReversed ? -y : y) + _zeroY);
                return string.Format(StringTable.GetString(73900), iX, iY);
            }
            public string FormatX(long pp)
            {
                var txt = Du2String((_isXReversed ? -pp : pp) + _zeroX);
                return string.Format(StringTable.GetString(73875), txt);
            }
            public string FormatY(long pp)
            {
                var txt = Du2String((_isYReversed ? -pp : pp) + _zeroY);
                return string.Format(StringTable.GetString(73886), txt);
            }

            public List<string> FormatPointPair(long x1, long y1, long x2, long y2)
            {
                var l = new List<string>();
                var startX = Du2String((_isXReversed ? -x1 : x1) + _zeroX);
                var startY = Du2String((_isYReversed ? -y1 : y1) + _zeroY);
                var endX = Du2String((_isXReversed ? -x2 : x2) + _zeroX);
                var endY = Du2String((_isYReversed ? -y2 : y2) + _zeroY);
                // Compares the converted strings, so endpoints that differ only below the format's
                // precision count as the same point and yield an empty list.
                if (startX == endX && startY == endY)
                {
                    return l;
                }
                l.Add(string.Format(StringTable.GetString(73881), startX, startY));
                l.Add(string.Format(StringTable.GetString(73881), endX, endY));
                return l;
            }

            /// <summary>
            /// The polarity is inverted when exactly one axis is reversed; reversing both axes
            /// leaves it unchanged.
            /// </summary>
            public string FormatPolarity(bool p)
            {
                var bb = _isXReversed;
                var cb = _isYReversed;
                if (bb != cb)
                {
                    p = !p;
                }
                if (p)
                {
                    return StringTable.GetString(73856);
                }
                else
                {
                    return StringTable.GetString(73868);
                }
            }
            /// <summary>
            /// Passes _afterPoint to ToHalfAdjust, tying the numeric result to the same fraction
            /// digit count the text format uses.
            /// </summary>
            public double ConvertToUnit(long p)
            {
                return UnitConverterD.Du2SomeUnit(_unit, (double)p).ToHalfAdjust(_afterPoint);
            }

            /// <summary>
            /// After formatting, every occurrence of one table string is removed from the text.
            /// </summary>
            private string Du2String(long p)
            {
                return UnitConverterD.Du2SomeUnit(_unit, (double)p).ToString(_format).Replace(StringTable.GetString(73864), "");
            }
        }
    }
}
