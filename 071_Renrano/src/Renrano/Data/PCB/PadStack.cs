using MessagePack;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Renrano.Utility;
using static Renrano.Data.Web.FootPrint;
using static Renrano.Data.Web.ProjectNode;

namespace Renrano.Data.PCB
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ViaStack))]
    [KnownType(typeof(ViaStack))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcb-cad.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcb-cad.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PadStack", Namespace = "http://schemas.pcb-cad.example/2011/pcb")]
    [ProtoBuf.ProtoContract]
    [ProtoBuf.ProtoInclude(74, typeof(ViaStack))]
    public partial class PadStack : AbstractData, ILinkedPin
    {
        private Revision revisionField;

        private string netNameField;

        private string padNumberField;

        private long centerXField;

        private long centerYField;

        private long angleField;

        private bool isMirrorField;

        private bool refusingTearDropField;

        private string descriptionField;

        private string padSwapIDField;

        private RaiseEventList<AbstractData> innerObjectsField;

        private string padIdField;

        private AbstractDataDictionary _innerObjectsDic;
        private CopperConnectSetting copperConnectSetting;

        private int[] connectedInnerLayers;
        private long _reservedBreathCount = -2;
        private long _lastBreath;
        private bool _SameTop2Inner;

        public override bool ContainsLayer(ILayer layer)
        {
            bool isAreaLayer = ((ICheckableLayer)this).IsPlaceLayer(layer);

            if (isAreaLayer)
            {
                return true;
            }

            //配置層の場合
            if (layer.LayerType == "Drill")
            {
                return SharedDrill != null;
            }
            else
            {
                return GetPad(layer.Layer, layer.LayerType) != null;
            }
        }

        private LayerLength _reservedLayerLengh;

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            DefaultInitialize(default);
        }

        [OnDeserialized]
        void DefaultInitialize(StreamingContext c)
        {
            if (SharedLibraryID.IsEmpty())
            {
                SharedLibraryID = Guid.NewGuid().ToString();
            }
        }

        protected override void SharedInnerObjects_AddValue(AbstractData value)
        {
            AbstractData d = value;

            base.SharedInnerObjects_AddValue(d);

            foreach (var item in SharedInnerObjects.Objects)
            {
                item.ClearCache();
            }

            OnPropertyChanged("Drill");

            ClearCache();
        }

        protected override void SharedInnerObjects_RemoveValue(AbstractData value)
        {
            AbstractData d = value;

            base.SharedInnerObjects_RemoveValue(d);

            OnPropertyChanged("Drill");
            ClearCache();
        }

        public override void Convert(Renrano.Data.Web.FootPrint.Model from_ver, string type)
        {
            PadStackConverter.Convert(from_ver, type, this);
        }

        public override void Convert(PCBFileIdentifier_Model from_ver, string type)
        {
            PadStackConverter.Convert(from_ver, type, this);
        }

        public override void Convert(PanelFileIdentifier_Model from_ver, string type)
        {
            PadStackConverter.Convert(from_ver, type, this);
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawPadStack(this, state);
        }

        /// <summary>
        /// ハッシュ値を作成します.
        /// </summary>
        /// <returns></returns>
        public override EntityHash CreateHash()
        {
            var objs = new List<string>();
            foreach (var item in SharedInnerObjects.Objects)
            {
                objs.Add(item.CreateHash().SortKey);
            }
            objs.Sort();
            string objStr = string.Join(".", objs.ToArray());
            return new EntityHash
            {
                Name = $"padstack:objects={objStr}",
                SortKey = $"padstack:objects={objStr},padNumber={padNumberField}," +
                $"pointX={SharedPointX.HashFloor()},pointY={SharedPointY.HashFloor()}," +
                $"angle={angleField},isMirror={isMirrorField}"
            };
        }

        /// <summary>
        /// デザインルールのハッシュ値を作成します.
        /// </summary>
        /// <returns></returns>
        public EntityHash CreateHashDesignRule()
        {
            bool tearDrop = RefusingTearDrop;
            string pinNumber = padNumberField;
            long x = SharedPointX.HashFloor();
            long y = SharedPointY.HashFloor();
            long angle = angleField;
            bool isMirror = isMirrorField;
            var drs = new List<string>();
            if (CopperConnectSetting != null)
            {
                foreach (CopperConnectSettingLayerSetting setting in CopperConnectSetting.LayerSetting)
                {
                    var particle = setting.GetAnyParicle();
                    drs.Add($"{setting.Layer} {particle.CreateHashDesignRule().SortKey}");
                }
            }
            drs.Sort();
            string drString = string.Join(".", drs.ToArray());
            return new EntityHash
            {
                Name = $@"padDesignRule:tearDrop={tearDrop}," +
                $@"designRule={drString}",
                SortKey = $"padDesignRule:tearDrop={tearDrop}," +
                $"designRule={drString}," +
                $"padNumber={pinNumber}," +
                $"pointX={x},pointY={y}," +
                $"angle={angle},isMirror={isMirror}",
            };
        }

        public override void Rotate(PointL origin, bool exclude_inner_objects = false)
        {
            CachedRotate(origin);

            PointL rotated_point = Renrano.Utility.Math.Instance.GetRotatedPoint(origin, SharedPointX, SharedPointY);

            CenterX = rotated_point.X;
            CenterY = rotated_point.Y;

            RotateObject(this, origin, EditTargets.Angle);
            if (exclude_inner_objects)
            {
                return;
            }
            foreach (AbstractData obj in SharedInnerObjects.Objects)
            {
                obj.Rotate(origin);
            }
        }

        public override void Rotate(PointL origin, long angle, bool exclude_inner_objects = false)
        {
            CachedRotate(origin, angle);

            PointL rotated_point = Renrano.Utility.Math.Instance.GetRotatedPoint(origin, SharedPointX, SharedPointY, angle);
            PointL orig;
            if (ParentData != null)
            {
                orig = ParentData.CenterPoint();
            }
            else
            {
                orig = origin;
            }
            CenterX = rotated_point.X.CorrectError(orig.X);
            CenterY = rotated_point.Y.CorrectError(orig.Y);

            RotateObject(this, origin, EditTargets.Angle, angle);
            if (exclude_inner_objects)
            {
                return;
            }
            foreach (AbstractData obj in SharedInnerObjects.Objects)
            {
                obj.Rotate(origin, angle);
            }
        }

        public override void Mirror(PointL origin, bool exclude_inner_objects = false, bool dont_mirror_inner_layers = false)
        {
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point }, false);

            void innerMirrorCenterPad(AbstractData aData)
            {
                //逆転だけ別で取る、センターしか取らないこともするときに
                isMirrorField = !isMirrorField;
                if (exclude_inner_objects)
                {
                    return;
                }

                foreach (int key in SharedInnerObjects.OblongPadIDs.ToArray())
                {
                    SharedInnerObjects[key].Mirror(origin, exclude_inner_objects, dont_mirror_inner_layers);
                }
                foreach (int key in SharedInnerObjects.OctagonPadIDs.ToArray())
                {
                    SharedInnerObjects[key].Mirror(origin, exclude_inner_objects, dont_mirror_inner_layers);
                }
                foreach (int key in SharedInnerObjects.RectanglePadIDs.ToArray())
                {
                    SharedInnerObjects[key].Mirror(origin, exclude_inner_objects, dont_mirror_inner_layers);
                }
                foreach (int key in SharedInnerObjects.RoundPadIDs.ToArray())
                {
                    SharedInnerObjects[key].Mirror(origin, exclude_inner_objects, dont_mirror_inner_layers);
                }
                foreach (int key in SharedInnerObjects.SquarePadIDs.ToArray())
                {
                    SharedInnerObjects[key].Mirror(origin, exclude_inner_objects, dont_mirror_inner_layers);
                }
                foreach (int key in SharedInnerObjects.ImitationPadIDs.ToArray())
                {
                    SharedInnerObjects[key].Mirror(origin, exclude_inner_objects, dont_mirror_inner_layers);
                }
                foreach (int key in SharedInnerObjects.CustomPadIDs.ToArray())
                {
                    SharedInnerObjects[key].Mirror(origin, exclude_inner_objects, dont_mirror_inner_layers);
                }
                foreach (int key in SharedInnerObjects.DrillIDs.ToArray())
                {
                    //配置層は独立モードでミラーリング
                    SharedInnerObjects[key].Mirror(origin, false, false);
                }
            }

            innerMirrorCenterPad(this);
            ClearCache();
        }

        public override void MirrorVertical(PointL origin, bool exclude_inner_objects = false)
        {
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.Align }, true);

            void innerMirrorCenterPad(AbstractData aData)
            {
                isMirrorField = !isMirrorField;
            }

            innerMirrorCenterPad(this);
            foreach (AbstractData obj in SharedInnerObjects.Objects)
            {
                obj.MirrorVertical(origin);
            }
            ClearCache();
        }

        public override void Move(long move_x, long move_y)
        {
            CachedMove(move_x, move_y);
            if (SharedInnerObjects != null)
            {
                foreach (AbstractData obj in SharedInnerObjects.Objects)
                {
                    obj.Move(move_x, move_y);
                }
            }
            centerXField += move_x;
            centerYField += move_y;
        }

        protected override void RecalcArea()
        {
            _cachedGetArea_Shape = _cachedGetArea_Coordinate = SharedInnerObjects.GetArea(AreaStates.Coordinate);
        }

        /// <summary>
        /// クリアランスチェックで使用する
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            if (IsTestLand())
            {
                if (GetLayerLength().IsSMD)
                {
                    return PCBElectricalClearanceType.TestLand_SMD;
                }

                return PCBElectricalClearanceType.TestLand_Through;
            }
            else if (GetLayerLength().IsSMD)
            {
                return PCBElectricalClearanceType.SMD;
            }
            return PCBElectricalClearanceType.Pad;
        }

        /// <summary>
        /// クリアランスチェックで使用する
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            if (IsTestLand())
            {
                if (GetLayerLength().IsSMD)
                {
                    return PCBSameNetClearanceType.TestLand_SMD;
                }

                return PCBSameNetClearanceType.TestLand_Through;
            }
            else if (GetLayerLength().IsSMD)
            {
                return PCBSameNetClearanceType.SMD;
            }
            return PCBSameNetClearanceType.Pad;
        }

        public override void ClearCache()
        {
            base.ClearCache();
            _reservedBreathCount = -2;
        }

        public enum EnableClearanceType
        {
            None,
            Pad,
            Drill,
            Both,
            // Names the PCB commands (062) use.
            Hole,
            Land
        }

        public EnableClearanceType CheckEnableClearance(int layer, bool omit_smaller_one = true)
        {
            if (GetLayerLength().In(layer))
            {
                AbstractDrill drill = SharedDrill;
                AbstractPad pad = GetPad(layer, PCBLayerType.Electric);
                if (drill == null)
                {
                    if (pad != null)
                    {
                        return EnableClearanceType.Pad;
                    }
                    return EnableClearanceType.None;
                }
                if (pad == null)
                {
                    return EnableClearanceType.Drill;
                }

                int end_layer_objs = 0;
                int end_layer_objs_ex = 0;
                if (pad.ParentData?.ItemType == PCBItemType.PadStack)
                {
                    end_layer_objs = 1;
                    end_layer_objs_ex = 255;
                }
                else if (pad.ParentData?.ItemType == PCBItemType.ViaStack)
                {
                    var ln = pad.ParentData.GetLayerLength();
                    end_layer_objs = ln.Type1;
                    end_layer_objs_ex = ln.Type2;
                }
                if (layer != end_layer_objs && layer != end_layer_objs_ex)
                {
                    if (!pad.IsConnected(layer))
                    {
                        return EnableClearanceType.Drill;
                    }
                }

                if (pad.ItemType == PCBItemType.RoundPad)
                {
                    if (pad.SharedRadius == 0)
                    {
                        return EnableClearanceType.Drill;
                    }
                }
                if (omit_smaller_one)
                {
                    return EnableClearanceType.Pad;
                }

                if (pad.ItemType == PCBItemType.CustomPad)
                {
                    return EnableClearanceType.Both;
                }
                else if (pad.SharedWidth != 0)
                {
                    return EnableClearanceType.Both;
                }
                else if (pad.SharedHeight != 0)
                {
                    return EnableClearanceType.Both;
                }
                else if (pad.SharedRadius != 0)
                {
                    return EnableClearanceType.Both;
                }
                return EnableClearanceType.Drill;
            }

            return EnableClearanceType.None;
        }

        private bool IsTestLand()
        {
            if (ParentData is FootPrint f)
            {
                return f.FootPrintType == FootPrintType.TestLand.ToString();
            }
            return false;
        }

        [DataMember]
        public Revision Revision
        {
            get
            {
                if (this.revisionField == null)
                {
                    this.revisionField = new Revision();
                    OnAfterPropertyChanged("revisionField", this);
                }
                return this.revisionField;
            }
            set
            {
                if (this.revisionField != null && this.revisionField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(Revision), this);
                this.revisionField = value;
                OnAfterPropertyChanged(nameof(Revision), this);
            }
        }

        [DataMember]
        public string NetName
        {
            get
            {
                return this.netNameField;
            }
            set
            {
                if (this.netNameField != null && this.netNameField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(NetName), this);
                this.netNameField = value;
                OnAfterPropertyChanged(nameof(NetName), this);
            }
        }

        [DataMember]
        public string PadNumber
        {
            get
            {
                return this.padNumberField;
            }
            set
            {
                if (this.padNumberField != null && this.padNumberField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(PadNumber), this);
                this.padNumberField = value;
                OnAfterPropertyChanged(nameof(PadNumber), this);
            }
        }

        [DataMember]
        public long CenterX
        {
            get
            {
                return this.centerXField;
            }
            set
            {
                if (this.centerXField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(CenterX), this);
                this.centerXField = value;
                OnAfterPropertyChanged(nameof(CenterX), this);
            }
        }

        [DataMember]
        public long CenterY
        {
            get
            {
                return this.centerYField;
            }
            set
            {
                if (this.centerYField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(CenterY), this);
                this.centerYField = value;
                OnAfterPropertyChanged(nameof(CenterY), this);
            }
        }

        [DataMember]
        public long Angle
        {
            get
            {
                return this.angleField;
            }
            set
            {
                if (this.angleField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(Angle), this);
                this.angleField = value;
                OnAfterPropertyChanged(nameof(Angle), this);
            }
        }

        [DataMember]
        public bool IsMirror
        {
            get
            {
                return this.isMirrorField;
            }
            set
            {
                if (this.isMirrorField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(IsMirror), this);
                this.isMirrorField = value;
                OnAfterPropertyChanged(nameof(IsMirror), this);
            }
        }

        [DataMember]
        public bool RefusingTearDrop
        {
            get
            {
                return this.refusingTearDropField;
            }
            set
            {
                if (this.refusingTearDropField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(RefusingTearDrop), this);
                this.refusingTearDropField = value;
                OnAfterPropertyChanged(nameof(RefusingTearDrop), this);
            }
        }

        [DataMember]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                if (this.descriptionField != null && this.descriptionField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(Description), this);
                this.descriptionField = value;
                OnAfterPropertyChanged(nameof(Description), this);
            }
        }

        [DataMember]
        public string PadSwapID
        {
            get
            {
                return this.padSwapIDField;
            }
            set
            {
                if (this.padSwapIDField != null && this.padSwapIDField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(PadSwapID), this);
                this.padSwapIDField = value;
                OnAfterPropertyChanged(nameof(PadSwapID), this);
            }
        }

        [System.Xml.Serialization.XmlElement("InnerObjects")]
        [DataMember]
        public RaiseEventList<AbstractData> InnerObjects
        {
            get
            {
                if (this.innerObjectsField == null)
                {
                    this.innerObjectsField = new RaiseEventList<AbstractData>();
                    OnAfterPropertyChanged("innerObjectsField", this);
                }
                return this.innerObjectsField;
            }
            set
            {
                if ((this.innerObjectsField != null) && this.innerObjectsField.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(InnerObjects), this);
                this.innerObjectsField = value;
                OnAfterPropertyChanged(nameof(InnerObjects), this);
            }
        }

        /// <summary>
        /// 初期設定無しのインスタンスを初期化します.
        /// </summary>
        public PadStack()
        {
        }

        /// <summary>
        /// パッドスタックのクラスを新規作成します.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public PadStack(long x, long y)
        {
            centerXField = x;
            centerYField = y;
        }

        /// <summary>
        /// 指定された設定でインスタンスを初期化します.
        /// </summary>
        /// <param name="netName">ネット名</param>
        /// <param name="padNumber">ピン番号</param>
        /// <param name="pointX">X座標</param>
        /// <param name="pointY">Y座標</param>
        /// <param name="angle">角度</param>
        /// <param name="isMirror">ミラー設定</param>
        /// <param name="refusingTearDrop">ティアドロップを無効にするかのフラグ</param>
        /// <param name="padSwapId">パッドスワップID</param>
        /// <param name="description">説明</param>
        public PadStack(string netName, string padNumber, long pointX, long pointY, long angle, bool isMirror, bool refusingTearDrop,
            string padSwapId, string description)
        {
            SharedNetName = netName;
            padNumberField = padNumber;
            centerXField = pointX;
            centerYField = pointY;
            angleField = angle;
            isMirrorField = isMirror;
            RefusingTearDrop = refusingTearDrop;
            descriptionField = description;
            padSwapIDField = padSwapId;
        }

        /// <summary>
        /// 指定された設定でインスタンスを初期化します.
        /// </summary>
        /// <param name="id">IDの上書き指定</param>
        /// <param name="netName">ネット名</param>
        /// <param name="padNumber">ピン番号</param>
        /// <param name="pointX">X座標</param>
        /// <param name="pointY">Y座標</param>
        /// <param name="angle">角度</param>
        /// <param name="isMirror">ミラー設定</param>
        /// <param name="refusingTearDrop">ティアドロップを無効にするかのフラグ</param>
        /// <param name="padSwapId">パッドスワップID</param>
        /// <param name="description">説明</param>
        public PadStack(int id, string netName, string padNumber, long pointX, long pointY, long angle, bool isMirror, bool refusingTearDrop,
            string padSwapId, string description) : base(id)
        {
            SharedNetName = netName;
            padNumberField = padNumber;
            centerXField = pointX;
            centerYField = pointY;
            angleField = angle;
            isMirrorField = isMirror;
            RefusingTearDrop = refusingTearDrop;
            descriptionField = description;
            padSwapIDField = padSwapId;
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.PadStack;

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType => PCBItemType.PadStack;

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBObjectDRAreaType DRAreaType => PCBObjectDRAreaType.Padstack;

        /// <summary>
        /// デバイスの紐付け情報
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public string PadID { get => padIdField; set => padIdField = value; }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemHandleType CanHandleTypes => ItemHandleType.SignalHole;

        public override ObjectKind Kind => ObjectKind.SignalHole;

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override AbstractDataDictionary SharedInnerObjects
        {
            get
            {
                if (_innerObjectsDic == null)
                {
                    _innerObjectsDic = new InnerDataDictionary(this, InnerObjects);
                    OnAfterPropertyChanged(nameof(SharedInnerObjects));
                }
                return _innerObjectsDic;
            }
        }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override AbstractDrill SharedDrill
        {
            get
            {
                var foundSub = SharedInnerObjects.Objects.Select((AbstractData x) => x as AbstractDrill)
                    .Where((AbstractDrill x) => { return x != null; }).ToArray();
                if (foundSub.Length == 0)
                {
                    return null;
                }
                else if (foundSub.Length > 1)
                {
                    //error多重ドリルで置かれている
                    return null;
                }
                else
                {
                    return foundSub.First();
                }
            }
            set
            {
                AbstractDrill drill = SharedDrill;
                if (drill != null)
                {
                    SharedInnerObjects.Remove(drill);
                }
                if (value != null)
                {
                    SharedInnerObjects.Add(value);
                }
            }
        }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX
        {
            get => centerXField;
            set
            {
                if (value != SharedPointX)
                {
                    Move(value - SharedPointX, 0);
                }
            }
        }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY
        {
            get => centerYField;
            set
            {
                if (value != SharedPointY)
                {
                    Move(0, value - SharedPointY);
                }
            }
        }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedAngle { get => Angle; set => Angle = Renrano.Utility.Math.Instance.NormalizeAngle(value); }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedNetName
        {
            get => NetName;
            set
            {
                NetName = value;
                InfectAssignNet();
            }
        }

        private void InfectAssignNet()
        {
            DynamicCopper[] coppers = GetAssingPadCopper().ToArray();
            foreach (DynamicCopper copper in coppers)
            {
                copper.NetName = NetName;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedDisplayNetName { get => base.SharedDisplayNetName; set => NetName = value; }

        /// <summary>
        /// ネットリストに紐づく場合のピン番号
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedPinNo { get => PadNumber; set => PadNumber = value; }

        /// <summary>
        /// ピンスワップ機能用のID
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedPadSwapID { get => PadSwapID; set => PadSwapID = value; }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedMirror { get => IsMirror; set => IsMirror = value; }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedDescription { get => Description; set => Description = value; }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLibraryID { get => PadID; set => PadID = value; }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPlusTolerance { get => SharedDrill?.SharedPlusTolerance ?? base.SharedPlusTolerance; set { if (SharedDrill != null) SharedDrill.SharedPlusTolerance = value; } }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedMinusTolerance { get => SharedDrill?.SharedMinusTolerance ?? base.SharedMinusTolerance; set { if (SharedDrill != null) SharedDrill.SharedMinusTolerance = value; } }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedVisible
        {
            get
            {
                if (BelongDataCore == null) return base.SharedVisible;
                LayerStack ls = BelongDataCore.Environment.LayerSetting;
                if (SharedDrill != null && ls.DrillLayer.IsVisible)
                {
                    return true;
                }
                //Through穴は別でチェック
                var layerObjs = SharedInnerObjects.LayerObjects;
                foreach (var layerObj in layerObjs.Keys)
                {
                    var targetLayer = ls.GetPhysicalLayer(layerObj);
                    if (targetLayer != null && targetLayer.IsVisible)
                    {
                        var pad_objs = layerObjs[layerObj];
                        foreach (var padtype in pad_objs.Keys)
                        {
                            if (padtype == PCBLayerType.Electric)
                            {
                                continue;
                            }
                            var padLayers = ls.GetLayer(layerObj, padtype);
                            if (padLayers != null)
                            {
                                if (padLayers.SharedIsVisible)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                foreach (int layer in ls.GetPhysicalLayerNos())
                {
                    var targetLayer = ls.GetPhysicalLayer(layer);
                    if (targetLayer != null && targetLayer.IsVisible)
                    {
                        var padLayers = ls.GetLayer(layer, PCBLayerType.Electric);
                        if (padLayers != null)
                        {
                            if (padLayers.SharedIsVisible)
                            {
                                if (padLayers is ElectricLayer el && el.InnerLayers.Any(x => x is InnerPadStackLayer && x.IsVisible) == false)
                                {
                                    continue;
                                }
                                if (GetPad(layer, PCBLayerType.Electric) != null)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
                return false;
            }
            set => base.SharedVisible = value;
        }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedPlated { get => SharedDrill?.SharedPlated ?? base.SharedPlated; set { if (SharedDrill != null) SharedDrill.SharedPlated = value; } }
        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedRefusingTearDrop { get => RefusingTearDrop; set => RefusingTearDrop = value; }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsEnableDrill
        {
            get
            {
                IPCBDataCoreInfo dc = BelongDataCore;
                if (dc == null || BelongDataCore.Environment == null)
                {
                    //不明なら配置層は有り
                    return true;
                }
                return GetDrillLayers(BelongDataCore.Environment.LayerSetting.PhysicalLayers) != null;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedNetListName
        {
            get
            {
                AbstractData parent = ParentData;
                if (parent != null)
                {
                    if (ParentData is FootPrint)
                    {
                        return (ParentData as FootPrint).SharedReference + '.' + SharedPinNo;
                    }
                }
                return SharedPinNo;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLayerType { get => PCBLayerType.PadStack; set { } }

        [DataMember]
        public CopperConnectSetting CopperConnectSetting
        {
            get
            {
                return copperConnectSetting;
            }
            set
            {
                if (this.copperConnectSetting != null && this.copperConnectSetting.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(nameof(CopperConnectSetting), this);
                this.copperConnectSetting = value;
                OnAfterPropertyChanged(nameof(CopperConnectSetting), this);
            }
        }

        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        [DataMember]
        public int[] ConnectedInnerLayers
        {
            get
            {
                return connectedInnerLayers ?? (connectedInnerLayers = new int[] { });
            }
            set
            {
                this.connectedInnerLayers = value;
            }
        }

        [XmlIgnore]
        public bool SameTop2Inner
        {
            get
            {
                if (_lastBreath != Breath)
                {
                    var layerObjs = SharedInnerObjects.LayerObjects;
                    if (layerObjs.ContainsKey(1) && layerObjs.ContainsKey(-1))
                    {
                        if (layerObjs[-1].ContainsKey(PCBLayerType.Electric))
                        {
                            if (layerObjs[1].ContainsKey(PCBLayerType.Electric))
                            {
                                _SameTop2Inner = layerObjs[1][PCBLayerType.Electric].First().Equals(layerObjs[-1][PCBLayerType.Electric].First());
                            }
                            else
                            {
                                _SameTop2Inner = false;
                            }
                        }
                        else
                        {
                            _SameTop2Inner = false;
                        }
                    }
                    else
                    {
                        _SameTop2Inner = false;
                    }
                    _lastBreath = Breath;
                }
                return _SameTop2Inner;
            }
        }

        /// <summary>
        /// データの中心点を返します
        /// </summary>
        /// <returns></returns>
        public override PointLClass CenterPointClass()
        {
            return new PointLClass(centerXField, centerYField);
        }

        public override AbstractData Clone(bool refreshID)
        {
            int id = ID;
            if (refreshID)
            {
                id = IDManagerPCB.Instance.GetUniqueID();
            }
            PadStack ps = new PadStack(id, NetName, PadNumber, SharedPointX, SharedPointY,
                Angle, IsMirror, RefusingTearDrop, PadSwapID, Description)
            {
                PadID = PadID,
                BelongDataCore = BelongDataCore,
            };
            foreach (int key in SharedInnerObjects.Keys)
            {
                ps.SharedInnerObjects.Add(SharedInnerObjects[key].Clone(refreshID));
            }
            if (CopperConnectSetting != null)
            {
                ps.CopperConnectSetting = CopperConnectSetting.DeepClone_Extend() as CopperConnectSetting;
            }
            ps.ConnectedInnerLayers = ConnectedInnerLayers.ToArray();
            if (!_doRecalcArea)
            {
                ps._cachedGetArea_Shape = ps._cachedGetArea_Coordinate = _cachedGetArea_Shape;
                ps._doRecalcArea = false;
            }
            return ps;
        }

        public List<int> GetLayers(IEnumerable<AbstractPhysicalLayer> ElectricLayers)
        {
            var rqLayer = ElectricLayers.Select(x => x.SharedNo);
            var result = SharedInnerObjects.LayerObjects.Keys
                .Where((x) =>
                {
                    return SharedInnerObjects.LayerObjects[x].Any();
                })
                .Intersect(rqLayer).ToList();
            var resultCount = result.Count;
            if (resultCount > 1)
            {
                //面を繋ぐようにリストに登録する.
                if (SharedInnerObjects.LayerObjects.ContainsKey(-1) &&
                    SharedInnerObjects.LayerObjects[-1].ContainsKey(PCBLayerType.Electric))
                {
                    var min = result.Min();
                    var max = result.Max();
                    foreach (var rq in rqLayer)
                    {
                        if (!result.Contains(rq) &&
                            rq.ValidateRange(min, max))
                        {
                            result.Add(rq);
                        }
                    }
                }
                result.Remove(-1);
            }

            result.Sort();
            return result;
        }

        public List<int> GetDrillLayers(IEnumerable<AbstractPhysicalLayer> ElectricLayers)
        {
            var result = new List<int>();
            var physicalLayers = new List<int>();
            foreach (var item in SharedInnerObjects.LayerObjects)
            {
                if (!item.Value.Any())
                {
                    //            foreach でオブジェクトが存在しない場合はスキップする.
                    continue;
                }
                physicalLayers.Add(item.Key);
            }
            if (physicalLayers.Any())
            {
                if (physicalLayers.Find((x) => x == -1) == -1 && physicalLayers.Count >= 2)
                {
                    foreach (AbstractPhysicalLayer item in ElectricLayers)
                    {
                        int value = physicalLayers.Find((x) => x == item.SharedNo);
                        if (value != 0)
                        {
                            result.Add(value);
                        }
                    }
                    result.Sort();
                    return result;
                }
            }
            return new List<int>();
        }

        public bool ContainsLayer(int layerNo, string layerType)
        {
            return GetPad(layerNo, layerType) != null;
        }

        public AbstractPad GetElectricPad(int layerNo)
        {
            var basePad = GetPad(layerNo, PCBLayerType.Electric, true);
            //レイヤを探すのに汎用のGetPadAreaは中層特化型なので引数はダミー
            if (basePad != null)
            {
                var result = basePad.Clone(false) as AbstractPad;
                if (result != null)
                {
                    //親データは直下のオブジェクト
                    result.ParentData = this;
                    result.SharedLayer = layerNo;
                }

                return result;
            }

            return null;
        }

        public AbstractPad GetPad(int layerNo, string layerType)
        {
            return GetPad(layerNo, layerType, true);
        }

        /// <summary>
        /// 普通に調べてパッドが未定義の場合は、電源面のパッドを返す。
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private AbstractPad GetPadWithDefineAreaCheck(int a, string b)
        {
            var foundPad = GetPad(a, b);
            if (foundPad != null)
            {
                if (foundPad.ItemType == PCBItemType.ImitationPad)
                {
                    return GetPad(a, PCBLayerType.Electric);
                }
            }
            return foundPad;
        }

        public RectangleL GetPadArea(int layer_no, string layer_type)
        {
            var pad = GetPadWithDefineAreaCheck(layer_no, layer_type);
            if (pad is null)
            {
                return default;
            }
            return pad.GetArea();
        }

        public RectangleL GetDrillArea()
        {
            if (SharedDrill == null)
            {
                return default;
            }
            else
            {
                return (RectangleL)SharedDrill.GetArea();
            }
        }

        public double GetPadArea_mm2(int layer_no, string layer_type)
        {
            var pad = GetPadWithDefineAreaCheck(layer_no, layer_type);
            if (pad != null)
            {
                switch (pad.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.OblongPad:
                        {
                            var width = UnitConverterD.Du2Mm(pad.SharedWidth);
                            var height = UnitConverterD.Du2Mm(pad.SharedHeight);
                            return CalcHorizontal(height, width);
                        }
                    case PCBItemType.BitType.SquarePad:
                    case PCBItemType.BitType.RectanglePad:
                        {
                            var lenS = UnitConverterD.Du2Mm(pad.SharedWidth);
                            var lenL = UnitConverterD.Du2Mm(pad.SharedHeight);
                            var rad = UnitConverterD.Du2Mm(pad.SharedRectRadius);
                            return CalcRect(lenS, lenL, rad);
                        }
                    case PCBItemType.BitType.RoundPad:
                        {
                            var width = UnitConverterD.Du2Mm(pad.SharedWidth);
                            var height = UnitConverterD.Du2Mm(pad.SharedHeight);
                            return CalcHorizontal(height, width);
                        }
                    case PCBItemType.BitType.CustomPad:
                    default:
                        {
                            //カスタムパッドの面積はエリアでチェック
                            var area = GetPadArea(layer_no, layer_type);
                            var kArea_Width = UnitConverterD.Du2Mm(area.Width);
                            var kArea_Height = UnitConverterD.Du2Mm(area.Height);
                            return kArea_Width * kArea_Height;
                        }
                }
            }
            else
            {
                return 0;
            }
        }

        private double CalcHorizontal(double width, double height)
        {
            var len_b = System.Math.Min(width, height);
            var len_a = System.Math.Max(width, height);
            //横長の形状の場合
            if (height == width)
            {
                return System.Math.PI * System.Math.Pow(len_b / 2.0, 2);
            }
            else
            {
                var kb = (len_a - len_b) * len_b;
                var kc = System.Math.PI * System.Math.Pow(len_b / 2.0, 2);
                return kb + kc;
            }
        }

        private double CalcRect(double width, double height, double Rad)
        {
            var kA_Front = width * height;
            double kA_Rad = 0;
            double kA_Center = 0;
            if (Rad != 0)
            {
                kA_Rad = 4 * System.Math.Pow(Rad, 2);
                kA_Center = System.Math.PI * System.Math.Pow(Rad, 2);
            }

            //面積：縦横
            return kA_Front - kA_Rad + kA_Center;
        }

        public double GetDrillArea_mm2()
        {
            if (SharedDrill != null)
            {
                switch (SharedDrill.ItemType.ToBitType())
                {
                    case PCBItemType.BitType.SlotDrill:
                        {
                            var width = UnitConverterD.Du2Mm(SharedDrill.SharedWidth);
                            var height = UnitConverterD.Du2Mm(SharedDrill.SharedHeight);
                            return CalcHorizontal(height, width);
                        }
                    case PCBItemType.BitType.CustomDrill:
                    case PCBItemType.BitType.RectangleDrill:
                        {
                            var lenS = UnitConverterD.Du2Mm(SharedDrill.SharedWidth);
                            var lenL = UnitConverterD.Du2Mm(SharedDrill.SharedHeight);
                            var rad = UnitConverterD.Du2Mm(SharedDrill.SharedRectRadius);
                            return CalcRect(lenS, lenL, rad);
                        }
                    case PCBItemType.BitType.RoundDrill:
                        {
                            var width = UnitConverterD.Du2Mm(SharedDrill.SharedWidth);
                            var height = UnitConverterD.Du2Mm(SharedDrill.SharedHeight);
                            return CalcHorizontal(height, width);
                        }
                    default:
                        {
                            var area = GetDrillArea();
                            var kArea_Width = UnitConverterD.Du2Mm(area.Width);
                            var kArea_Height = UnitConverterD.Du2Mm(area.Height);
                            return kArea_Width * kArea_Height;
                        }
                }
            }
            else
            {
                return 0;
            }
        }

        public AbstractPad GetPad(int layerNo, string layerType, bool useInner)
        {
            var layerObjs = SharedInnerObjects.LayerObjects;
            if (layerObjs.ContainsKey(layerNo))
            {
                if (layerObjs[layerNo].ContainsKey(layerType))
                {
                    return layerObjs[layerNo][layerType].First() as AbstractPad;
                }
            }
            if (useInner && layerType == PCBLayerType.Electric && layerNo != PCBLayer.Front && layerNo != PCBLayer.Back)
            {
                if (layerObjs.ContainsKey(PCBLayer.Inner))
                {
                    if (layerObjs[PCBLayer.Inner].ContainsKey(PCBLayerType.Electric))
                    {
                        if (IsEnableLayer(layerNo))
                        {
                            return layerObjs[PCBLayer.Inner][PCBLayerType.Electric].First() as AbstractPad;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// レイヤのインデックスで参照されるデータのリストが返る.
        /// </summary>
        /// <param name="PhysicalLayers"></param>
        /// <returns></returns>
        public List<AbstractData> GetDrawingAllPads(List<ConductivePhysicalLayer> PhysicalLayers)
        {
            var result = new List<AbstractData>();
            foreach (var item in PhysicalLayers)
            {
                if (item.SharedLayers == null)
                {
                    continue;
                }
                var layerNo = item.SharedNo;
                foreach (var jItem in item.SharedLayers)
                {
                    if (jItem.SharedName == PCBLayerType.Electric ||
                        jItem.SharedName == PCBLayerType.Solder ||
                        jItem.SharedName == PCBLayerType.Paste)
                    {
                        var pad = GetPad(layerNo, jItem.SharedName);
                        if (pad != null)
                        {
                            if (pad.IsConnected(layerNo) == false)
                            {
                                //接続していないパッドは描かない.
                                bool cv = false;

                                if (pad.ParentData is ViaStack)
                                {
                                    var layerLength = pad.ParentData.GetLayerLength();
                                    //ビアスタックなら始端、終端もしくは表層は描く.
                                    if (layerNo == layerLength.Type1 || layerNo == layerLength.Type2)
                                    {
                                        cv = true;
                                    }
                                }
                                if (cv == false)
                                {
                                    if ((layerNo != PCBLayer.Front && layerNo != PCBLayer.Back))
                                        continue;
                                }
                            }
                            //イミテーションパッドは、同じ層のエレクトリックパッドを探し前提データを組み立て
                            if (pad.ItemType == PCBItemType.ImitationPad)
                            {
                                var targetElectricPad = GetPad(layerNo, PCBLayerType.Electric);

                                if (targetElectricPad != null)
                                {
                                    var w = pad.SharedAdditionalSize * 2;
                                    var rad = (long)0;
                                    if (targetElectricPad.SharedRectRadius > 0)
                                    {
                                        rad = targetElectricPad.SharedRectRadius + pad.SharedAdditionalSize;
                                    }
                                    switch (targetElectricPad.ItemType.ToBitType())
                                    {
                                        case PCBItemType.BitType.RoundPad:
                                            pad = new RoundPad(targetElectricPad.SharedDiameter + w, pad.SharedOffsetX, pad.SharedOffsetY,
                                                pad.SharedLayer, pad.SharedLayerType)
                                            {
                                                ParentData = pad.ParentData
                                            };
                                            break;

                                        case PCBItemType.BitType.SquarePad:
                                            pad = new SquarePad(targetElectricPad.SharedDiameter + w, pad.SharedOffsetX, pad.SharedOffsetY,
                                                rad, pad.SharedLayer, pad.SharedLayerType)
                                            {
                                                ParentData = pad.ParentData
                                            };
                                            break;

                                        case PCBItemType.BitType.OblongPad:
                                            pad = new OblongPad(targetElectricPad.SharedWidth + w, targetElectricPad.SharedHeight + w,
                                                pad.SharedOffsetX, pad.SharedOffsetY,
                                                pad.SharedLayer, pad.SharedLayerType)
                                            {
                                                ParentData = pad.ParentData
                                            };
                                            break;

                                        case PCBItemType.BitType.RectanglePad:
                                            pad = new RectanglePad(targetElectricPad.SharedWidth + w, targetElectricPad.SharedHeight + w,
                                                pad.SharedOffsetX, pad.SharedOffsetY, rad,
                                                pad.SharedLayer, pad.SharedLayerType)
                                            {
                                                ParentData = pad.ParentData
                                            };
                                            break;
                                    }
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else if (pad.SharedLayer < 0)
                            {
                                //レイヤを探すのに汎用のGetPadAreaは中層特化型なので引数はダミー
                                if (pad != null)
                                {
                                    long x = pad.SharedPointX;
                                    long y = pad.SharedPointY;
                                    pad = pad.Clone() as AbstractPad;
                                    //親データは直下のオブジェクト
                                    pad.ParentData = this;
                                    pad.SharedLayer = layerNo;
                                    pad.SharedPointX = x;
                                    pad.SharedPointY = y;
                                }
                            }
                            switch (pad.ItemType.ToBitType())
                            {
                                //計算した場合の値が、それぞれの図形を描画するデフォ描画の値よりも
                                //大きくならないようにしないと、ベース図形が露出する
                                //といった現象が微妙に頻発する

                                //円(RoundPad、CircleMask等)
                                case PCBItemType.BitType.RoundPad:
                                    if (pad.SharedRadius == 0) continue;
                                    break;

                                //矩形系（対角計算が可能なもの）
                                case PCBItemType.BitType.SquarePad:
                                case PCBItemType.BitType.OblongPad:
                                case PCBItemType.BitType.RectanglePad:
                                    if (pad.SharedWidth == 0 || pad.SharedHeight == 0) continue;
                                    break;
                            }
                            result.Add(pad);
                        }
                    }
                }
            }

            //ドリルの描画
            if (IsEnableDrill)
            {
                if (SharedDrill != null)
                {
                    if (SharedDrill.SharedHeight > 0 && SharedDrill.SharedWidth > 0)
                    {
                        result.Add(SharedDrill);
                    }
                }
            }
            return result;
        }

        public List<AbstractData> GetAllSilkPads(List<ConductivePhysicalLayer> PhysicalLayers)
        {
            var result = new List<AbstractData>();
            foreach (var item in PhysicalLayers)
            {
                if (item.SharedLayers == null)
                {
                    continue;
                }
                var layerNo = item.SharedNo;
                foreach (var jItem in item.SharedLayers)
                {
                    if (jItem.SharedName == PCBLayerType.Silk)
                    {
                        var pad = GetPad(layerNo, jItem.SharedName);
                        if (pad != null)
                        {
                            if (pad.SharedLayer < 0)
                            {
                                //レイヤを探すのに汎用のGetPadAreaは中層特化型なので引数はダミー
                                if (pad != null)
                                {
                                    long x = pad.SharedPointX;
                                    long y = pad.SharedPointY;
                                    pad = pad.Clone() as AbstractPad;
                                    //親データは直下のオブジェクト
                                    pad.ParentData = this;
                                    pad.SharedLayer = layerNo;
                                    pad.SharedPointX = x;
                                    pad.SharedPointY = y;
                                }
                            }
                            switch (pad.ItemType.ToBitType())
                            {
                                //計算した場合の値が、それぞれの図形を描画するデフォ描画の値よりも
                                //大きくならないようにしないと、ベース図形が露出する
                                //といった現象が微妙に頻発する

                                //円(RoundPad、CircleMask等)
                                case PCBItemType.BitType.RoundPad:
                                    if (pad.SharedRadius == 0) continue;
                                    break;

                                //矩形系（対角計算が可能なもの）
                                case PCBItemType.BitType.SquarePad:
                                case PCBItemType.BitType.OblongPad:
                                case PCBItemType.BitType.RectanglePad:
                                    if (pad.SharedWidth == 0 || pad.SharedHeight == 0) continue;
                                    break;
                            }
                            result.Add(pad);
                        }
                    }
                }
            }
            return result;
        }

        public void SetPad(AbstractPad pad)
        {
            AbstractPad p2 = GetPad(pad.Layer, pad.LayerType, false);
            if (p2 != null)
            {
                SharedInnerObjects.Remove(p2);
            }
            SharedInnerObjects.Add(pad);
        }

        public void RemovePad(int no, string layerType, Renrano.Core.History history = null)
        {
            var layerObjects = SharedInnerObjects.GetLayerObjects(no, layerType);
            for (int i = 0; i < layerObjects.Count(); i++)
            {
                AbstractPad r = GetPad(no, layerType, false);
                if (r != null)
                {
                    if (history == null)
                    {
                        SharedInnerObjects.Remove(r);
                    }
                    else
                    {
                        SharedInnerObjects.Remove(r, history);
                    }
                }
            }
        }

        /// <summary>
        /// アウトラインのポイントを返します
        /// </summary>
        /// <param name="layerIndex"></param>
        /// <returns></returns>
        public PointL[] GetOutlinePoints(int layerIndex)
        {
            var targetLayer = GetPad(layerIndex, PCBLayerType.Electric);
            AbstractData targetObj = null;
            if (targetLayer != null)
            {
                targetObj = targetLayer;
            }
            else
            {
                if (SharedInnerObjects.PadShapeIDs.Any())
                {
                    targetObj = SharedInnerObjects[SharedInnerObjects.PadShapeIDs.First()] as AbstractPad;
                }
                else if (SharedInnerObjects.DrillIDs.Any())
                {
                    targetObj = SharedInnerObjects[SharedInnerObjects.DrillIDs.First()] as AbstractDrill;
                }
                else
                {
                    return new PointL[] { CenterPoint() };
                }
            }
            return targetObj.GetArea(AreaStates.Coordinate).GetOutlines();
        }

        public PointL[] GetPresiseArea(int layerIndex)
        {
            var targetLayer = GetPad(layerIndex, PCBLayerType.Electric);
            AbstractPad targetObj = null;
            if (targetLayer != null)
            {
                targetObj = targetLayer;
            }
            else
            {
                if (SharedInnerObjects.PadShapeIDs.Any())
                {
                    targetObj = SharedInnerObjects[SharedInnerObjects.PadShapeIDs.First()] as AbstractPad;
                }
                else
                {
                    return new PointL[] { CenterPoint() };
                }
            }
            return targetObj.GetPresiseArea();
        }

        public IEnumerable<AbstractData> AllPads()
        {
            return SharedInnerObjects.Objects.Where(x => (x is AbstractPad));
        }

        public List<int> PadLayerNos()
        {
            var result = new List<int>();
            foreach (var item in AllPads())
            {
                if (result.Contains(item.SharedLayer))
                {
                    continue;
                }
                result.Add(item.SharedLayer);
            }
            return result;
        }

        public override bool IsEnableLayer(int layer)
        {
            if (layer == -1)
                return SharedInnerObjects.LayerNos.Contains(-1);

            return GetLayerLength().In(layer);
        }

        public override LayerLength GetLayerLength()
        {
            if (_reservedBreathCount != Breath)
            {
                var hasLayerVia = SharedInnerObjects.IsAnyLayerObjects(1);
                var hasLayerBack = SharedInnerObjects.IsAnyLayerObjects(255);
                //始点終点セット
                if (hasLayerVia && hasLayerBack)
                {
                    _reservedLayerLengh = new LayerLength(PCBLayer.Front, PCBLayer.Back);
                }
                else if (ItemType.Equals(PCBItemType.PadStack) && SharedDrill != null)
                {
                    //中層に配置がある場合は必ず表と裏にもパッドは配置できる.
                    _reservedLayerLengh = new LayerLength(PCBLayer.Front, PCBLayer.Back);
                }
                else
                {
                    var layers = SharedInnerObjects.LayerNos.ToList();
                    layers.Remove(-1);//ConductiveLayer
                    if (!hasLayerVia) layers.Remove(PCBLayer.Front);
                    if (!hasLayerBack) layers.Remove(PCBLayer.Back);
                    //内層も表面扱い
                    //これは仮処理。本質的にはパッドスタックはすべての内層から
                    //影響を受けており,そのことを利用すべきではあるのだが、
                    //描画の効率化がより求められる。
                    if (ItemType.Equals(PCBItemType.PadStack))
                    {
                        if (GetPad(-1, PCBLayerType.Electric) != null &&
                        BelongDataCore != null && BelongDataCore.Environment != null)
                        {
                            if (BelongDataCore.Environment.LayerSetting != null)
                            {
                                foreach (ConductivePhysicalLayer item in BelongDataCore.Environment.LayerSetting.GetPhysicalLayers())
                                {
                                    if (item.SharedNo != PCBLayer.Front && item.SharedNo != PCBLayer.Back)
                                    {
                                        layers.Add(item.SharedNo);
                                    }
                                }
                            }
                        }
                    }

                    if (!layers.Any())
                    {
                        _reservedLayerLengh = new LayerLength();
                    }
                    else
                    {
                        _reservedLayerLengh = new LayerLength(layers.Min(), layers.Max());
                    }
                    _reservedBreathCount = Breath;
                }
            }
            return _reservedLayerLengh;
        }

        public override string ToString()
        {
            return SharedDescription;
        }

        #region "ツールチップ強化用"

        /// <summary>
        /// ドロップダウンで表示地点のポイントを取ります
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<PointL> NetPoints => new PointL[] { CenterPoint() };

        public override string ViewName(UnitType unit)
        {
            return ViewName(unit, true);
        }

        public override string ViewName(UnitType unit, bool useActualLayerNum)
        {
            AbstractPad targetLayer = null;
            if (SharedInnerObjects.PadShapeIDs.Any())
            {
                targetLayer = SharedInnerObjects[SharedInnerObjects.PadShapeIDs.First()] as AbstractPad;
            }
            AbstractDrill targetObj = null;
            if (SharedInnerObjects.DrillIDs.Any())
            {
                targetObj = SharedInnerObjects[SharedInnerObjects.DrillIDs.First()] as AbstractDrill;
            }
            var result = new StringBuilder();
            if (ItemType == PCBItemType.PadStack)
            {
                if (targetLayer == null)
                {
                    result.Append("None" + " ");
                }
                else
                {
                    result.Append(targetLayer.ItemType.ToString().Replace("Pad", " "));
                }
            }
            //ビアスタックは独自実装なのでリアル変数部分は置き換え
            if (targetLayer != null)
            {
                result.Append("Rnd:");
                result.Append(targetLayer.ViewName(unit));
            }

            if (targetObj != null)
            {
                result.Append("  Drl:");
                result.Append(targetObj.ViewName(unit));
            }

            var length = GetLayerLength();
            if (length.Type1 != PCBLayer.Front || length.Type2 != PCBLayer.Back)
            {
                if (length.Type1 != length.Type2)
                {
                    var start_layer = length.Type1;
                    var end_layer = length.Type2;
                    result.Append("  " + "l:");
                    result.Append($@"{start_layer}:{end_layer}");
                }
            }
            if (!string.IsNullOrEmpty(Description))
            {
                return Description + "(" + result.ToString() + ")";
            }
            return result.ToString();
        }

        #endregion "ツールチップ強化用"
        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            if (GetPad(layer, PCBLayerType.Electric) != null)
            {
                return GetPad(layer, PCBLayerType.Electric).GetClearanceVectors(layer, clearance);
            }
            else
            {
                return new Vectors();
            }
        }

        public override List<Vectors> GetClosedClearanceVectors(int layer, long clearance)
        {
            return new List<Vectors>() { GetClearanceVectors(layer, clearance) };
        }

        public override bool IsValidData()
        {
            return (SharedInnerObjects.ExistAnyObject);
        }

        public bool IsFootprintPadExceptedJumperPad()
        {
            FootPrint parent = GetParentFootPrint();
            if (parent == null)
            {
                return false;
            }
            if (parent.SharedFootPrintType == FootPrintType.Jumper)
            {
                return false;
            }
            return true;
        }

        public bool HasElectricPad()
        {
            return (SharedInnerObjects.Objects.Where(x => x is AbstractPad).Where(x => x.SharedLayerType == PCBLayerType.Electric)
                .Where(x => x.ItemType == PCBItemType.CustomPad || x.SharedWidth != 0 || x.SharedHeight != 0 || x.SharedRadius != 0)).Any();
        }

        /// <summary>
        /// 接続設定リストから指定したレイヤー以外の設定を初期設定に立ち戻らせる
        /// これはビアスタックオブジェクトへの移動を考慮し、接続設定オブジェクトを流用したため必要だった処理
        /// </summary>
        /// <param name="layerNos"></param>
        public void TuningExceptLayerSetting(List<int> layerNos)
        {
            if (copperConnectSetting != null)
            {
                var newList = new RaiseEventList<CopperConnectSettingLayerSetting>();
                foreach (var item in copperConnectSetting.LayerSetting)
                {
                    if (layerNos.Contains(item.Layer))
                    {
                        newList.Add(item);
                    }
                }
                copperConnectSetting.LayerSetting = null;
                copperConnectSetting.LayerSetting = newList;
            }
        }

        /// <summary>
        /// 他のPadstackと当たっているかを返す。
        /// </summary>
        public bool IsHitToPad(PadStack toTarget)
        {
            if (GetArea().IsHit(toTarget.GetArea()))
            {
                if (GetCrossLayer(toTarget, out var CrossLayer))
                {
                    var a = GetPad(CrossLayer, PCBLayerType.Electric);
                    if (a == null)
                    {
                        return false;
                    }
                    var b = toTarget.GetPad(CrossLayer, PCBLayerType.Electric);
                    if (b == null)
                    {
                        return false;
                    }
                    var aList = a.GetHitCheckVectorsList(CrossLayer);
                    var bList = b.GetHitCheckVectorsList(CrossLayer);
                    foreach (var item in aList)
                    {
                        foreach (var ivec in bList)
                        {
                            var chk = item.GetHitOrContainsAny(ivec, true);
                            if (chk != null)
                            {
                                return true;
                            }
                        }
                    }
                    //パッド処理
                    return false;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public bool GetCrossLayer(PadStack toTarget, out int layer)
        {
            //主にパッドスタックで使用される
            const int nullValue = -1;
            layer = nullValue;
            if (toTarget is null)
            {
                return false;
            }
            var baseLayerLength = GetLayerLength();
            var curLayerLength = toTarget.GetLayerLength();
            if (baseLayerLength.Hit(curLayerLength))
            {
                if (curLayerLength.In(baseLayerLength.Type1))
                {
                    layer = baseLayerLength.Type1;
                }
                if (curLayerLength.In(baseLayerLength.Type2))
                {
                    layer = baseLayerLength.Type2;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #region ドラッグドロップ用特化

        string ILinkedPin.NetListName => SharedNetListName;

        string ILinkedPin.PinNo
        {
            get => SharedPinNo;
            set => SharedPinNo = value;
        }

        string ILinkedPin.PinName
        { get => string.Empty; set { } }

        string ILinkedPin.PinSwapID
        {
            get => SharedPadSwapID;
            set => SharedPadSwapID = value;
        }

        ElectricType ILinkedPin.ElectricType { get => ElectricType.UndefinedPin; set { } }

        string ILinkedPin.ElectricTypeString { get => ElectricType.UndefinedPin.ToString(); set { } }

        PinVisibleType ILinkedPin.PinVisibleType { get => PinVisibleType.VisibleAll; set { } }

        bool ILinkedPin.IsNoneCheckConnection { get => false; set { } }

        string ILinkedPin.AllowableVoltage { get => null; set { } }

        string ILinkedPin.SpiceOrder { get => null; set { } }

        string ILinkedPin.Remerks { get => null; set { } }

        IEnumerable<ILinkedPin> ILinkedPin.Chains(IEnumerable<IDataCoreInfo> cores)
        {
            yield break;
        }

        /// <summary>
        /// このPadstackに紐づいているパッドコンのエンティティを返す
        /// </summary>
        public IEnumerable<DynamicCopper> GetAssingPadCopper()
        {
            if (ParentData != null && ParentData is FootPrint f)
            {
                foreach (DynamicCopper copper in f.SharedInnerObjects.DynamicCoppers.Select((AbstractData x) => x as DynamicCopper))
                {
                    if (copper.AssingPad == PadNumber)
                    {
                        yield return copper;
                    }
                }
            }
        }
        #endregion ドラッグドロップ用特化

        private static class PadStackConverter
        {
            public static void Convert(Renrano.Data.Web.FootPrint.Model from_ver, string type, PadStack target)
            {
            }

            public static void Convert(PCBFileIdentifier_Model from_ver, string type, PadStack target)
            {
            }

            public static void Convert(PanelFileIdentifier_Model from_ver, string type, PadStack target)
            {
            }
        }
    }
}
