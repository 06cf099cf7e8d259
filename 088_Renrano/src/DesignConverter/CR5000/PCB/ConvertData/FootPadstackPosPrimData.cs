/*
 * Models a CR-5000 foot pattern padstack placement primitive. SetDatas fills it from parsed CR5000
 * data, collecting a placement point, an angle, attribute entries and padstack groups. ToObjects
 * expands each group into shared PCB objects and gives padstacks this primitive's net name and an
 * empty pin number. It then rotates every object about the origin by the angle and moves it to the
 * point. Property setters raise before-change and after-change notifications around each real
 * change.
 */
namespace Renrano.DesignConverter.CR5000.PCB.ConvertData {
    using Renrano.Data;
    using Renrano.Data.PCB;
    using AbstractData = Renrano.Data.PCB.AbstractData;
    using Renrano.DesignConverter.CR5000.ConvertData;
    using Renrano.DesignConverter.Utility;
    using Renrano.Utility.Converter;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// CR-5000フットパターン配置図形情報
    /// </summary>
    [DataContract(Name = "FootPadstackPosPrimData", Namespace = "http://schema.example/2011/qconv")]
    public class FootPadstackPosPrimData : AbstractPrimitiveData {
        #region instance val

        /// <summary>
        /// 座標
        /// </summary>
        private PointVertexData _Point;

        /// <summary>
        /// パッドスタック角度
        /// </summary>
        private double _PadstackAngle;

        /// <summary>
        /// ベアチップパッド1
        /// </summary>
        private bool _BarechipPad1;

        /// <summary>
        /// ワイヤボンドパッド1
        /// </summary>
        private bool _WirebondPad1;

        /// <summary>
        /// フットパターンパッドグループ情報
        /// </summary>
        private ObservableCollection<PadstackGroupData> _FootPadstackGroupSet;

        /// <summary>
        /// 属性情報
        /// </summary>
        private ObservableCollection<PropertyData> _Property;

        #endregion instance val

        #region DataMember

        /// <summary>
        /// 属性情報
        /// </summary>
        [DataMember]
        public ObservableCollection<PropertyData> Property {
            get { return this._Property; }
            // Notifies only when the value differs by Equals, and a null current field always
            // counts as a change. ObservableCollection compares by reference, so assigning another
            // collection with the same items still notifies.
            set { if(this._Property == null || !this._Property.Equals(value)) { this.OnBeforePropertyChanged("Property", this); this._Property = value; this.OnAfterPropertyChanged("Property", this); } }
        }

        /// <summary>
        /// 座標
        /// </summary>
        [DataMember]
        public PointVertexData Point {
            get { return this._Point; }
            set { if(this._Point == null || !this._Point.Equals(value)) { this.OnBeforePropertyChanged("Point", this); this._Point = value; this.OnAfterPropertyChanged("Point", this); } }
        }

        /// <summary>
        /// フットパターンパッドスタックグループ情報
        /// </summary>
        [DataMember]
        public ObservableCollection<PadstackGroupData> FootPadstackGroupSet {
            get { return this._FootPadstackGroupSet; }
            set { if(this._FootPadstackGroupSet == null || !this._FootPadstackGroupSet.Equals(value)) { this.OnBeforePropertyChanged("FootPadstackGroupSet", this); this._FootPadstackGroupSet = value; this.OnAfterPropertyChanged("FootPadstackGroupSet", this); } }
        }

        /// <summary>
        /// ワイヤボンドパッド1
        /// </summary>
        [DataMember]
        public bool WirebondPad1 {
            get { return this._WirebondPad1; }
            // Bools compare by value, so assigning the current value raises no notifications.
            set { if(!this._WirebondPad1.Equals(value)) { this.OnBeforePropertyChanged("WirebondPad1", this); this._WirebondPad1 = value; this.OnAfterPropertyChanged("WirebondPad1", this); } }
        }

        /// <summary>
        /// ベアチップパッド1
        /// </summary>
        [DataMember]
        public bool BarechipPad1 {
            get { return this._BarechipPad1; }
            set { if(!this._BarechipPad1.Equals(value)) { this.OnBeforePropertyChanged("BarechipPad1", this); this._BarechipPad1 = value; this.OnAfterPropertyChanged("BarechipPad1", this); } }
        }

        /// <summary>
        /// パッドスタック角度
        /// </summary>
        [DataMember]
        public double PadstackAngle {
            get { return this._PadstackAngle; }
            // double.Equals treats NaN as equal to NaN, so assigning NaN twice notifies only once.
            set { if(!this._PadstackAngle.Equals(value)) { this.OnBeforePropertyChanged("PadstackAngle", this); this._PadstackAngle = value; this.OnAfterPropertyChanged("PadstackAngle", this); } }
        }

        #endregion DataMember

        #region Constructor      

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FootPadstackPosPrimData() {
            // Creates empty collections and a default point so SetDatas can Add straight into them
            // and ToObjects can read Point without null checks; only after-change notifications
            // are raised here.
            this._Property = new System.Collections.ObjectModel.ObservableCollection<PropertyData>();
            this.OnAfterPropertyChanged("Property", this);
            this._FootPadstackGroupSet = new System.Collections.ObjectModel.ObservableCollection<PadstackGroupData>();
            this.OnAfterPropertyChanged("FootPadstackGroupSet", this);
            this._Point = new PointVertexData();
            this.OnAfterPropertyChanged("Point", this);
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// 文字列からオブジェクトを生成
        /// </summary>
        /// <param name="data">CR5000形式設計データ</param>
        public override void SetDatas(ParsecData data) {
            // The base class parses its shared part of the data before this type reads its own
            // entries.
            base.SetDatas(data);

            // 属性情報
            if(data.Propertys == null) { CommandCheck.Instance.SetErrorCommand(data, string.Empty); return; }
            // If the property list is missing, the error is logged with empty context and parsing
            // stops, leaving the constructor defaults in place.
            foreach(var item in data.Propertys) {
                var name = item.GetTypeName();
                // An entry carrying the enclosing data's own type name is skipped rather than
                // converted.
                if(name == data.GetTypeName()) {
                    continue;
                }

                // 角度を取得
                if(name.Equals("FootPadstackPosPrim.Angle")) {
                    // The angle entry is evaluated by the numeric command. A non-numeric result is
                    // logged with this primitive's type name and skipped, so PadstackAngle keeps
                    // its prior value (0 by default). A later valid angle entry overrides an
                    // earlier one.
                    var n = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                    if(n == null) { CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName()); continue; }

                    PadstackAngle = n.GetDouble();
                    continue;
                }

                // Every other entry is converted and sorted by result type. A point replaces the
                // current one, so the last point wins, while attributes and padstack groups
                // accumulate. Any other result logs the source entry, once for each unexpected
                // object it yields.
                foreach(var item2 in item.ToConvertData(data.GetTypeName())) {
                    if(item2 is PointVertexData) {
                        this.Point = item2 as PointVertexData;
                    } else if(item2 is PropertyData) {
                        this.Property.Add(item2 as PropertyData);
                    } else if(item2 is PadstackGroupData) {
                        this.FootPadstackGroupSet.Add(item2 as PadstackGroupData);
                    } else {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
        }

        /// <summary>
        /// コピーを生成
        /// </summary>
        /// <returns></returns>
        public virtual FootPadstackPosPrimData Clone() {
            // MemberwiseClone is shallow: the copy shares the same Point instance and both
            // collections, so changes made through either object show up in the other.
            return (FootPadstackPosPrimData)MemberwiseClone();
        }

        /// <summary>
        /// 変換基底取得
        /// </summary>
        /// <returns>データリスト</returns>
        public override List<AbstractData> ToObjects() {
            List<AbstractData> datas = new List<AbstractData>();
            List<AbstractData> result = new List<AbstractData>();

            // Groups are expanded in collection order, and their objects keep that order in the
            // returned list.
            foreach(var item in FootPadstackGroupSet) {
                foreach(var item2 in item.ToObjects()) {
                    if(item2 is PadStack) {
                        // Only padstacks are rebound to this primitive's net with a blank pin
                        // number; other objects are added unchanged.
                        item2.SharedNetName = PrimNet;
                        item2.SharedPinNo = string.Empty;
                        result.Add((item2 as PadStack));
                    } else {
                        result.Add(item2);
                    }
                }
            }

            foreach(var item in result) {
                // Rotation about the origin comes before the move so the angle turns objects in
                // the footprint's local frame. Moving first would swing them around the global
                // origin. Degree2Du converts the degree angle into the unit Rotate takes.
                item.Rotate(new System.Drawing.PointL(0L, 0L), UnitConverterD.Degree2Du(this.PadstackAngle), false);
                item.Move(Point.PointX, Point.PointY);
            }

            // A fresh list is returned and nothing is stored, so the caller owns it and each call
            // expands the groups again.
            datas.AddRange(result);

            return datas;
        }

        #endregion Method
    }
}
