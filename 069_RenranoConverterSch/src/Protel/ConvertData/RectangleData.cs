/*
 * Holds one rectangle record parsed from a Protel schematic and turns it into a single Renrano
 * Rectangle. SetDatas runs first: it walks the record's name/value properties, keeps coordinates
 * and corner radii as raw strings, parses width, colors, fill flag and owner fields, and reports
 * anything unparsable or unknown to CommandCheck. ToObjects then reads those stored values,
 * converts them with UnitConverterD and returns a one-item list. Property setters raise
 * before/after change notifications only when the value actually changes, and the constructor
 * creates both points so SetDatas can write into them.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Utility.Converter;
using Renrano.Converter.Sch.Protel.Utility;

using LDObjects = Renrano.Data.AbstractData;
using RDObjects = Renrano.Data;
using SType = Renrano.Type;

using ParsecData = Renrano.Converter.Sch.Protel.ConvertData.ParsecData;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Only the [DataMember] properties below take part in data-contract serialization, under the
    /// contract name given here.
    /// </summary>
    [DataContract(Name = "RectangleData")]
    public class RectangleData : AbstractGeometryData
    {
        #region Method

        /// <summary>
        /// Combines each corner radius from its whole part and its fractional part, where the
        /// fraction counts in units of 1/100000. Example: CornerXRadius "2" with CornerXRadius_Frac
        /// "50000" gives 2.5; CornerYRadius "3" with no fraction gives 3; the result is 2.5.
        /// </summary>
        public double GetRadius()
        {
            double radius = 0.0f;
            {
                // A null, empty or non-numeric string makes TryParse fail, so the whole part falls
                // back to 0.
                if (double.TryParse(CornerXRadius, out radius) == false)
                    radius = 0.0f;

                // A fraction that does not parse is ignored rather than zeroing the radius.
                if (double.TryParse(CornerXRadius_Frac, out var frac) == true)
                    radius += frac / 100000;
            }

            double radius2;
            {
                if (double.TryParse(CornerYRadius, out radius2) == false)
                    radius2 = 0.0f;

                if (double.TryParse(CornerYRadius_Frac, out var frac) == true)
                    radius2 += frac / 100000;
            }

            // Returns the smaller of the two radii, so a corner that is rounded on only one axis
            // yields 0.
            return Math.Min(radius, radius2);
        }

        #endregion

        #region Operation

        /// <summary>
        /// Fills this object from one parsed record. A later property with the same name overwrites
        /// an earlier one. Names are compared with ordinal, case-sensitive equality.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys == null)
                return;

            // A record with at most one property returns without setting anything.
            if (data.Propertys.Count <= 1)
                return;

            foreach (var prop in data.Propertys)
            {
                // Skips the property that has the same record value as the record itself.
                if (data.GetRecord() == prop.GetRecord())
                    continue;

                string typename = prop.GetTypeName();

                if (string.Equals(typename, "X1"))                    StartPoint.X = prop.Data;
                else if (string.Equals(typename, "X1_FRAC"))          StartPoint.X_Frac = prop.Data;
                else if (string.Equals(typename, "Y1"))               StartPoint.Y = prop.Data;
                else if (string.Equals(typename, "Y1_FRAC"))          StartPoint.Y_Frac = prop.Data;
                else if (string.Equals(typename, "X2"))               EndPoint.X = prop.Data;
                else if (string.Equals(typename, "X2_FRAC"))          EndPoint.X_Frac = prop.Data;
                else if (string.Equals(typename, "Y2"))               EndPoint.Y = prop.Data;
                else if (string.Equals(typename, "Y2_FRAC"))          EndPoint.Y_Frac = prop.Data;
                else if (string.Equals(typename, "CORNERXRADIUS"))    CornerXRadius = prop.Data;
                else if (string.Equals(typename, "CORNERXRADIUS_FRAC")) CornerXRadius_Frac = prop.Data;
                else if (string.Equals(typename, "CORNERYRADIUS"))      CornerYRadius = prop.Data;
                else if (string.Equals(typename, "CORNERYRADIUS_FRAC")) CornerYRadius_Frac = prop.Data;
                else if (string.Equals(typename, "LINEWIDTH"))
                {
                    // The width code is parsed as an int even though LineWidth is a double;
                    // ToObjects maps codes 0 to 3 to a thickness.
                    if (int.TryParse(prop.Data, out int val))
                        LineWidth = val;
                    else
                        CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                }
                else if (string.Equals(typename, "COLOR"))
                {
                    if (uint.TryParse(prop.Data, out var val))
                        LineColor = ColorHelper.ToColor(val);
                    else
                        CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                }
                else if (string.Equals(typename, "AREACOLOR"))
                {
                    if (uint.TryParse(prop.Data, out var val))
                        FilledColor = ColorHelper.ToColor(val);
                    else
                        CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                }
                else if (string.Equals(typename, "ISSOLID"))
                    Filled = (prop.Data == "T");
                else if (string.Equals(typename, "OWNERINDEX"))
                {
                    if (int.TryParse(prop.Data, out int val))
                        OwernerDisplayMode = val;
                    else
                        CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                }
                else if (string.Equals(typename, "OWNERPARTID"))
                {
                    if (int.TryParse(prop.Data, out int ownerPartId))
                        OwernerPartID = ownerPartId;
                    else
                        CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
                }
                else
                    CommandCheck.Instance.SetErrorCommand(prop, data.GetRecord());
            }
        }

        #endregion

        #region AbstractData-Operation

        /// <summary>
        /// Builds the Renrano rectangle. It reads StartPoint, EndPoint, the corner radii,
        /// LineWidth, both colors and Filled, so SetDatas should have run first.
        /// </summary>
        public override List<LDObjects> ToObjects()
        {
            RDObjects.Rectangle rect = new();

            // Each coordinate is passed through Inch2Du and the result is divided by 100; the
            // radius on the next lines is scaled the same way.
            rect.SharedStartPointX = UnitConverterD.Inch2Du(StartPoint.GetPointX()) / 100;
            rect.SharedStartPointY = UnitConverterD.Inch2Du(StartPoint.GetPointY()) / 100;
            rect.SharedEndPointX = UnitConverterD.Inch2Du(EndPoint.GetPointX()) / 100;
            rect.SharedEndPointY = UnitConverterD.Inch2Du(EndPoint.GetPointY()) / 100;
            rect.SharedRadius = UnitConverterD.Inch2Du(GetRadius()) / 100;

            switch (LineWidth)
            {
                // Width code 0 maps to a fixed 0.01 mm thickness rather than to an inch-based
                // value.
                case 0:
                    {
                        rect.SharedThickness = UnitConverterD.Mm2Du(0.01);
                    }
                    break;
                case 1:
                    {
                        // Codes 1, 2 and 3 map to Inch2Du of 1, 3 and 5, each divided by 100.
                        rect.SharedThickness = UnitConverterD.Inch2Du(1.0f) / 100;
                    }
                    break;
                default:
                    {
                        if (LineWidth == 2)
                            rect.SharedThickness = UnitConverterD.Inch2Du(3.0f) / 100;
                        else if (LineWidth == 3)
                            rect.SharedThickness = UnitConverterD.Inch2Du(5.0f) / 100;
                    }
                    break;
            }

            // Adding 0xff000000 sets the alpha byte to 0xff when the stored color's top byte is
            // zero, for example 0x000000FF becomes 0xFF0000FF.
            rect.SharedLineColor = LineColor + 0xff000000;
            rect.SharedFilledColor = FilledColor + 0xff000000;
            // The line type is always set to Solid; no dash style is read from the record.
            rect.SharedLineType = SType.LineType.Solid;

            if (Filled == true)
                rect.SharedFilledType = SType.FilledType.Fill;
            else
                rect.SharedFilledType = SType.FilledType.Null;

            // Any rounded corner adds a RoundRectangleToRectangle entry to the failed-conversion
            // list. SharedRadius is still set above.
            if (GetRadius() > 0.0f)
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.RoundRectangleToRectangle);

            // Always returns exactly one object.
            return new List<LDObjects>() { rect };
        }

        #endregion

        /// <summary>
        /// Creates both points so that SetDatas can assign StartPoint.X and similar members without
        /// first creating a point.
        /// </summary>
        public RectangleData()
        {
            // Writes the fields directly and skips the setters' before-change call, then raises
            // only the after-change notification.
            endPoint = new();
            OnAfterPropertyChanged("EndPoint", this);

            startPoint = new();
            OnAfterPropertyChanged("StartPoint", this);
        }

        #region Variables

        /// <summary>
        /// Stored as the uint returned by ColorHelper.ToColor; alpha is added only in ToObjects.
        /// </summary>
        uint lineColor;

        /// <summary>
        /// Holds the integer width code from SetDatas, not a physical thickness.
        /// </summary>
        double lineWidth;

        uint filledColor;

        bool filled;

        PointData startPoint;

        PointData endPoint;

        /// <summary>
        /// The corner radius fields keep the unparsed text so GetRadius can combine the whole and
        /// fractional parts later.
        /// </summary>
        string? cornerXRadius;

        string? cornerXRadiusFrac;

        string? cornerYRadius;

        string? cornerYRadiusFrac;

        #endregion
        #region Properties

        [DataMember]
        public uint LineColor
        {
            get { return (lineColor); }
            set
            {
                // Equal values return early, so no notification fires for a no-op assignment.
                if (lineColor.Equals(value) == true) return;
                OnBeforePropertyChanged("LineColor", this);
                lineColor = value;
                OnAfterPropertyChanged("LineColor", this);
            }
        }

        [DataMember]
        public double LineWidth
        {
            get { return (lineWidth); }
            set
            {
                // Double equality is exact, so any difference in the value triggers notifications.
                if (lineWidth.Equals(value) == true) return;
                OnBeforePropertyChanged("LineWidth", this);
                lineWidth = value;
                OnAfterPropertyChanged("LineWidth", this);
            }
        }

        [DataMember]
        public uint FilledColor
        {
            get { return (filledColor); }
            set
            {
                if (filledColor.Equals(value) == true) return;
                OnBeforePropertyChanged("FilledColor", this);
                filledColor = value;
                OnAfterPropertyChanged("FilledColor", this);
            }
        }

        [DataMember]
        public bool Filled
        {
            get { return (filled); }
            set
            {
                if (filled.Equals(value) == true) return;
                OnBeforePropertyChanged("Filled", this);
                filled = value;
                OnAfterPropertyChanged("Filled", this);
            }
        }

        [DataMember]
        public PointData StartPoint
        {
            get { return (startPoint); }
            set
            {
                // When the field is still null, the Equals call is skipped to avoid a null
                // dereference, and the assignment always notifies.
                if (startPoint == null)
                {
                    OnBeforePropertyChanged("StartPoint", this);
                    startPoint = value;
                    OnAfterPropertyChanged("StartPoint", this);
                    return;
                }

                // Uses PointData.Equals to decide whether the new point differs from the current
                // one.
                if (startPoint.Equals(value) == true) return;
                OnBeforePropertyChanged("StartPoint", this);
                startPoint = value;
                OnAfterPropertyChanged("StartPoint", this);
            }
        }

        [DataMember]
        public PointData EndPoint
        {
            get { return (endPoint); }
            set
            {
                // Same null guard as StartPoint: the first assignment over a null field always
                // notifies.
                if (endPoint == null)
                {
                    OnBeforePropertyChanged("EndPoint", this);
                    endPoint = value;
                    OnAfterPropertyChanged("EndPoint", this);
                    return;
                }

                if (endPoint.Equals(value) == true) return;
                OnBeforePropertyChanged("EndPoint", this);
                endPoint = value;
                OnAfterPropertyChanged("EndPoint", this);
            }
        }

        [DataMember]
        public string CornerXRadius
        {
            get { return (cornerXRadius); }
            set
            {
                // While the field is null, any assignment notifies, even assigning null again.
                if (cornerXRadius == null)
                {
                    OnBeforePropertyChanged("CornerXRadius", this);
                    cornerXRadius = value;
                    OnAfterPropertyChanged("CornerXRadius", this);
                    return;
                }

                // String.Equals is ordinal, so "2" and "2.0" count as different values.
                if (cornerXRadius.Equals(value) == true) return;
                OnBeforePropertyChanged("CornerXRadius", this);
                cornerXRadius = value;
                OnAfterPropertyChanged("CornerXRadius", this);
            }
        }

        [DataMember]
        public string CornerXRadius_Frac
        {
            get { return (cornerXRadiusFrac); }
            set
            {
                // Same null-first pattern as CornerXRadius, applied to the fractional part.
                if (cornerXRadiusFrac == null)
                {
                    OnBeforePropertyChanged("CornerXRadius_Frac", this);
                    cornerXRadiusFrac = value;
                    OnAfterPropertyChanged("CornerXRadius_Frac", this);
                    return;
                }

                if (cornerXRadiusFrac.Equals(value) == true) return;
                OnBeforePropertyChanged("CornerXRadius_Frac", this);
                cornerXRadiusFrac = value;
                OnAfterPropertyChanged("CornerXRadius_Frac", this);
            }
        }

        [DataMember]
        public string CornerYRadius
        {
            get { return (cornerYRadius); }
            set
            {
                // Same null-first pattern, for the Y radius.
                if (cornerYRadius == null)
                {
                    OnBeforePropertyChanged("CornerYRadius", this);
                    cornerYRadius = value;
                    OnAfterPropertyChanged("CornerYRadius", this);
                    return;
                }

                if (cornerYRadius.Equals(value) == true) return;
                OnBeforePropertyChanged("CornerYRadius", this);
                cornerYRadius = value;
                OnAfterPropertyChanged("CornerYRadius", this);
            }
        }

        [DataMember]
        public string CornerYRadius_Frac
        {
            get { return (cornerYRadiusFrac); }
            set
            {
                // Same null-first pattern, for the Y fraction.
                if (cornerYRadiusFrac == null)
                {
                    OnBeforePropertyChanged("CornerYRadius_Frac", this);
                    cornerYRadiusFrac = value;
                    OnAfterPropertyChanged("CornerYRadius_Frac", this);
                    return;
                }

                if (cornerYRadiusFrac.Equals(value) == true) return;
                OnBeforePropertyChanged("CornerYRadius_Frac", this);
                cornerYRadiusFrac = value;
                OnAfterPropertyChanged("CornerYRadius_Frac", this);
            }
        }

        #endregion
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares the same StartPoint and
        /// EndPoint instances with the original; changing a point's members through one is visible
        /// through the other.
        /// </summary>
        public virtual RectangleData Clone()
        {
            return (RectangleData)MemberwiseClone();
        }
    }
}
