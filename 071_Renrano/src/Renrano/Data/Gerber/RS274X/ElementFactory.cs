/*
 * Parses one RS274X line into an element. It starts from a copy of the previous element, so
 * settings such as coordinates, the G code, interpolation, fill, pen status and unit carry over
 * from line to line. The caller threads that state through the ref macro argument, which is
 * replaced after each non-empty line, so lines must be fed in file order through the same
 * variable. Each command is dispatched on its first code letter. Afterwards AdjustmentValue
 * converts the coordinates, and an element that produced no drawing object is marked as a setting.
 */
using Renrano.Data.Extension;
using System;
using System.Linq;

namespace Renrano.Data.Gerber.RS274X
{
    public class ElementFactory
    {
        public static RS274XElement Create(string line, ref RS274XElement macro)
        {
            // MemberwiseClone copies fields one level deep, so reference-type fields of the clone
            // refer to the same objects as the previous element.
            RS274XElement rs274XElement = (RS274XElement)macro.Clone();
            RS274XElement result;
            RS274XElement rs274XElement2 = rs274XElement;
            rs274XElement2.Dn = string.Empty;
            rs274XElement2.Line = (string)line.Clone();
            rs274XElement2.ObjType = OBJECT_TYPE.NONE;
            rs274XElement2.I = string.Empty;
            rs274XElement2.J = string.Empty;
            string[] commands = DataAnalysis.GetCommands(line);
            // IsNullOrEmpty treats a whitespace-only line as non-empty.
            bool isEmpty = string.IsNullOrEmpty(line);
            rs274XElement2.IsEmpty = isEmpty;
            // On an empty line the macro state is not replaced, so the next line still builds on
            // the last non-empty one.
            if (rs274XElement2.IsEmpty)
            {
                rs274XElement2.Error = ERROR.EMPTY_LINE;
                result = rs274XElement2;
            }
            else
            {
                foreach (var command in commands)
                {
                    string[] codes = DataAnalysis.GetCodes(command);
                    string[] parameters = DataAnalysis.GetParams(command);
                    // A command is skipped unless it has at least one code and one parameter. Only
                    // the first code and the first parameter are used.
                    if (Enumerable.Count<string>(parameters) != 0 && Enumerable.Count<string>(codes) != 0)
                    {
                        string text = codes[0];
                        if (text != null)
                        {
                            if (string.CompareOrdinal(text, "N") != 0)
                            {
                                if (string.CompareOrdinal(text, "G") != 0)
                                {
                                    if (string.CompareOrdinal(text, "D") != 0)
                                    {
                                        if (string.CompareOrdinal(text, "X") != 0)
                                        {
                                            if (string.CompareOrdinal(text, "Y") != 0)
                                            {
                                                if (string.CompareOrdinal(text, "I") != 0)
                                                {
                                                    if (string.CompareOrdinal(text, "J") != 0)
                                                    {
                                                        if (string.CompareOrdinal(text, "M") == 0)
                                                        {
                                                            rs274XElement2.Mn = parameters[0];
                                                        }
                                                    }
                                                    else
                                                    {
                                                        long value = long.MinValue;
                                                        // Coordinates must be whole integers. "1.5" fails,
                                                        // clears the field to null and marks INVALID_PRAM,
                                                        // while the rest of the line is still processed.
                                                        bool flag = long.TryParse(parameters[0], out value);
                                                        if (flag)
                                                        {
                                                            rs274XElement2.J = parameters[0];
                                                            rs274XElement2.ObjType = OBJECT_TYPE.ARC;
                                                        }
                                                        else
                                                        {
                                                            rs274XElement2.J = null;
                                                            rs274XElement2.Error = ERROR.INVALID_PRAM;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    long value = long.MinValue;
                                                    bool flag = long.TryParse(parameters[0], out value);
                                                    if (flag)
                                                    {
                                                        rs274XElement2.I = parameters[0];
                                                        rs274XElement2.ObjType = OBJECT_TYPE.ARC;
                                                    }
                                                    else
                                                    {
                                                        rs274XElement2.I = null;
                                                        rs274XElement2.Error = ERROR.INVALID_PRAM;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                long value = long.MinValue;
                                                bool flag = long.TryParse(parameters[0], out value);
                                                if (flag)
                                                {
                                                    rs274XElement2.Y = parameters[0];
                                                    rs274XElement2.ObjType = OBJECT_TYPE.LINE;
                                                }
                                                else
                                                {
                                                    rs274XElement2.Y = null;
                                                    rs274XElement2.Error = ERROR.INVALID_PRAM;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            long value = long.MinValue;
                                            bool flag = long.TryParse(parameters[0], out value);
                                            if (flag)
                                            {
                                                rs274XElement2.X = parameters[0];
                                                rs274XElement2.ObjType = OBJECT_TYPE.LINE;
                                            }
                                            else
                                            {
                                                rs274XElement2.X = null;
                                                rs274XElement2.Error = ERROR.INVALID_PRAM;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        string text2 = parameters[0];
                                        if (string.CompareOrdinal(text2, "01") != 0)
                                        {
                                            if (string.CompareOrdinal(text2, "02") != 0)
                                            {
                                                if (string.CompareOrdinal(text2, "03") != 0)
                                                {
                                                    // Any D number other than 01, 02 or 03 selects an
                                                    // aperture: Gn is forced to "54" and the pattern
                                                    // strips leading zeros, so D010 gives the code
                                                    // "D10", which is also stored in Dn.
                                                    rs274XElement2.Gn = "54";
                                                    rs274XElement2.D_Code = "D" + Renrano.Utility.Extension.String_.Sed(parameters[0], "s/0*(.*)/$1/g");
                                                    rs274XElement2.Dn = rs274XElement2.D_Code;
                                                }
                                                else
                                                {
                                                    rs274XElement2.Dn = "D03";
                                                    rs274XElement2.PenStauts = PEN_STATUS.FLASH;
                                                    rs274XElement2.ObjType = OBJECT_TYPE.FLASH;
                                                }
                                            }
                                            else
                                            {
                                                rs274XElement2.Dn = "D02";
                                                rs274XElement2.PenStauts = PEN_STATUS.DOWN;
                                                rs274XElement2.ObjType = OBJECT_TYPE.START;
                                            }
                                        }
                                        else
                                        {
                                            rs274XElement2.Dn = "D01";
                                            rs274XElement2.PenStauts = PEN_STATUS.UP;
                                        }
                                    }
                                }
                                else
                                {
                                    // Gn keeps the raw parameter, so codes without a case here,
                                    // such as "04", are stored but change nothing else. "00" is
                                    // matched only so that it does nothing.
                                    rs274XElement2.Gn = parameters[0];
                                    string gn = rs274XElement2.Gn;
                                    switch (gn)
                                    {
                                        case "00":
                                            break;
                                        case "01":
                                        case "10":
                                        case "11":
                                        case "12":
                                            rs274XElement2.LineInterp = LINE_INTERPOLATION.STRAIGHT;
                                            break;
                                        case "02":
                                            rs274XElement2.LineInterp = LINE_INTERPOLATION.CLOCKWISE;
                                            break;
                                        case "03":
                                            rs274XElement2.LineInterp = LINE_INTERPOLATION.UNCLOCKWISE;
                                            break;
                                        case "36":
                                            rs274XElement2.Fill = true;
                                            break;
                                        case "37":
                                            rs274XElement2.Fill = false;
                                            break;
                                        case "70":
                                            rs274XElement2.SetupSetting.Unit = UNIT.INCH;
                                            break;
                                        case "71":
                                            rs274XElement2.SetupSetting.Unit = UNIT.MM;
                                            break;
                                        default:
                                            // The inner switch only continues matching codes for
                                            // arc mode and coordinate mode. Unmatched codes fall
                                            // through with no effect.
                                            switch (gn)
                                            {
                                                case "74":
                                                    rs274XElement2.ArcInerp = ARC_INTERPOLATION._360_DISABLE;
                                                    break;
                                                case "75":
                                                    rs274XElement2.ArcInerp = ARC_INTERPOLATION._360_ENABLE;
                                                    break;
                                                case "90":
                                                    rs274XElement2.SetupSetting.CoordMode = COORD_MODE.ABSOLUTE;
                                                    break;
                                                case "91":
                                                    rs274XElement2.SetupSetting.CoordMode = COORD_MODE.INCREMENTAL;
                                                    break;
                                            }
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // A line number that does not parse sets Nn to null instead of
                                // flagging an error.
                                int value = -2147483648;
                                bool flag = int.TryParse(parameters[0], out value);
                                if (flag)
                                {
                                    rs274XElement2.Nn = value;
                                }
                                else
                                {
                                    rs274XElement2.Nn = null;
                                }
                            }
                        }
                    }
                }
                rs274XElement2.AdjustmentValue();
                if (rs274XElement2.ObjType == OBJECT_TYPE.NONE)
                {
                    rs274XElement2.ObjType = OBJECT_TYPE.SETTING;
                }
                // A separate copy is stored so that later edits to the returned element do not
                // alter the state the next line starts from.
                macro = (RS274XElement)rs274XElement2.Clone();
                result = rs274XElement2;
            }
            return result;
        }
    }
}
