/*
 * Holds the location and color of one parsed record. SetDatas walks the record's properties,
 * copies the LOCATION.X, LOCATION.Y and _FRAC parts into the PointData held in Point, and copies
 * COLOR into Color, reporting a COLOR that will not parse to CommandCheck. Each property setter
 * raises a before and an after change notification and does nothing when the value is unchanged.
 * ToObjects yields an empty list, so this record adds no output objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Media;
using Renrano.Converter.Sch.Protel.Utility;
using QData = Renrano.Data;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// NoERC用クラス
    /// </summary>
    [DataContract(Name = "NoSOLDAFENData")]
    public class NoSOLDAFENData : AbstractParsecData
    {
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public NoSOLDAFENData()
        {
            // Point starts as a PointData with "0" in all four parts, so a record without LOCATION
            // properties keeps the position 0,0.
            point = new PointData();
            OnAfterPropertyChanged("NoSOLDAFENData", this);
        }

        #endregion

        #region Method

        /// <summary>
        /// パースデータからデータを設定する
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // A record with one property or fewer is ignored and nothing is set.
                if (data.Propertys.Count > 1)
                {
                    var templist = new Dictionary<string, PointData>();

                    foreach (var item in data.Propertys)
                    {
                        // Properties that share data's own record are skipped; only the other
                        // properties are read.
                        if (data.GetRecord() != item.GetRecord())
                        {
                            var type = item.GetTypeName();
                            // Any property name not listed below falls through with no effect and
                            // no error.
                            switch (type)
                            {
                                case "LOCATION.X":
                                    // Whole and fractional parts are stored as raw strings;
                                    // PointData.GetPointX and GetPointY combine them later, e.g.
                                    // "10" with "50000" gives 10.5.
                                    Point.X = item.Data;
                                    break;
                                case "LOCATION.X_FRAC":
                                    Point.X_Frac = item.Data;
                                    break;
                                case "LOCATION.Y":
                                    Point.Y = item.Data;
                                    break;
                                case "LOCATION.Y_FRAC":
                                    Point.Y_Frac = item.Data;
                                    break;
                                case "COLOR":
                                    // A COLOR that is not an unsigned integer leaves Color
                                    // unchanged and is reported with the record's type name.
                                    if (uint.TryParse(item.Data, out var x1))
                                    {
                                        Color = ColorHelper.ToColor(x1);
                                    }
                                    else
                                    {
                                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                                    }
                                    break;
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// クラスのリストに変換して返す
        /// </summary>
        /// <returns></returns>
        public override List<QData.AbstractData> ToObjects()
        {
            // Returns an empty list, not null.
            return new List<QData.AbstractData>();
        }

        #endregion

        #region Property

        /// <summary>
        /// 中心座標（x,y)
        /// </summary>
        private PointData point;

        [DataMember]
        public PointData Point
        {
            get
            {
                return this.point;
            }
            set
            {
                // Assigning a value equal to the current point raises no notifications.
                if (this.point != null && this.point.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("Point", this);
                this.point = value;
                OnAfterPropertyChanged("Point", this);
            }
        }

        /// <summary>
        /// 色
        /// </summary>
        private uint color;

        [DataMember]
        public uint Color
        {
            get
            {
                return this.color;
            }
            set
            {
                if (this.color == value)
                {
                    return;
                }
                OnBeforePropertyChanged("Color", this);
                this.color = value;
                OnAfterPropertyChanged("Color", this);
            }
        }

        #endregion

        #region Clone
        public virtual NoSOLDAFENData Clone()
        {
            // The copy is shallow: the clone shares the same PointData instance, so changing
            // clone.Point.X also changes the original's point.
            return (NoSOLDAFENData)MemberwiseClone();
        }
        #endregion
    }

}
