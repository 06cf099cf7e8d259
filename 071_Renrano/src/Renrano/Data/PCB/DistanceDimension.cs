using ProtoBuf;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [DataContract(Name = "DistanceDimension", Namespace = "http://schemas.vendor.example/2011/pcb")]
    [ProtoContract]
    public class DistanceDimension : AbstractDimension
    {
        private string lengthDimensionTypeField ;
        
        private int targetID1Field ;
        
        private string targetPointType1Field ;
        
        private int targetID2Field ;
        
        private string targetPointType2Field ;
        private int targetLayer1Field ;

        private string targetLayerType1Field;

        private int targetLayer2Field;

        private string targetLayerType2Field;

        public override void Draw(IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state)
        {
            engine.DrawDimension(this, state);
        }
        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            RotateObject(this, origin, EditTargets.Point);
        }
        /// <summary>
        /// 任意の回転角で回転します(要素のすべてのパラメーターが変化しますので、この要素だけでなく接続する要素すべてが変化することに注意してください)
        /// </summary>
        /// <param name="origin">回転中心</param>
        /// <param name="angle">回転角度(0.01度単位)</param>
        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, EditTargets.Point, angle);
        }
        /// <summary>
        /// 左右反転（ミラー）させます
        /// </summary>
        /// <param name="origin">反転中心</param>
        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            MirrorObject(this, origin, EditTargets.Point, false);
        }
        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, EditTargets.Point, true);
        }
        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);
            RelativePointX += moveX;
            RelativePointY += moveY;
        }

#region OnVisualChanged系

        protected override void OnVisualPositionChanged(bool fromOther)
        {
            if (!fromOther)
            {
                RefreshDrawData();
            }
            base.OnVisualPositionChanged(fromOther);
        }
        protected override void OnVisualDrawingChanged()
        {
            RefreshDrawData();
            base.OnVisualDrawingChanged();
        }
        #endregion

        public DistanceDimension()
        {
        }

        [DataMemberAttribute]
        public string LengthDimensionType {
            get {
                return this.lengthDimensionTypeField;
            }
            set {
                if ((this.lengthDimensionTypeField == null)) {
                    this.OnBeforePropertyChanged("LengthDimensionType", this);
                    this.lengthDimensionTypeField = value;
                    this.OnAfterPropertyChanged("LengthDimensionType", this);
                }
                else {
                    if ((this.lengthDimensionTypeField.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("LengthDimensionType", this);
                        this.lengthDimensionTypeField = value;
                        this.OnAfterPropertyChanged("LengthDimensionType", this);
                    }
                }
            }
        }
        
        [DataMemberAttribute]
        public int TargetID1 {
            get
            {
                return this.targetID1Field;
            }
            set
            {
                if ((this.targetID1Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetID1", this);
                    this.targetID1Field = value;
                    this.OnAfterPropertyChanged("TargetID1", this);
                }
            }
        }
        
        [DataMemberAttribute]
        public string TargetPointType1 {
            get {
                return this.targetPointType1Field;
            }
            set {
                if ((this.targetPointType1Field == null)) {
                    this.OnBeforePropertyChanged("TargetPointType1", this);
                    this.targetPointType1Field = value;
                    this.OnAfterPropertyChanged("TargetPointType1", this);
                }
                else {
                    if ((this.targetPointType1Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("TargetPointType1", this);
                        this.targetPointType1Field = value;
                        this.OnAfterPropertyChanged("TargetPointType1", this);
                    }
                }
            }
        }
        
        [DataMemberAttribute]
        public int TargetID2 {
            get
            {
                return this.targetID2Field;
            }
            set
            {
                if ((this.targetID2Field.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("TargetID2", this);
                    this.targetID2Field = value;
                    this.OnAfterPropertyChanged("TargetID2", this);
                }
            }
        }
        
        [DataMemberAttribute]
        public string TargetPointType2 {
            get {
                return this.targetPointType2Field;
            }
            set {
                if ((this.targetPointType2Field == null)) {
                    this.OnBeforePropertyChanged("TargetPointType2", this);
                    this.targetPointType2Field = value;
                    this.OnAfterPropertyChanged("TargetPointType2", this);
                }
                else {
                    if ((this.targetPointType2Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("TargetPointType2", this);
                        this.targetPointType2Field = value;
                        this.OnAfterPropertyChanged("TargetPointType2", this);
                    }
                }
            }
        }
        
        [DataMemberAttribute]
        public int TargetLayer1 {
            get {
                return this.targetLayer1Field;
            }
            set {
                if ((this.targetLayer1Field.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TargetLayer1", this);
                    this.targetLayer1Field = value;
                    this.OnAfterPropertyChanged("TargetLayer1", this);
                }
            }
        }
        
        [DataMemberAttribute]
        public string TargetLayerType1 {
            get {
                return this.targetLayerType1Field;
            }
            set {
                if ((this.targetLayerType1Field == null)) {
                    this.OnBeforePropertyChanged("TargetLayerType1", this);
                    this.targetLayerType1Field = value;
                    this.OnAfterPropertyChanged("TargetLayerType1", this);
                }
                else {
                    if ((this.targetLayerType1Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("TargetLayerType1", this);
                        this.targetLayerType1Field = value;
                        this.OnAfterPropertyChanged("TargetLayerType1", this);
                    }
                }
            }
        }
        
        [DataMemberAttribute]
        public int TargetLayer2 {
            get {
                return this.targetLayer2Field;
            }
            set {
                if ((this.targetLayer2Field.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("TargetLayer2", this);
                    this.targetLayer2Field = value;
                    this.OnAfterPropertyChanged("TargetLayer2", this);
                }
            }
        }
        
        [DataMemberAttribute]
        public string TargetLayerType2 {
            get {
                return this.targetLayerType2Field;
            }
            set {
                if ((this.targetLayerType2Field == null)) {
                    this.OnBeforePropertyChanged("TargetLayerType2", this);
                    this.targetLayerType2Field = value;
                    this.OnAfterPropertyChanged("TargetLayerType2", this);
                }
                else {
                    if ((this.targetLayerType2Field.Equals(value) != true)) {
                        this.OnBeforePropertyChanged("TargetLayerType2", this);
                        this.targetLayerType2Field = value;
                        this.OnAfterPropertyChanged("TargetLayerType2", this);
                    }
                }
            }
        }

        public DistanceDimension(AbstractDimensionArguments args, LengthDimensionType length_dimension_type, int target_instance_id_1, TargetPointType target_point_type_1, int target_instance_id_2, TargetPointType target_point_type_2, int target_layer_1, string target_layer_type_1, int target_layer_2, string target_layer_type_2) : base(args)
        {
            LengthDimensionType = length_dimension_type.ToString();
            TargetID1 = target_instance_id_1;
            SharedTargetPointType = target_point_type_1;
            TargetID2 = target_instance_id_2;
            SharedTargetPointType2 = target_point_type_2;
            TargetLayer1 = target_layer_1;
            TargetLayerType1 = target_layer_type_1;
            TargetLayer2 = target_layer_2;
            TargetLayerType2 = target_layer_type_2;
        }
        public DistanceDimension(int id, AbstractDimensionArguments args, LengthDimensionType length_dimension_type, int target_instance_id_1, TargetPointType target_point_type_1, int target_instance_id_2, TargetPointType target_point_type_2, int target_layer_1, string target_layer_type_1, int target_layer_2, string target_layer_type_2) : base(id, args)
        {
            LengthDimensionType = length_dimension_type.ToString();
            TargetID1 = target_instance_id_1;
            SharedTargetPointType = target_point_type_1;
            TargetID2 = target_instance_id_2;
            SharedTargetPointType2 = target_point_type_2;
            TargetLayer1 = target_layer_1;
            TargetLayerType1 = target_layer_type_1;
            TargetLayer2 = target_layer_2;
            TargetLayerType2 = target_layer_type_2;
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.DistanceDimension;

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.DistanceDimension;
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedTargetID { get => TargetID1; set => TargetID1 = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedTargetID2 { get => TargetID2; set => TargetID2 = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedTargetLayer { get => TargetLayer1; set => TargetLayer1 = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedTargetLayerType { get => TargetLayerType1; set => TargetLayerType1 = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedTargetLayer2 { get => TargetLayer2; set => TargetLayer2 = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedTargetLayerType2 { get => TargetLayerType2; set => TargetLayerType2 = value; }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override TargetPointType SharedTargetPointType { get => TargetPointType.Dictionary[TargetPointType1]; set => TargetPointType1 = value.ToString(); }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override TargetPointType SharedTargetPointType2 { get => TargetPointType.Dictionary[TargetPointType2]; set => TargetPointType2 = value.ToString(); }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override LengthDimensionType SharedLengthDimensionType { get => Renrano.Type.LengthDimensionType.Dictionary[LengthDimensionType]; set => LengthDimensionType = value.ToString(); }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedArrowSize { get => ArrowSize; set => ArrowSize = value; }

        public override AbstractData Clone(bool refreshID)
        {
            int newID = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var args = CreateArguments(this);
            DistanceDimension dim = new DistanceDimension(newID, args, SharedLengthDimensionType, SharedTargetID, SharedTargetPointType, SharedTargetID2, SharedTargetPointType2, SharedTargetLayer, SharedTargetLayerType, SharedTargetLayer2, SharedTargetLayerType2)
            {
                BelongDataCore = BelongDataCore
            };
            return dim;
        }
        protected override bool _is_validate_object()
        {
            if (!base._is_validate_object()) return false;
            if (lengthDimensionTypeField == null) return false;
            return true;
        }
        /// <summary>
        /// 擬似描画データを再構築します
        /// </summary>
        public override void RefreshDrawData()
        {
            if (!_is_validate_object()) return;
            #region 引出線等

            _drawObjects = GetDrawData().ToArray();

            _doRecalcArea = true;
            #endregion
        }


        /// <summary>
        /// 擬似描画データを再構築します　　CachePointで位置を保存してあるオブジェクト以外を対象とする
        /// </summary>
        public override List<AbstractData> RefreshDrawDimensionData(AbstractData target1, AbstractData target2 = null)
        {
            if (!_is_validate_object()) return new List<AbstractData>();
            if (target1 == null) return new List<AbstractData>();
            if (target2 != null)
                return CreateDrawData(target1, target2);
            return new List<AbstractData>();
        }
        /// <summary>
        /// 作図途中の擬似線の情報を表すADをリストにして返します
        /// 書式変更: 作図途中で書式を変更した場合、GetDrawDataとの乖離を避けるため、"GetDrawData"を使用するようにしました。 2019/11/21
        /// </summary>
        public override List<AbstractData> GetTempDrawData()
        {
            return GetDrawData();
        }
        /// <summary>
        /// 対象オブジェクトがない寸法線を取得します
        /// </summary>
        public override List<AbstractData> ToTargetlessDimension()
        {
            List<AbstractData> dims = new List<AbstractData>();
            var target1 = GetTargetObject();
            var target2 = GetTargetObject2();
            if (target1 == null || target2 == null) return dims;
            var (pt_start, pt_end, layerNo, destLayerNo) = CreateLabelPoint(target1, target2); //寸法線の始点と終点
            long start_x = pt_start.X, start_y = pt_start.Y, end_x = pt_end.X, end_y = pt_end.Y;
            #region 距離寸法線の引出線切断ポイントの取得
            if ((SharedLengthDimensionType == Renrano.Type.LengthDimensionType.Horizontal || SharedLengthDimensionType == Renrano.Type.LengthDimensionType.Vertical))
            {
                var (o1, o2) = _get_arrow_line_point();
                if (o1 != null && o2 != null)
                {
                    var (tmpX, tmpY, tmpEx, tmpEy) = _get_cut_line_points(pt_start.X, pt_start.Y, pt_end.X, pt_end.Y, layerNo, destLayerNo, o1, o2);
                    start_x = tmpX;
                    start_y = tmpY;
                    end_x = tmpEx;
                    end_y = tmpEy;
                }
            }
            #endregion
            FreeDimension dim = new FreeDimension(CreateArguments(this), SharedLengthDimensionType, start_x, start_y, end_x, end_y);
            dims.Add(dim);
            return dims;
        }
        /// <summary>
        /// 寸法線を説明するAbstractDataを作成して返します
        /// </summary>
        public override List<AbstractData> GetDrawData()
        {
            List<AbstractData> dims = new List<AbstractData>();
            if (BelongDataCore == null) return dims;
            var target1 = GetTargetObject(); if (target1 == null) return dims;
            var target2 = GetTargetObject2(); if (target2 == null) return dims;
            return CreateDrawData(target1, target2);
        }
        protected override (PointLClass start, PointLClass end) _get_arrow_line_point()
        {
            var target1 = GetTargetObject(); if (target1 == null) return (null, null); var target2 = GetTargetObject2(); if (target2 == null) return (null, null);
            var (pt_start, pt_end, layer_neo, layerno2) = CreateLabelPoint(target1, target2);
            return _get_arrow_line_point(pt_start.X, pt_start.Y, pt_end.X, pt_end.Y);
        }
        List<AbstractData> CreateDrawData(AbstractData target1, AbstractData target2)
        {
            var (pt_start, pt_end, layerNo, destLayerNo) = CreateLabelPoint(target1, target2);
            long start_x = pt_start.X, start_y = pt_start.Y, end_x = pt_end.X, end_y = pt_end.Y;
            List<AbstractData> dims = new List<AbstractData>();
            dims.AddRange(_get_length_data(start_x, start_y, end_x, end_y, layerNo, destLayerNo));
            return dims;
        }
        /// <summary>
        /// 寸法線の始点と終点、および対象レイヤーを取得します
        /// </summary>
        (PointLClass pt_start, PointLClass pt_end, int layerNo, int destLayerNo) CreateLabelPoint(AbstractData target1, AbstractData target2)
        {
            int layerNo, destLayerNo;
            long start_x = 0, start_y = 0, end_x = 0, end_y = 0;
            var start = target1.CenterPoint();
            var end = target2.CenterPoint();

            if (string.IsNullOrEmpty(SharedTargetLayerType))
                layerNo = AbstractDimension.GetTargetLayer(target1, SharedTargetLayer);
            else
                layerNo = _get_target_layer(target1);
            if (string.IsNullOrEmpty(SharedTargetLayerType2))
                destLayerNo = AbstractDimension.GetTargetLayer(target2, SharedTargetLayer2);
            else
                destLayerNo = _get_target_layer(target2);

            _get_distance_dimension_point(SharedLengthDimensionType, SharedTargetPointType, target1, end, layerNo, SharedTargetLayerType, ref start_x, ref start_y);
            _get_distance_dimension_point(SharedLengthDimensionType, SharedTargetPointType2, target2, start, destLayerNo, SharedTargetLayerType2, ref end_x, ref end_y);
            

            return (new PointLClass(start_x, start_y), new PointLClass(end_x, end_y), layerNo, destLayerNo);
        }
    }
}
