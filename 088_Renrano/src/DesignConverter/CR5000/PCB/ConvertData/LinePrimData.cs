/*
 * Holds one line primitive read from the parsed design and converts it either to plain line
 * objects or to routed wiring. SetDatas fills LineGeometry and the Property list from the child
 * nodes of the parsed element. ToObjects then chooses its output by whether PrimNet, held by the
 * base class, is empty. Setters raise before and after notifications around each real change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = "LinePrimData", Namespace = "http://schema.qconv.example/2011/qconv")]
    public class LinePrimData : AbstractPrimitiveData
    {
        private LineData _LineGeometry;
        private ObservableCollection<PropertyData> _Property;

        /// <summary>
        /// Starts with an empty Property list and an empty LineData so SetDatas can append and
        /// ToObjects can read LineGeometry without null checks.
        /// </summary>
        public LinePrimData()
            : base()
        {
            _Property = new ObservableCollection<PropertyData>();
            OnAfterPropertyChanged(nameof(Property), this);
            _LineGeometry = new LineData();
            OnAfterPropertyChanged(nameof(LineGeometry), this);
        }


        #region プロパティ

        [DataMember]
        public LineData LineGeometry
        {
            get => _LineGeometry;
            set
            {
                if (_LineGeometry == null || !_LineGeometry.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(LineGeometry), this);
                    _LineGeometry = value;
                    OnAfterPropertyChanged(nameof(LineGeometry), this);
                }
            }
        }

        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get => _Property;
            set
            {
                if (_Property == null || !_Property.Equals(value))
                {
                    OnBeforePropertyChanged(nameof(Property), this);
                    _Property = value;
                    OnAfterPropertyChanged(nameof(Property), this);
                }
            }
        }

        #endregion


        #region プロパティ以外のPublicメンバ

        /// <summary>
        /// コピー
        /// </summary>
        /// <returns></returns>
        public virtual LinePrimData Clone()
        {
            // Shallow copy: the clone shares LineGeometry and the Property collection with this
            // instance.
            return MemberwiseClone() as LinePrimData;
        }

        /// <summary>
        /// ロードデータの取得
        /// </summary>
        /// <param name="data"></param>
        public override void SetDatas(ParsecData data)
        {
            base.SetDatas(data);
            // A node with no children is flagged as an error with an empty parent name, and
            // nothing further is read.
            if (data.Propertys == null)
            {
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            foreach (var property in data.Propertys)
            {
                var propertyName = property.GetTypeName();
                // Children sharing this element's type name or listed in _baseSetTypes are not
                // read here.
                if (propertyName == data.GetTypeName() || _baseSetTypes.Contains(propertyName))
                    continue;

                if (propertyName.Equals(LineData.Key))
                {
                    // Each shape in the line node is converted by the command registered for its
                    // type name, with the line key as context; if several convert, the last one
                    // becomes LineGeometry, and a shape that does not yield LineData is flagged.
                    foreach (ParsecData shape in property.Propertys)
                    {
                        string shapeType = shape.GetTypeName();
                        if (!(propertyName == shapeType))
                        {
                            var surfaceData = ParsecData.Commands[shapeType].Excecute(shape, propertyName) as LineData;
                            if (surfaceData != null)
                                LineGeometry = surfaceData;
                            else
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                        }
                    }
                }
                else
                {
                    // Other children go through generic conversion; PropertyData results are kept
                    // and anything else is flagged against this element.
                    var item = property.ToConvertData(data.GetTypeName());
                    foreach (var type in item)
                    {
                        if (type is PropertyData)
                        {
                            Property.Add(type as PropertyData);
                        }
                        else
                            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }

            }
            return;
        }

        #endregion


        #region 出力変換メソッド

        public override List<AbstractData> ToObjects()
        {
            var objList = new List<AbstractData>();

            //ネット未指定の場合はライン化する
            if (string.IsNullOrEmpty(PrimNet))
            {
                objList.AddRange(LineGeometry.ToObjects());
                return objList;
            }
            //ネット指定の場合はライン化して配線データを作る
            else
            {
                // Route objects from LineGeometry are tagged with PrimNet: arcs are rebuilt as
                // ArcRoute objects with the same centre, radius, end points, thickness, direction
                // and layer, plus the net name.
                foreach(var item in LineGeometry.ToRouteObjects())
                {
                    if(item.ItemType.Equals(PCBItemType.Arc))
                    {
                        var arc = new ArcRoute(PrimNet
                                              , item.SharedPointX, item.SharedPointY, item.SharedRadius
                                              , item.SharedStartPointX, item.SharedStartPointY
                                              , item.SharedEndPointX, item.SharedEndPointY
                                              , item.SharedLineThickness, item.SharedIsClockwise, item.SharedLayer);

                        objList.Add(arc);
                    }
                    else
                    {
                        // Non-arc route objects are not copied; the net name is written onto the
                        // item that LineGeometry returned.
                        item.SharedNetName = PrimNet;
                        objList.Add(item);
                    }
                }
                return objList;

            }
        }

        #endregion
    }
}
