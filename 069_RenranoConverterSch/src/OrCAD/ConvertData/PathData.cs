/*
 * Gathers every point from a parsed path entry into PointList and turns the list into straight
 * Line segments, each joining one point to the next. SetDatas appends rather than replaces, so
 * calling it again on the same object extends the path. ToObjects builds an open chain of
 * segments, with no segment from the last point back to the first.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Type;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "PathData")]
    public class PathData : AbstractGeometryData
    {
        #region 変数宣言
        private ObservableCollection<PointData> pointList;
        #endregion

        public void SetDatas(OrCAD.ParsecData data)
        {
            if (data.Propertys != null)
            {
                // An entry whose property list is missing or has fewer than two entries is
                // reported as a whole with an empty parent type name, and nothing is added.
                if (data.Propertys.Count > 1)
                {
                    foreach (OrCAD.ParsecData subData in data.Propertys)
                    {
                        if (subData.GetTypeName() != data.GetTypeName())
                        {
                            ///引数からコマンドを実行
                            ///
                            var _list = subData.ToConvertData(data.GetTypeName());
                            foreach (AbstractParsecData _data in _list)
                            {
                                // Every point is kept in arrival order with no upper limit;
                                // non-point items are reported against their sub-entry.
                                if (_data is PointData)
                                {
                                    PointList.Add(_data as PointData);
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
            List<AbstractData> lineList = new List<AbstractData>();

            long netNo = (long)0;
            // Example: points (0,0), (0,0), (10,0), (10,5) give two lines, (0,0)-(10,0) and
            // (10,0)-(10,5), because the repeated point would make a zero-length segment. Fewer
            // than two points give an empty list.
            for (int i = 0; i < this.PointList.Count; i++)
            {
                long x = (long)this.PointList[i].PointX;
                long y = (long)this.PointList[i].PointY;
                if (i + 1 < this.PointList.Count)
                {
                    long x1 = (long)this.PointList[i + 1].PointX;
                    long y1 = (long)this.PointList[i + 1].PointY;
                    // The comparison uses the truncated values, so points such as (0.3,0) and
                    // (0.7,0) both become (0,0) and produce no line.
                    if (!(x == x1 && y == y1))
                    {
                        // Every line gets the same netNo of 0.
                        lineList.Add(new Line(LineType.Solid, 1, netNo, x, y, x1, y1));
                    }
                }
            }

            return lineList;
        }

        public PathData()
        {
            // A new object starts with an empty list, so SetDatas can append straight away.
            this.pointList = new ObservableCollection<PointData>();
            this.OnAfterPropertyChanged(nameof(this.PointList), this);
        }

        #region プロパティ
        [DataMember(Name = nameof(PointList))]
        public ObservableCollection<PointData> PointList
        {
            get { return this.pointList; }
            set
            {
                if (pointList == null || !pointList.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(PointList), this);
                    this.pointList = value;
                    this.OnAfterPropertyChanged(nameof(PointList), this);
                }
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// クラスのディープコピーを返します
        /// </summary>
        /// <returns>クラスのディープコピー</returns>
        public virtual PathData Clone()
        {
            return (PathData)this.MemberwiseClone();
        }

        #endregion
    }
}
