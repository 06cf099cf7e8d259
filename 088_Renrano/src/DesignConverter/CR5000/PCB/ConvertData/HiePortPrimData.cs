/*
 * Holds a HiePort primitive read from the parsed design data and turns it into a PadStack with a
 * drill. SetDatas lets the base class read its children first, then takes the Layer number, the
 * shape under the Geometry node, and any remaining children that convert to PropertyData.
 * ToObjects uses the stored shape only when it implements IPad: the pad's drill and centre become
 * the pad stack's shared inner object and position. Without a drill, it returns an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// パッドスタック用データ
    /// </summary>
    [DataContract(Name = "HiePortPrimData", Namespace = "http://schema.example/2011/qconv")]
    public class HiePortPrimData : AbstractPrimitiveData
    {
        // ベースのレイヤ
        private long _HiePortLayer;

        // 配置部品名
        private string _HiePortBoardAssy;

        /// <summary>
        /// ジオメトリー
        /// </summary>
        private AbstractGeometryData _CircleGeometry;

        /// <summary>
        /// プロパティのリスト
        /// </summary>
        private ObservableCollection<PropertyData> _Property;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HiePortPrimData() : base()
        {
            // Property and CircleGeometry start non-null so SetDatas can add to the list and
            // ToObjects can test the shape before any data is read.
            _Property = new ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("Property", this);

            _CircleGeometry = new AbstractGeometryData();
            this.OnAfterPropertyChanged("CircleGeometry", this);
        }

        /// <summary>
        /// ベースとなるレイヤ 変更プロパティ
        /// </summary>
        [DataMember]
        public long HiePortLayer
        {
            get
            {
                return this._HiePortLayer;
            }

            set
            {
                if (!_HiePortLayer.Equals(value))
                {
                    OnBeforePropertyChanged("HiePortLayer", this);
                    _HiePortLayer = value;
                    OnAfterPropertyChanged("HiePortLayer", this);
                }
            }
        }

        /// <summary>
        /// 部品名 変更プロパティ
        /// </summary>
        [DataMember]
        public string HiePortBoardAssy
        {
            get
            {
                return this._HiePortBoardAssy;
            }

            set
            {
                // HiePortBoardAssy starts null, so its first assignment always raises the change
                // pair; later ones do so only when string Equals reports a difference. SetDatas in
                // this class never sets it.
                if (_HiePortBoardAssy == null || !_HiePortBoardAssy.Equals(value))
                {
                    OnBeforePropertyChanged("HiePortBoardAssy", this);
                    _HiePortBoardAssy = value;
                    OnAfterPropertyChanged("HiePortBoardAssy", this);
                }
            }
        }

        /// <summary>
        /// ジオメトリーの形状データ
        /// </summary>
        [DataMember]
        public AbstractGeometryData CircleGeometry
        {
            get
            {
                return this._CircleGeometry;
            }

            set
            {
                if (_CircleGeometry == null || !_CircleGeometry.Equals(value))
                {
                    OnBeforePropertyChanged("CircleGeometry", this);
                    _CircleGeometry = value;
                    OnAfterPropertyChanged("CircleGeometry", this);
                }
            }
        }

        /// <summary>
        /// プロパティリスト
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> Property
        {
            get
            {
                return this._Property;
            }

            set
            {
                if (_Property == null || !_Property.Equals(value))
                {
                    OnBeforePropertyChanged("Property", this);
                    _Property = value;
                    OnAfterPropertyChanged("Property", this);
                }
            }
        }


        /// <summary>
        /// 複製を返します
        /// </summary>
        /// <returns></returns>
        public virtual HiePortPrimData Clone()
        {
            // Shallow copy: the clone shares the CircleGeometry object and the same Property
            // collection, so a property added through one is seen by the other.
            return (HiePortPrimData)this.MemberwiseClone();
        }

        /// <summary>
        /// ParsecのデータをConvertDataに反映
        /// </summary>
        /// <param name="data"></param>
        public override void SetDatas(ParsecData data)
        {
            // The base class reads the node first; the loop below then skips every type name in
            // _baseSetTypes as well as the node's own name.
            base.SetDatas(data);

            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    var type = item.GetTypeName();

                    if (type == data.GetTypeName() || this._baseSetTypes.Contains(type)) { continue; }

                    if (type.Equals("Layer"))
                    {
                        // The layer number is parsed from the Layer child, and any error is
                        // reported against that child.
                        var layer = ParsecData.Commands[NumericData.Key].Excecute(item, data.GetTypeName()) as NumericData;
                        if (layer != null) this.HiePortLayer = layer.GetLong();
                        else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        
                    }
                    else if (type.Equals("Geometry"))
                    {
                        // Each child of the Geometry node is dispatched through the command table
                        // by its own type name with "Geometry" as context; when several parse to a
                        // shape, the last one is kept. A failure is reported against the Geometry
                        // node, not the child.
                        foreach (var item2 in item.Propertys)
                        {
                            var type2 = item2.GetTypeName();

                            if (type == type2) continue;

                            var geo = ParsecData.Commands[type2].Excecute(item2, type) as AbstractGeometryData;
                            if (geo != null) this.CircleGeometry = geo;
                            else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // Any other child may expand to several converted items; each PropertyData
                        // is appended to Property in order, and any other kind is reported as an
                        // error against that child.
                        foreach (var convData in item.ToConvertData(data.GetTypeName()))
                        {
                            if (convData is PropertyData) this.Property.Add(convData as PropertyData);
                            else CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// AbstractDataに変換したものを返します
        /// </summary>
        /// <returns></returns>
        public override List<AbstractData> ToObjects()
        {
            // Only a shape that implements IPad, such as CircleData, can yield a drill; for any
            // other shape the PadStack gets no inner objects.
            var padStack = new PadStack();
            var pad = this.CircleGeometry as IPad;
            if (pad != null)
            {
                var drill = pad.ToHoleObject();

                if (drill != null)
                {
                    // The drill is added to the stack and linked back to it as its parent. The
                    // stack's shared position is the pad centre, which for CircleData is in
                    // stored, unconverted units, and the net name is empty.
                    padStack.SharedInnerObjects.Add(drill);
                    drill.ParentData = padStack;
                    var center = pad.GetCenterPoint();
                    padStack.SharedPointX = center.X;
                    padStack.SharedPointY = center.Y;
                    padStack.NetName = string.Empty;
                }
            }

            // A stack without a drill is dropped, so callers get either one PadStack or an empty
            // list, never an empty PadStack.
            return padStack.SharedInnerObjects.Count() > 0 ? new List<AbstractData>() { padStack } : new List<AbstractData>();
        }
    }
}
