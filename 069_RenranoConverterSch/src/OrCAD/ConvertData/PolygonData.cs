/*
 * Gathers every point from a parsed polygon entry into PointList and turns them into a single
 * Polygon with one vertex per point. SetDatas appends to the list, so repeated calls add vertices,
 * and non-point items are reported through CommandCheck. Clone gives the copy a vertex collection
 * of its own.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Collection;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "PolygonData")]
    public class PolygonData : AbstractGeometryData
    {
        #region 変数宣言
        private ObservableCollection<PointData> pointList;
        #endregion

        public void SetDatas(OrCAD.ParsecData data)
        {
            if (data.Propertys != null)
            {
                // An entry whose property list is missing or has fewer than two entries is
                // reported as a whole with an empty parent type name, and no vertex is added.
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
                                if (_data is PointData)
                                {
                                    // Points are appended in arrival order, which becomes the
                                    // vertex order; repeated points are kept.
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
            Polygon polygon = new Polygon(LineType.Solid, FilledType.Null, 0, 0, 0);
            // X and Y go into two separate lists on the polygon, kept in step by index, so vertex
            // i is (PointX[i], PointY[i]). Each coordinate is cut to a whole number by the long
            // cast. No closing vertex is added, and an empty PointList gives a polygon with no
            // vertices.
            for (int i = 0; i < PointList.Count; i++)
            {
                PointData pointData = PointList[i];
                polygon.PointX.Add((long)pointData.PointX);
                polygon.PointY.Add((long)pointData.PointY);
            }

            return new List<Data.AbstractData>() { polygon };
        }

        public PolygonData()
        {
            // A new object starts with an empty vertex list rather than null.
            this.pointList = new ObservableCollection<PointData>();
            this.OnAfterPropertyChanged(nameof(PointList), this);
        }

        #region プロパティ
        [DataMember(Name = nameof(PointList))]
        public ObservableCollection<PointData> PointList
        {
            get { return this.pointList; }
            set
            {
                // The collection is replaced, with change notices before and after, only when none
                // is held yet or the new one is not Equal to the current one.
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
        public virtual PolygonData Clone()
        {
            // The clone gets its own vertex collection, separate from the original.
            PolygonData clone = (PolygonData)this.MemberwiseClone();
            // The new collection holds the same PointData objects, so a change made to a point
            // through either object shows in both; a null list stays null.
            clone.pointList = this.pointList == null ? null : new ObservableCollection<PointData>(this.pointList);
            return clone;
        }

        #endregion
    }
}
