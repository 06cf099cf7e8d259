/*
 * Collects two corner points from a parsed rectangle entry and turns them into one Rectangle.
 * SetDatas fills StartPoint and then EndPoint in arrival order. It reports extra points and
 * non-point items through CommandCheck. ToObjects passes both corners on unchanged, as doubles,
 * without sorting them into low and high corners.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Type;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "RectangleData")]
    public class RectangleData : AbstractGeometryData
    {
        #region 変数宣言
        /// <summary>
        /// These fields have no access modifier and so are private by default.
        /// </summary>
        PointData startPoint;
        PointData endPoint;
        #endregion

        public void SetDatas(OrCAD.ParsecData data)
        {
            if (data.Propertys != null)
            {
                // An entry whose property list is missing or has fewer than two entries is
                // reported against the whole entry with an empty parent type name, and both
                // corners stay as they were.
                if (data.Propertys.Count > 1)
                {
                    bool isFirst = true;
                    bool isSecond = true;
                    foreach (OrCAD.ParsecData subData in data.Propertys)
                    {
                        // Sub-entries sharing the parent's type name are skipped without being
                        // reported.
                        if (subData.GetTypeName() != data.GetTypeName())
                        {
                            ///引数からコマンドを実行
                            ///
                            var _list = subData.ToConvertData(data.GetTypeName());
                            foreach (AbstractParsecData _data in _list)
                            {
                                if (_data is PointData)
                                {
                                    // The first point becomes StartPoint and the second EndPoint,
                                    // so swapping their order in the input swaps the corners
                                    // passed on.
                                    if (isFirst)
                                    {
                                        this.StartPoint = _data as OrCAD.ConvertData.PointData;
                                        isFirst = false;
                                    }
                                    else if (isSecond)
                                    {
                                        this.EndPoint = _data as OrCAD.ConvertData.PointData;
                                        isSecond = false;
                                    }
                                    else
                                    {
                                        // A third point or later is reported against its sub-entry
                                        // and dropped.
                                        CommandCheck.Instance.SetErrorCommand(subData, data.GetTypeName());
                                    }
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(subData, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override List<AbstractData> ToObjects()
        {
            // Coordinates go in without the long casts the other shapes use, so fractional values
            // reach the Rectangle as they are. For example, start (10.5, 20) and end (0, 0) are
            // passed in that order and with those values.
            Rectangle rectangle = new Rectangle(LineType.Solid, FilledType.Null, 0, 0, 0, this.StartPoint.PointX, this.StartPoint.PointY, this.EndPoint.PointX, this.EndPoint.PointY);

            return new List<Data.AbstractData>() { rectangle };
        }

        /// <summary>
        /// Both corners start as new PointData objects with after-change notices, so a freshly
        /// built object has no null corners.
        /// </summary>
        public RectangleData()
        {
            this.endPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(EndPoint), this);

            this.startPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(StartPoint), this);
        }

        #region プロパティ

        [DataMember]
        public PointData StartPoint
        {
            get { return this.startPoint; }
            set
            {
                // The value is stored, with change notices before and after, only when no point is
                // held yet or the new one is not Equal to the current one; EndPoint follows the
                // same rule.
                if (startPoint == null || !startPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(StartPoint), this);
                    this.startPoint = value;
                    this.OnAfterPropertyChanged(nameof(StartPoint), this);
                }
            }
        }

        [DataMember]
        public PointData EndPoint
        {
            get { return this.endPoint; }
            set
            {
                if (endPoint == null || !endPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(EndPoint), this);
                    this.endPoint = value;
                    this.OnAfterPropertyChanged(nameof(EndPoint), this);
                }
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// クラスのディープコピーを返します
        /// </summary>
        /// <returns>クラスのディープコピー</returns>
        public virtual RectangleData Clone()
        {
            return (RectangleData)this.MemberwiseClone();
        }

        #endregion
    }
}
