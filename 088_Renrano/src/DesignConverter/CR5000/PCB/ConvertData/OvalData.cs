/*
 * Holds an oval pad shape read from design data (a reference point, width, height and angle) and
 * converts it to geometry in two ways. SetDatas copies the CORNER point and the three numeric
 * properties from a parsed node, reporting unknown or unreadable children to CommandCheck.
 * ToObjects builds a rotated oblong pad and returns its clearance outline as one polygon.
 * ToHoleObject derives a round or slot drill from the same width, height and angle. Both
 * conversions read Point, Width, Height and OvalAngle, so SetDatas is expected to run first; until
 * then the int and double fields hold zero.
 */
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Renrano.Type;
using System.Drawing;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(
    Name = "OvalData",
    Namespace = "http://schema.vendor.example/2011/qconv")]
    public partial class OvalData : AbstractGeometryData, IDrilledShape
    {
        #region Variables
        /// <summary>
        /// Created in the constructor so that ToObjects and GetCenterPoint can read it without a
        /// null check, until something assigns null.
        /// </summary>
        private PointVertexData point;
        private int width;
        private int height;
        /// <summary>
        /// Kept in degrees as parsed; it is converted with UnitConverterD.Degree2Du before it is
        /// used for the rotation or the hole orientation.
        /// </summary>
        private double ovalAngle;
        #endregion

        public OvalData()
        {
            this.point = new PointVertexData();
            base.OnAfterPropertyChanged("Point", this);
        }

        #region [Public Methods]
        [DataMember]
        public PointVertexData Point
        {
            get
            {
                return this.point;
            }
            set
            {
                // Change detection relies on PointVertexData.Equals. When the current point is
                // null, the new value is always stored and both notices are raised.
                if (this.point == null || !this.point.Equals(value))
                {
                    base.OnBeforePropertyChanged("Point", this);
                    this.point = value;
                    base.OnAfterPropertyChanged("Point", this);
                }
            }
        }

        [DataMember]
        public int Width
        {
            get
            {
                return this.width;
            }
            set
            {
                if (!this.width.Equals(value))
                {
                    base.OnBeforePropertyChanged("Width", this);
                    this.width = value;
                    base.OnAfterPropertyChanged("Width", this);
                }
            }
        }

        [DataMember]
        public int Height
        {
            get
            {
                return this.height;
            }
            set
            {
                if (!this.height.Equals(value))
                {
                    base.OnBeforePropertyChanged("Height", this);
                    this.height = value;
                    base.OnAfterPropertyChanged("Height", this);
                }
            }
        }

        [DataMember]
        public double OvalAngle
        {
            get
            {
                return this.ovalAngle;
            }
            set
            {
                if (!this.ovalAngle.Equals(value))
                {
                    base.OnBeforePropertyChanged("OvalAngle", this);
                    this.ovalAngle = value;
                    base.OnAfterPropertyChanged("OvalAngle", this);
                }
            }
        }

        public virtual OvalData Clone()
        {
            // Shallow copy: the clone shares the same PointVertexData instance as the original, so
            // moving one point moves both.
            return (OvalData)this.MemberwiseClone();
        }

        /// <summary> ParsecDataから情報を格納するメソッド </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // Each recognised child overwrites its property, so with a duplicate the last one
                // wins; unrecognised children are reported and otherwise ignored.
                foreach (ParsecData item in data.Propertys)
                {
                    string tmpTypeName = item.GetTypeName();

                    if (tmpTypeName == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(tmpTypeName,"CORNER"))
                    {
                        // Unlike the numeric cases, the CORNER command is looked up by the child's
                        // own type name and is given the parent's type name as its context.
                        PointVertexData pointVerte = ParsecData.Commands[tmpTypeName].Excecute(item, data.GetTypeName()) as PointVertexData;
                        if (pointVerte != null)
                        {
                            Point = pointVerte;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "OVAL_WIDTH"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            Width = numData.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "OVAL_HEIGHT"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            Height = numData.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "A_OVAL_ANG"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            OvalAngle = numData.GetDouble();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        #endregion

        public override System.Collections.Generic.List<AbstractData> ToObjects()
        {
            //内部計算は図面単位で行う
            long tempWitdh = EnvDatas.UnitConverter(this.Width);
            long tempHeight = EnvDatas.UnitConverter(this.Height);

            long tempW;
            long tempH;

            //横幅と縦幅が入れ替わっているかどうか
            if (45d < OvalAngle && OvalAngle < 135d || 225d < OvalAngle && OvalAngle < 315d)
            {
                tempW = tempWitdh;
                tempH = tempHeight;
            }
            else
            {
                tempW = tempHeight;
                tempH = tempWitdh;
            }

            //パッド部分作成
            OblongPad pad = new OblongPad(tempW, tempH, this.Point.PointX, this.Point.PointY, 1, AddObjectManager.LayerName);
            // The rotation uses the full OvalAngle on top of the size choice above, so the two
            // steps together set the pad's final orientation.
            pad.Rotate(new PointL(), UnitConverterD.Degree2Du(this.OvalAngle), false);

            //製品側のパッドの形にする
            Vectors tempV = pad.GetClearanceVectors(pad.Layer);

            //ポリゴンに変換
            Polygon polygon = new Polygon(1, AddObjectManager.LayerName);
            // Only the outline from GetClearanceVectors reaches the result; the OblongPad itself
            // is not returned.
            polygon.PathVertexes.AddRange(tempV.ToPathVertex(true));

            return new List<AbstractData>() { polygon };
        }

        public AbstractDrill ToHoleObject()
        {
            long height = EnvDatas.UnitConverter(this.Height);
            long width = EnvDatas.UnitConverter(this.Width);

            // Both drill size arguments come from PadList.Tolerance, not from the oval's
            // dimensions.
            long holeSize = PadList.Tolerance;
            // After this line and the next, length holds the larger converted dimension and width
            // the smaller one, whichever property held it.
            long length = System.Math.Max(height, width);
            width = System.Math.Min(height, width);

            // Equal sides give a round drill of that size, and the angle is not consulted at all.
            if (length == width)
            {
                return new RoundDrill(length, holeSize, holeSize, false);
            }

            long angle = Renrano.Utility.Math.Instance.NormalizeAngle(UnitConverterD.Degree2Du(OvalAngle));

            // These are the same bands as in ToObjects, but applied to the converted angle after
            // NormalizeAngle. Inside a band the pair is swapped: with converted sizes 30 and 10,
            // the slot receives 10, 30 instead of 30, 10.
            if (45000000000 < angle && angle < 135000000000 || 225000000000 < angle && angle < 315000000000)
            {
                //90度の場合は縦横を入れ替え、スロット形状にして返す
                long temp = length;
                length = width;
                width = temp;
            }

            return new SlotDrill(length, width, holeSize, holeSize, false);
        }

        public PointL GetCenterPoint()
        {
            // A new PointL is built on every call from the stored point's coordinates, so Point
            // must be non-null here.
            return new PointL(this.Point.PointX, this.Point.PointY);
        }
    }
}
