using ProtoBuf;
using Renrano.Core;
using Renrano.Data.Interface;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;
using Math = Renrano.Utility.Math;

namespace Renrano.Data
{
    /// <summary>
    /// フレーム、シンボル、ライブラリなどに格納される配置情報のベースクラスです。
    /// Backup は　ヌルオブジェクト含めて各インスタンスにある EndEdit 時状態を保持。
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ControlPoint))]
    [KnownType(typeof(ControlPoint))]
    [XmlInclude(typeof(PCBImage))]
    [KnownType(typeof(PCBImage))]
    [XmlInclude(typeof(CheckableObject))]
    [KnownType(typeof(CheckableObject))]
    [XmlInclude(typeof(CheckBox))]
    [KnownType(typeof(CheckBox))]
    [XmlInclude(typeof(RadioButton))]
    [KnownType(typeof(RadioButton))]
    [XmlInclude(typeof(ConnectionPoint))]
    [KnownType(typeof(ConnectionPoint))]
    [XmlInclude(typeof(Junction))]
    [KnownType(typeof(Junction))]
    [XmlInclude(typeof(PinPoint))]
    [KnownType(typeof(PinPoint))]
    [XmlInclude(typeof(Image))]
    [KnownType(typeof(Image))]
    [XmlInclude(typeof(Text))]
    [KnownType(typeof(Text))]
    [XmlInclude(typeof(CommentText))]
    [KnownType(typeof(CommentText))]
    [XmlInclude(typeof(Note))]
    [KnownType(typeof(Note))]
    [XmlInclude(typeof(CommentMemo))]
    [KnownType(typeof(CommentMemo))]
    [XmlInclude(typeof(Label))]
    [KnownType(typeof(Label))]
    [XmlInclude(typeof(AttributeText))]
    [KnownType(typeof(AttributeText))]
    [XmlInclude(typeof(FreeLine))]
    [KnownType(typeof(FreeLine))]
    [XmlInclude(typeof(Circle))]
    [KnownType(typeof(Circle))]
    [XmlInclude(typeof(CommentCircle))]
    [KnownType(typeof(CommentCircle))]
    [XmlInclude(typeof(Arc))]
    [KnownType(typeof(Arc))]
    [XmlInclude(typeof(Polygon))]
    [KnownType(typeof(Polygon))]
    [XmlInclude(typeof(Rectangle))]
    [KnownType(typeof(Rectangle))]
    [XmlInclude(typeof(CommentRectangle))]
    [KnownType(typeof(CommentRectangle))]
    [XmlInclude(typeof(Line))]
    [KnownType(typeof(Line))]
    [XmlInclude(typeof(CommentLine))]
    [KnownType(typeof(CommentLine))]
    [XmlInclude(typeof(Arrow))]
    [KnownType(typeof(Arrow))]
    [XmlInclude(typeof(Bus))]
    [KnownType(typeof(Bus))]
    [XmlInclude(typeof(SignalWire))]
    [KnownType(typeof(SignalWire))]
    [XmlInclude(typeof(AbstractEditData))]
    [KnownType(typeof(AbstractEditData))]
    [XmlInclude(typeof(Frame))]
    [KnownType(typeof(Frame))]
    [XmlInclude(typeof(Symbol))]
    [KnownType(typeof(Symbol))]
    [XmlInclude(typeof(Library))]
    [KnownType(typeof(Library))]
    [XmlInclude(typeof(AbstractPin))]
    [KnownType(typeof(AbstractPin))]
    [XmlInclude(typeof(PowerPin))]
    [KnownType(typeof(PowerPin))]
    [XmlInclude(typeof(PortPin))]
    [KnownType(typeof(PortPin))]
    [XmlInclude(typeof(ConnectorPin))]
    [KnownType(typeof(ConnectorPin))]
    [XmlInclude(typeof(ProbePin))]
    [KnownType(typeof(ProbePin))]
    [XmlInclude(typeof(Pin))]
    [KnownType(typeof(Pin))]
    [XmlInclude(typeof(DevicePort))]
    [KnownType(typeof(DevicePort))]
    [XmlInclude(typeof(DeviceBlock))]
    [KnownType(typeof(DeviceBlock))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://schemas.designdata.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.designdata.example/2011", IsNullable=true)]
    [DataContractAttribute(
          Name="AbstractData", 
          Namespace="http://schemas.designdata.example/2011")]
    [ProtoContract]
    [ProtoInclude(45, typeof(ControlPoint))]
    [ProtoInclude(46, typeof(PCBImage))]
    [ProtoInclude(47, typeof(CheckableObject))]
    [ProtoInclude(48, typeof(ConnectionPoint))]
    [ProtoInclude(49, typeof(Junction))]
    [ProtoInclude(50, typeof(PinPoint))]
    [ProtoInclude(51, typeof(Image))]
    [ProtoInclude(52, typeof(Text))]
    [ProtoInclude(53, typeof(FreeLine))]
    [ProtoInclude(54, typeof(Circle))]
    [ProtoInclude(55, typeof(Polygon))]
    [ProtoInclude(56, typeof(Rectangle))]
    [ProtoInclude(57, typeof(Line))]
    [ProtoInclude(58, typeof(AbstractEditData))]
    [XmlInclude(typeof(AbstractEditData))]
    [KnownType(typeof(AbstractEditData))]
    [XmlInclude(typeof(Symbol))]
    [KnownType(typeof(Symbol))]
    [XmlInclude(typeof(Library))]
    [KnownType(typeof(Library))]
    public abstract class AbstractData : SerializableObject, IBreath, IMemorable, ICenterPoint, IAbstractData, IGetArea
    {
        public const string SchemaNamespace = "http://schemas.designdata.example/2011";
        protected Memorable<MementoByBackup<Backup>> _memorable;
        private IAbstractCollection _parent;
        private bool _isReadonly;
        private IDataCoreInfo _belongDataCore;
        private int _id;
        private PCB.AbstractExtendProperty _extendProperty;
        private ItemHandleType _handleType;
        private ItemHandleType[] _handleTypes;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public RoutedEventHandler VisualDrawingChanged;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public RoutedEventHandler VisualPositionChanged;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public RoutedEventHandler VisualObjectSizeChanged;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        protected RectangleLClass _cachedGetArea_Shape;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        protected RectangleLClass _cachedGetArea_Coordinate;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string instanceIDField;

        public abstract EntityHash CreateHash();

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public abstract ItemType ObjectType { get; }

        public abstract AbstractData Clone( bool refreshID );

        /// <summary>
        /// 新しい利用で呼吸数を更新する
        /// </summary>
        /// <param name="breath"></param>
        public void Touch( long breath )
        {
            _breath_count = breath;
        }

        /// <summary>
        /// アイテムの最新呼吸数を保持します。
        /// 一度呼吸が振られたらもう戻ってこないことを保障する。
        /// </summary>
        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public long BreathCount
        {
            get { return this._breath_count; }
        }

        /// <summary>
        /// 編集の冒頭で履歴と呼吸をセットする
        /// </summary>
        /// <param name="core"></param>
        /// <param name="history"></param>
        public void BeginMemorizing( IDataCoreInfo core, IMemory history )
        {
            MementoByBackup<Backup> memento = _memorable.StartEdit( history, this );
            Touch( core.Catetaker.Breath + 1 );
            if( SharedInnerObjects != null )
            {
                foreach( AbstractData obj in SharedInnerObjects.Objects )
                {
                    obj.BeginMemorizing( core, history );
                }
            }
        }

        /// <summary>
        /// パラメータを shallow (コードフィールド以下) コピーします。
        /// ID等はコピーされません。
        /// </summary>
        /// <param name="other"></param>
        public void ShallowCopyFrom( AbstractData other )
        {
            ItemType.BitType? objectType = ObjectType?.ToBitType();

            SharedLineColor = other.SharedLineColor;
            SharedLineType = other.SharedLineType;
            SharedThickness = other.SharedThickness;
            SharedFilledColor = other.SharedFilledColor;
            SharedFilledType = other.SharedFilledType;
            SharedCircleType = other.SharedCircleType;
            SharedLayer = other.SharedLayer;
            SharedStartPointX = other.SharedStartPointX;
            SharedStartPointY = other.SharedStartPointY;
            SharedEndPointX = other.SharedEndPointX;
            SharedEndPointY = other.SharedEndPointY;
            SharedPointX = other.SharedPointX;
            SharedPointY = other.SharedPointY;
            if( SharedPointXs != null )
            {
                SharedPointXs.Clear();
                SharedPointYs.Clear();
                SharedPointXs.AddRange( other.SharedPointXs );
                SharedPointYs.AddRange( other.SharedPointYs );
                ClearCache();
            }
            SharedRadius = other.SharedRadius;
            SharedStartAngle = other.SharedStartAngle;
            SharedEndAngle = other.SharedEndAngle;
            SharedIsClockwise = other.SharedIsClockwise;
            SharedFontName = other.SharedFontName;
            SharedStrikeout = other.SharedStrikeout;
            SharedItalic = other.SharedItalic;
            SharedBold = other.SharedBold;

            // 各オブジェクトタイプによる判定
            switch( objectType )
            {
                case ItemType.BitType.AttributeItem:
                    break;
                case ItemType.BitType.PinItem:
                    break;
                default:
                    SharedVisible = other.SharedVisible;
                    SharedText = other.SharedText;
                    break;
            }
            SharedEnable = other.SharedEnable;
            SharedUnderline = other.SharedUnderline;
            SharedTextColor = other.SharedTextColor;
            SharedFont = other.SharedFont;
            SharedTextSize = other.SharedTextSize;
            SharedAngle = other.SharedAngle;
            SharedAlign = other.SharedAlign;
            SharedImagePath = other.SharedImagePath;
            SharedImageName = other.SharedImageName;
            SharedImage = other.SharedImage;
            SharedWidth = other.SharedWidth;
            SharedHeight = other.SharedHeight;
            SharedAttribute = other.SharedAttribute;
            SharedExpansion = other.SharedExpansion;
            SharedNetName = other.SharedNetName;
            SharedLibraryPath = other.SharedLibraryPath;
            SharedLibraryName = other.SharedLibraryName;
            SharedInstanceID = other.SharedInstanceID;
            SharedCellPadding = other.SharedCellPadding;
            SharedConnectPointName = other.SharedConnectPointName;
            SharedMirrorAngleType = other.SharedMirrorAngleType;
            SharedPortLength = other.SharedPortLength;
            SharedIsAutoFit = other.SharedIsAutoFit;
            SharedIsAutoFitAlign = other.SharedIsAutoFitAlign;
            SharedPortAlign = other.SharedPortAlign;
            SharedPortIOType = other.SharedPortIOType;
            SharedTitle = other.SharedTitle;

            AbstractEditData edit_data = this as AbstractEditData;
            if( edit_data != null )
            {
                AbstractEditData edit_data_other = other as AbstractEditData;
                if( edit_data_other != null )
                {
                    edit_data.Path = edit_data_other.Path;
                    edit_data.Name = edit_data_other.Name;
                }
            }

            if( SharedInnerObjects != null )
            {
                foreach( int pin_id in SharedInnerObjects.PinPointIDs )
                {
                    if( SharedInnerObjects.ContainsKey( pin_id ) && other.SharedInnerObjects.ContainsKey( pin_id ) )
                    {
                        AbstractData pin_point = SharedInnerObjects[pin_id];
                        AbstractData pin_other = other.SharedInnerObjects[pin_id];
                        pin_point.SharedPointX = pin_other.SharedPointX;
                        pin_point.SharedPointY = pin_other.SharedPointY;
                    }
                }
            }

            switch( objectType )
            {
                case ItemType.BitType.SymbolItem:
                    {
                        Symbol symbol = this as Symbol;
                        Symbol other_as_symbol = other as Symbol;
                        symbol.ParentLibrary = other_as_symbol.ParentLibrary;
                        symbol.Attributes.Clear();
                        foreach( SymbolHasAttribute attr in other_as_symbol.Attributes )
                        {
                            symbol.Attributes.Add( attr.Clone() );
                        }
                        symbol.LibraryInstanceID = other_as_symbol.LibraryInstanceID;
                        symbol.SymbolGroupInstanceID = other_as_symbol.SymbolGroupInstanceID;
                        symbol.GateInstanceID = other_as_symbol.GateInstanceID;
                        symbol.AlternateAxisSymbolPath = other_as_symbol.AlternateAxisSymbolPath;
                        symbol.CcmWorkspace = other_as_symbol.CcmWorkspace?.Clone<Ccm2Workspace>();
                        symbol.Breath = other_as_symbol.Breath;
                        break;
                    }
                case ItemType.BitType.LibraryItem:
                    {
                        Library library = this as Library;
                        Library other_as_library = other as Library;

                        library.ActiveSymbolGroupInstanceID = other_as_library.ActiveSymbolGroupInstanceID;

                        foreach( LibraryHasPin pin in library.Pins )
                        {
                            pin.TouchGC();
                        }
                        library.Pins.Clear();
                        foreach( LibraryHasPin pin in other_as_library.Pins )
                        {
                            library.Pins.Add( pin.Clone() );
                        }

                        foreach( LibraryHasSymbolGroup group in library.SymbolGroups )
                        {
                            foreach( LibraryHasGate gate in group.Gates )
                            {
                                if( gate.SymbolLink != null )
                                {
                                    foreach( AbstractPin pin in gate.SymbolLink.GetPins() )
                                    {
                                        pin.ClearCache();
                                    }
                                }
                            }
                        }
                        library.SymbolGroups.Clear();
                        foreach( LibraryHasSymbolGroup group in other_as_library.SymbolGroups )
                        {
                            library.SymbolGroups.Add( group.Clone() );
                        }

                        library.Attributes.Clear();
                        foreach( LibraryHasAttribute attr in other_as_library.Attributes )
                        {
                            library.Attributes.Add( attr.Clone() );
                        }

                        library.TopFootprints.ClearAssignFootprints();
                        foreach( AssignedFootprintBase item in other_as_library.TopAssignedFootprints.Assigns )
                        {
                            library.TopAssignedFootprints.Assigns.Add( item.Clone<AssignedFootprintBase>() );
                        }
                        library.TopAssignedFootprints.ActiveIndex = other_as_library.TopAssignedFootprints.ActiveIndex;

                        library.BottomFootprints.ClearAssignFootprints();
                        foreach( AssignedFootprintBase item in other_as_library.BottomAssignedFootprints.Assigns )
                        {
                            library.BottomAssignedFootprints.Assigns.Add( item.Clone<AssignedFootprintBase>() );
                        }
                        library.BottomAssignedFootprints.ActiveIndex = other_as_library.BottomAssignedFootprints.ActiveIndex;

                        // フットプリント情報を保持
                        foreach( LibraryHasAttribute attr in library.Attributes )
                        {
                            attr.TouchGC();
                        }
                        library.SpiceItem = other_as_library.SpiceItem;

                        library.CcmWorkspace = other_as_library.CcmWorkspace?.Clone<Ccm2Workspace>();

                        library.Breath = other_as_library.Breath;
                        library.Variation = other_as_library.Variation;
                        break;
                    }
                case ItemType.BitType.PinItem:
                    {
                        IUnLinkedPin link_pin = (IUnLinkedPin)this;
                        IUnLinkedPin unlink_pin = (IUnLinkedPin)other;
                        link_pin.PinName = unlink_pin.PinName;
                        link_pin.PinNo = unlink_pin.PinNo;
                        link_pin.ElectricType = unlink_pin.ElectricType;
                        link_pin.PinSwapID = unlink_pin.PinSwapID;
                        link_pin.PinVisibleType = other.PinVisibleType;
                        break;
                    }
                case ItemType.BitType.AttributeItem:
                    {
                        IUnLinkedAttribute link_attr = (IUnLinkedAttribute)this;
                        IUnLinkedAttribute olink_attr = (IUnLinkedAttribute)other;
                        link_attr.Value = olink_attr.Value;
                        link_attr.Visible = olink_attr.Visible;
                        break;
                    }
                case ItemType.BitType.PinPointItem:
                    {
                        PinPoint thisPinPoint = this as PinPoint;
                        PinPoint othPinPoint = other as PinPoint;
                        thisPinPoint.IsConnected = othPinPoint.IsConnected;
                        break;
                    }
                case ItemType.BitType.ConnectPointItem:
                    {
                        ConnectionPoint thisCnctPnt = this as ConnectionPoint;
                        ConnectionPoint othCnctPnt = other as ConnectionPoint;
                        thisCnctPnt.NetNames.Clear();
                        thisCnctPnt.NetNames.AddRange( othCnctPnt.NetNames );
                        break;
                    }
                case ItemType.BitType.SignalWireItem:
                    {
                        SignalWire signal = this as SignalWire;
                        SignalWire othSignal = other as SignalWire;
                        signal.IsStartPointConnected = othSignal.IsStartPointConnected;
                        signal.IsEndPointConnected = othSignal.IsEndPointConnected;
                        break;
                    }
                case ItemType.BitType.BusItem:
                    {
                        Bus bus = this as Bus;
                        Bus othBus = other as Bus;
                        bus.IsStartPointConnected = othBus.IsStartPointConnected;
                        bus.IsEndPointConnected = othBus.IsEndPointConnected;
                        bus.StartIsConnectedToLeft = othBus.StartIsConnectedToLeft;
                        bus.StartIsConnectedToRight = othBus.StartIsConnectedToRight;
                        bus.EndIsConnectedToLeft = othBus.EndIsConnectedToLeft;
                        bus.EndIsConnectedToRight = othBus.EndIsConnectedToRight;
                        break;
                    }
                case ItemType.BitType.PortPinItem:
                    {
                        PortPin port = this as PortPin;
                        // IDは名称で一意になるように値を決めているので
                        PortPin othPort = other as PortPin;
                        foreach( int area_id in port.SharedInnerObjects.AllObjectIDs )
                        {
                            if( port.SharedInnerObjects.ContainsKey( area_id ) && othPort.SharedInnerObjects.ContainsKey( area_id ) )
                            {
                                AbstractData area = SharedInnerObjects[area_id];
                                AbstractData other_area = other.SharedInnerObjects[area_id];
                                area.ShallowCopyFrom( other_area );
                                area.ClearCache();
                            }
                        }

                        port.ClearCache();
                        port.UpdatePortLength();
                        break;
                    }
                case ItemType.BitType.ImageItem:
                    {
                        PCBImage pcbImage = this as PCBImage;
                        PCBImage other_as_image = other as PCBImage;

                        pcbImage.CopyFrom( other_as_image );
                        break;
                    }
                case ItemType.BitType.RadioButton:
                    {
                        RadioButton button = this as RadioButton;
                        RadioButton other_as_button = other as RadioButton;

                        button.CopyFromForHistory( other_as_button );
                        break;
                    }
                case ItemType.BitType.CheckBox:
                    {
                        CheckBox box = this as CheckBox;
                        CheckBox other_as_box = other as CheckBox;

                        box.CopyFrom( other_as_box );
                        break;
                    }
            }
        }

        /// <summary>
        /// Mementoパターン用にマネージャー、カタログではインターフェース型の為、
        /// メモを保持できない。その為適切にキャストして、Head または Backup へ参照カウントが +-1 されるように通知する
        /// </summary>
        void IMemorable.AddRef()
        {
            _memorable.AddRef();
        }
        void IMemorable.Release()
        {
            _memorable.Release();
        }

        IEnumerable<int> IMemorable.TargetIds
        {
            get
            {
                yield return ID;
            }
        }

        bool IMemorable.IsRecalcTearDrop
        {
            get { return false; }
        }

        int IMemorable.Priority
        {
            get { return 10; }
        }

        public static Comparison<AbstractData> OrderBy_ID
        {
            get { return ( AbstractData a, AbstractData b ) => ( ( a == null ) ? 0 : a.ID ) - ( ( b == null ) ? 0 : b.ID ); }
        }

        /// <summary>
        /// 力づくだけど、座標成分を、単位長整数へ丸めて返す
        /// </summary>
        /// <param name="source"></param>
        /// <param name="happy"></param>
        /// <returns></returns>
        protected static long _cosme_du_pos( long source, long happy = 1000 )
        {
            var rest = source % happy;
            if( rest == 0 )
            {
                return source;
            }

            long[] seed = new long[10] { 0, -1, -2, -3, -4, 5, 4, 3, 2, 1 };

            long plx = happy / 10;
            long s = ( source / plx );
            long fin = ( s % 10 ) < 0 ? ( s - seed[-( s % 10 )] ) : ( s + seed[s % 10] );
            fin *= plx;
            if( ( fin % ( happy * 100 ) ) == 0 )
            {
                return fin;
            }
            return source;
        }

        /// <summary>
        /// 標準では、内部フラグを立てない（オーバーライドで上書きする）
        /// </summary>
        /// <returns></returns>
        public virtual bool CosmeOutOfAlignmentPos( bool recursive = true )
        {
            return false;
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        private long _breath_count = -1L; //生成稼働検査用GC

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public PinVisibleType PinVisibleType = PinVisibleType.Hidden;

        private bool _IsFixedObject = true;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        protected bool _doRecalcArea = true;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        protected bool _doRecalcObjectSize = true;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        protected bool _doRecalcLineSegments = true;

        public AbstractData( int id )
        {
            ID = id;
            EntityBaseInitialized();
        }

        protected override void EntityBaseInitialized() {
            base.EntityBaseInitialized();
            ExtendedInitialized( new StreamingContext() );
        }

        [OnDeserialized]
        void ExtendedInitialized( StreamingContext context )
        {
            _doRecalcArea = true;
            _doRecalcLineSegments = true;
            _doRecalcObjectSize = true;
            if( ID == 0 ) {
                ID = IDManager.Instance.GetUniqueID();
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual IDataCoreInfo BelongDataCore
        {
            get
            {
                if( _belongDataCore == null )
                {
                    AbstractData parent = this;
                    while( ( parent = parent.GetParentObject() ) != null )
                    {
                        if( parent._belongDataCore != null )
                        {
                            return parent._belongDataCore;
                        }
                    }
                    return null;
                }

                return _belongDataCore;
            }
            set
            {
                var o = this;
                o._belongDataCore = value;

                if( SharedInnerObjects != null )
                {
                    SharedInnerObjects.BelongDataCore = value;
                }
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public IAbstractCollection Parent
        {
            get { return this._parent; }
            set
            {
                if( this._parent == value )
                {
                    return;
                }
                this._parent = value;
                this.OnPropertyChanged( "Parent" );
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public int ID
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public bool IsFixedObject
        {
            get { return this._IsFixedObject; }
            set { this._IsFixedObject = value; }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public PCB.AbstractExtendProperty ExtendProperty
        {
            get { return this._extendProperty; }
            set { this._extendProperty = value; }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool IsReadOnly
        {
            get
            {
                return this._isReadonly;
            }
            set
            {
                this._isReadonly = value;
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual uint SharedLineColor
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual LineType SharedLineType
        {
            get
            {
                return LineType.Solid;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedThickness
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual uint SharedFilledColor
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual FilledType SharedFilledType
        {
            get
            {
                return FilledType.Null;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual CircleType SharedCircleType
        {
            get
            {
                return CircleType.Arc;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedLayer
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedStartPointX
        {
            get { return 0; }
            set { }

        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedStartPointY
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedEndPointX
        {
            get { return 0; }
            set { }

        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedEndPointY
        {
            get { return 0; }
            set { }

        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedPointX
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedPointY
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual RaiseEventList<long> SharedPointXs
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual RaiseEventList<long> SharedPointYs
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedRadius
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedStartAngle
        {
            get { return 0; }
            set { }

        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedEndAngle
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedIsClockwise
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedFontName
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedStrikeout
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedItalic
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedBold
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedVisible
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedEnable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedUnderline
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedText
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        internal virtual ITextLink TextLink
        {
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual uint SharedTextColor
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual Font SharedFont
        {
            get
            {
                var font = new Font() {
                    Name = SharedFontName,
                    Bold = SharedBold,
                    Itatic = SharedItalic,
                    Regular = false,
                    emSize = this.SharedTextSize,
                    Strikeout = SharedStrikeout,
                    Underline = SharedUnderline,
                    Vertical = false  };

                return font;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedTextSize
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedAngle
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual Align SharedAlign
        {
            get
            {
                return Align.LeftBottom;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedImagePath
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedImageName
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual Bitmap SharedImage
        {
            get { return null; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedImageEnable
        {
            get
            {
                return false;
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedWidth
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedHeight
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedAttribute
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedExpansion
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
        
        /// <summary> ネットの集合を返す </summary>
        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual IEnumerable<PointL> NetPoints
            {
            get { return new List<PointL>().AsReadOnly() as IList<PointL>; }
            }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual IEnumerable<Pair<PointL, string, AbstractData>> NetPointsAndNatNames
        {
            get
            {
                yield break;
            }
        }
        
        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedNetListName
        {
            get
            {
                return "";
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedNetName
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual RaiseEventList<string> SharedNetNames
        {
            get { return null; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        virtual public string SharedNetLabelName
        {
            get { return string.Empty; }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual DataDictionary SharedInnerObjects
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedLibraryPath
        {
            get { return string.Empty; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedLibraryName
        {
            get { return string.Empty; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public string SharedInstanceID
        {
            get { return InstanceID; }
            set { InstanceID = value; }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedPinName
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedPinNo
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedPinNameVisible
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedPinNoVisible
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual int SharedPinNameID
        {
            get
            {
                return -1;
            }

        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual int SharedPinNoID
        {
            get
            {
                return -1;
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual ElectricType SharedPinElectricType
        {
            get { return ElectricType.UndefinedPin; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedPinSwapID
        {
            get { return string.Empty; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedReference
        {
            get
            {
                return string.Empty;
            }
            set
            {
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual int SharedReferenceID
        {
            get { return -1; }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual int SharedRowIndex
        {
            get { return 0; }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual int SharedColumnIndex
        {
            get { return 0; }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedCellPadding
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedConnectPointName
        {
            get { return string.Empty; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual MirrorAngleType SharedMirrorAngleType
        {
            get { return MirrorAngleType.Angle0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual long SharedPortLength
        {
            get { return 0; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedIsAutoFit
        {
            get { return false; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedIsAutoFitAlign
        {
            get { return false; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual PortAlignType SharedPortAlign
        {
            get { return PortAlignType.Center; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual PortIOType SharedPortIOType
        {
            get { return PortIOType.UndefinedPort; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedTitle
        {
            get { return null; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedIsNoneCheckConnection
        {
            get { return false; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedAllowableVoltage
        {
            get { return null; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedSpiceOrder
        {
            get { return null; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedSpatial
        {
            get { return string.Empty; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual string SharedLink
        {
            get { return string.Empty; }
            set { }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual bool SharedIsActiveCCM
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// ネット定義を行うアイテムか調べます
        /// </summary>
        public bool IsNetDefineObject
        {
            get
            {
                switch( ObjectType.ToBitType() )
                {
                    case ItemType.BitType.LabelItem:
                    case ItemType.BitType.PowerPinItem:
                    case ItemType.BitType.PortPinItem:
                    return true;
                }
                return false;
            }
        }

        public virtual PointL CenterPoint()
        {
            return new PointL();
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual RectangleLClass AutoRouterArea
        {
            get
            {
                var area = GetArea(AreaStates.Shape);
                long margin = -1270000000L;
                return area.ToMargin(margin, margin, margin, margin);
            }
        }

        public virtual RectangleLClass JustShapeArea
        {
            get
            {
                return GetArea(AreaStates.ExcludePin | AreaStates.ExcludeAttribute);
            }
        }

        public virtual void Move( long moveX, long moveY )
        {
        }

        public virtual void Rotate( PointL origin )
        {
        }

        public virtual void Rotate( PointL origin, long angle )
        {
        }

        public virtual void Rotate( PointL origin, bool autofit )
        {
        }
    	
    	/// <summary>
    	/// SymbolEditor, LibraryEditor, FrameEditor で回転処理に分岐を作る
    	/// </summary>
    	public virtual void Rotate( PointL origin, int calltype )
        {
        }

        public virtual void Mirror( PointL origin )
        {
        }

        public virtual void Mirror( PointL origin, bool autofit )
        {
        }

        public virtual void MirrorVertical( PointL origin )
        {
        }

        public virtual void MirrorVertical( PointL origin, bool autofit )
        {
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        protected bool IsCommentItem
        {
            get { return ( !string.IsNullOrEmpty( SharedLayer ) ); }
        }

        public bool IsHaveLengthLine()
        {
            return SharedStartPointX != SharedEndPointX || SharedStartPointY != SharedEndPointY;
        }

        public long LineAngle()
        {
            return Math.Instance.GetAngleOfRightAngledTriangle( SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY );
        }

        public virtual bool IsValidatePosition()
        {
            return true;
        }

        public virtual bool IsValidateObject()
        {
            return true;
        }

        /// <summary>
        /// ネットプレビュー用
        /// </summary>
        /// <returns></returns>
        public virtual AbstractData GetParentObject()
        {
            return ( Parent != null ) ? ( ( Parent is AbstractData ) ? Parent as AbstractData : null ) : null;
        }

        public T GetParentObject<T>() where T : AbstractData
        {
            var parent = Parent as AbstractData;
            if( parent != null )
            {
                if( parent is T )
                {
                    return (T)parent;
                }
                else
                {
                    return parent.GetParentObject<T>();
                }
            }
            return default(T);
        }

        public AbstractData GetMostParentObject()
        {
            var parent = GetParentObject();
            if( parent != null )
            {
                AbstractData temp;
                while( ( temp = parent.GetParentObject() ) != null )
                {
                    parent = temp;
                }
                return parent;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// メニュー表示で、ライブラリー下を除いて一番親のオブジェクトを返します
        /// </summary>
        public AbstractData GetMostParentObjectWithoutLibrary()
        {
            var parent = GetParentObject();
            if( parent != null )
            {
                AbstractData temp;
                while( ( temp = parent.GetParentObject() ) != null )
                {
                    if( temp?.ObjectType == ItemType.PartItem )
                    {
                        return parent;
                    }
                    parent = temp;
                }

                return parent;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 始点の座標を取得する
        /// </summary>
        /// <returns></returns>
        public PointL GetStartPoint()
        {
            return new PointL( SharedStartPointX, SharedStartPointY );
        }

        /// <summary>
        /// 終点の座標を取得する
        /// </summary>
        /// <returns></returns>
        public PointL GetEndPoint()
        {
            return new PointL( SharedEndPointX, SharedEndPointY );
        }

        /// <summary>
        /// ネットリストを作るのに必要なネット名を親をたどって取得する
        /// 自分でネットを持っていなかったら親から持ってくる
        /// やり方に癖があるので、検算用に用意した
        /// 削除は考えていないため当面の間、エラーになっても気にしない
        /// </summary>
        public string GetNetNameForNetLogic()
        {
            if( !string.IsNullOrEmpty( SharedNetName ) ) {
                return SharedNetName;
            }

            if( Parent is AbstractData )
            {
                return ( Parent as AbstractData ).SharedNetName;
            }
            return SharedNetName;
        }

        public virtual long GetDistance( PointL p1 )
        {
            PointL p2 = CenterPoint();
            return Math.Instance.DiagonalEx( p1, p2 );
        }

        public virtual DistanceL GetDistance( AbstractData obj )
        {
            DistanceL distanceData = new DistanceL();

            // 一旦最大値で
            long min_distance = long.MaxValue;

            // 矩形同士を比較して
            var area1 = GetArea( AreaStates.Coordinate | AreaStates.ExcludePin | AreaStates.ExcludeAttribute );
            var csea = obj.GetArea( AreaStates.Coordinate | AreaStates.ExcludePin | AreaStates.ExcludeAttribute );

            // 各矩形のパスを取得
            PointL[] rect1_points = area1.GetOutlines();
            PointL[] csea1_points = csea.GetOutlines();

            // 最短距離を探す
            int rect1PointsCount = rect1_points.CountOrZero();
            int csea1PointsCount = csea1_points.CountOrZero();

            for( int party1 = 0; party1 < rect1PointsCount; ++party1 ) // 矩形_A
            {
                long line1start_X = rect1_points[party1].X;
                long line1start_Y = rect1_points[party1].Y;
                long line1end_X = rect1_points[party1.GetLoopInc( rect1PointsCount )].X;
                long line1end_Y = rect1_points[party1.GetLoopInc( rect1PointsCount )].Y;

                for( int party2 = 0; party2 < csea1PointsCount; party2++ ) // 矩形_B
                {
                    long line2start_X = csea1_points[party2].X;
                    long line2start_Y = csea1_points[party2].Y;
                    long line2end_X = csea1_points[party2.GetLoopInc( csea1PointsCount )].X;
                    long line2end_Y = csea1_points[party2.GetLoopInc( csea1PointsCount )].Y;

                    DistanceL dataValue = Renrano.Utility.Calc.GetDistance.GetDistanceFromLineToLine( line1start_X, line1start_Y, line1end_X, line1end_Y, line2start_X, line2start_Y, line2end_X, line2end_Y, Renrano.Utility.Calc.GetDistance.CheckOnLineType.All );

                    // 線分当たり判定フラグの処理(-1 は使われていない）
                    if( dataValue.Length > -1 )
                    {
                        // 最小値を更新していたら、置換えが発生
                        if( min_distance > dataValue.Length )
                        {
                            distanceData = dataValue;
                            min_distance = dataValue.Length;
                        }

                        // 最小値為取得できていたら処理終了（リーステストだとファイルで最大2.5秒になったので停止する）
                        if( distanceData.Length == 0 )
                        {
                            return distanceData;
                        }
                    }
                }
            }

            return distanceData;
        }

        public virtual string ViewName( UnitType unit )
        {
            return ToString();
        }

        public virtual void UnsafeSetID(int newId)
        {
            ID = newId;
        }

        protected static void RotateObject( AbstractData rotateObj, PointL origin, params EditTargets[] editTargets )
        {
            EditTargets targetType;
            for( int i = 0 ; i < editTargets.Length ; i++ )
            {
                targetType = editTargets[i];
                switch( targetType )
                {
                    case EditTargets.StartPoint:
                        PointL startPoint = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedStartPointX, rotateObj.SharedStartPointY );
                        rotateObj.SharedStartPointX = startPoint.X;
                        rotateObj.SharedStartPointY = startPoint.Y;
                        break;
                    case EditTargets.EndPoint:
                        PointL endPoint = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedEndPointX, rotateObj.SharedEndPointY );
                        rotateObj.SharedEndPointX = endPoint.X;
                        rotateObj.SharedEndPointY = endPoint.Y;
                        break;
                    case EditTargets.Point:
                        PointL pointP = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedPointX, rotateObj.SharedPointY );
                        rotateObj.SharedPointX = pointP.X;
                        rotateObj.SharedPointY = pointP.Y;
                        break;
                    case EditTargets.Points:
                        for( int i2 = 0 ; i2 < rotateObj.SharedPointXs.Count ; i2++ )
                        {
                            PointL point = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedPointXs[i2], rotateObj.SharedPointYs[i2] );
                            rotateObj.SharedPointXs[i2] = point.X;
                            rotateObj.SharedPointYs[i2] = point.Y;
                        }
                        break;
                    case EditTargets.Angle:
                        rotateObj.SharedAngle += UnitConverterD.Degree2Du( 90 );
                        if( rotateObj.ObjectType.Equals( ItemType.AttributeItem ) ) {
                            if( !( rotateObj as Text ).IsPinRotate ) {
                                ( rotateObj as Text ).IsPinRotate = false;
                            } else if( ( UnitConverterD.Degree2Du( 180 ) <= rotateObj.SharedAngle && rotateObj.SharedAngle < UnitConverterD.Degree2Du( 270 ) ) || ( UnitConverterD.Degree2Du( 0 ) <= rotateObj.SharedAngle && rotateObj.SharedAngle < UnitConverterD.Degree2Du( 90 ) ) ) {
                                rotateObj.SharedAlign = rotateObj.SharedAlign.ToMirror();
                                rotateObj.SharedAngle -= UnitConverterD.Degree2Du( 180 );
                            }
                        }
                        break;
                    case EditTargets.StartAngle:
                        rotateObj.SharedStartAngle += UnitConverterD.Degree2Du( 90 );
                        break;
                    case EditTargets.EndAngle:
                        rotateObj.SharedEndAngle += UnitConverterD.Degree2Du( 90 );
                        break;
                }
            }
        }

        /// <summary> ピン以外で、回転のとき calltype を上流から引数で引き継ぐ </summary>
        protected static void RotateObject( AbstractData rotateObj, PointL origin, EditTargets[] editTargets, int calltype )
        {
            EditTargets targetType;
            for( int i = 0 ; i < editTargets.Length ; i++ )
            {
                targetType = editTargets[i];
                switch( targetType )
                {
                    case EditTargets.StartPoint:
                        PointL startPoint = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedStartPointX, rotateObj.SharedStartPointY );
                        rotateObj.SharedStartPointX = startPoint.X;
                        rotateObj.SharedStartPointY = startPoint.Y;
                        break;
                    case EditTargets.EndPoint:
                        PointL endPoint = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedEndPointX, rotateObj.SharedEndPointY );
                        rotateObj.SharedEndPointX = endPoint.X;
                        rotateObj.SharedEndPointY = endPoint.Y;
                        break;
                    case EditTargets.Point:
                        PointL pointP = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedPointX, rotateObj.SharedPointY );
                        rotateObj.SharedPointX = pointP.X;
                        rotateObj.SharedPointY = pointP.Y;
                        break;
                    case EditTargets.Points:
                        for( int i2 = 0 ; i2 < rotateObj.SharedPointXs.Count ; i2++ )
                        {
                            PointL point = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedPointXs[i2], rotateObj.SharedPointYs[i2] );
                            rotateObj.SharedPointXs[i2] = point.X;
                            rotateObj.SharedPointYs[i2] = point.Y;
                        }
                        break;
                    case EditTargets.Angle:
                        rotateObj.SharedAngle += UnitConverterD.Degree2Du( 90 );
                        if( rotateObj.ObjectType.Equals( ItemType.AttributeItem ) && !( rotateObj as Text ).IsPinRotate ) {
                            ( rotateObj as Text ).IsPinRotate = false;
                        }
                        break;
                    case EditTargets.StartAngle:
                        rotateObj.SharedStartAngle += UnitConverterD.Degree2Du( 90 );
                        break;
                    case EditTargets.EndAngle:
                        rotateObj.SharedEndAngle += UnitConverterD.Degree2Du( 90 );
                        break;
                }
            }
        }

        protected static void RotateObject( AbstractData rotateObj, PointL origin, EditTargets[] editTargets, long angle )
        {
            EditTargets targetType;
            for( int i = 0 ; i < editTargets.Length ; i++ )
            {
                targetType = editTargets[i];
                switch( targetType )
                {
                    case EditTargets.StartPoint:
                        PointL startPoint = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedStartPointX, rotateObj.SharedStartPointY );
                        rotateObj.SharedStartPointX = startPoint.X;
                        rotateObj.SharedStartPointY = startPoint.Y;
                        break;
                    case EditTargets.EndPoint:
                        PointL endPoint = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedEndPointX, rotateObj.SharedEndPointY );
                        rotateObj.SharedEndPointX = endPoint.X;
                        rotateObj.SharedEndPointY = endPoint.Y;
                        break;
                    case EditTargets.Point:
                        PointL pointP = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedPointX, rotateObj.SharedPointY );
                        rotateObj.SharedPointX = pointP.X;
                        rotateObj.SharedPointY = pointP.Y;
                        break;
                    case EditTargets.Points:
                        for( int i2 = 0 ; i2 < rotateObj.SharedPointXs.Count ; i2++ )
                        {
                            PointL point = Math.Instance.GetRotatedPoint( origin, rotateObj.SharedPointXs[i2], rotateObj.SharedPointYs[i2] );
                            rotateObj.SharedPointXs[i2] = point.X;
                            rotateObj.SharedPointYs[i2] = point.Y;
                        }
                        break;
                    case EditTargets.Angle:
                        rotateObj.SharedAngle += angle;
                        break;
                    case EditTargets.StartAngle:
                        rotateObj.SharedStartAngle += angle;
                        break;
                    case EditTargets.EndAngle:
                        rotateObj.SharedEndAngle += angle;
                        break;
                }
            }
        }

        protected static void MirrorObject( AbstractData mirrorObj, PointL origin, EditTargets editTarget, bool isVertical )
        {
            MirrorObject( mirrorObj, origin, new[] { editTarget }, isVertical );
        }

        protected static void MirrorObject( AbstractData mirrorObj, PointL origin, EditTargets[] editTargets, bool isVertical )
        {
            EditTargets targetType;
            for( int i = 0 ; i < editTargets.Length ; i++ )
            {
                targetType = editTargets[i];
                switch( targetType )
                {
                    case EditTargets.StartPoint:
                        PointL startPoint = Math.Instance.GetMirroredPoint( origin, mirrorObj.SharedStartPointX, mirrorObj.SharedStartPointY, isVertical );
                        mirrorObj.SharedStartPointX = startPoint.X;
                        mirrorObj.SharedStartPointY = startPoint.Y;
                        break;
                    case EditTargets.EndPoint:
                        PointL endPoint = Math.Instance.GetMirroredPoint( origin, mirrorObj.SharedEndPointX, mirrorObj.SharedEndPointY, isVertical );
                        mirrorObj.SharedEndPointX = endPoint.X;
                        mirrorObj.SharedEndPointY = endPoint.Y;
                        break;
                    case EditTargets.Point:
                        PointL pointP = Math.Instance.GetMirroredPoint( origin, mirrorObj.SharedPointX, mirrorObj.SharedPointY, isVertical );
                        mirrorObj.SharedPointX = pointP.X;
                        mirrorObj.SharedPointY = pointP.Y;
                        break;
                    case EditTargets.Points:
                        for( int i2 = 0 ; i2 < mirrorObj.SharedPointXs.Count ; i2++ )
                        {
                            PointL point = Math.Instance.GetMirroredPoint( origin, mirrorObj.SharedPointXs[i2], mirrorObj.SharedPointYs[i2], isVertical );
                            mirrorObj.SharedPointXs[i2] = point.X;
                            mirrorObj.SharedPointYs[i2] = point.Y;
                        }
                        break;
                    case EditTargets.Angle:
                        mirrorObj.SharedAngle += UnitConverterD.Degree2Du( 180 );

                        if( isVertical ) {
                            mirrorObj.SharedStartAngle = UnitConverterD.Degree2Du( 360 ) - mirrorObj.SharedStartAngle;
                            mirrorObj.SharedEndAngle = UnitConverterD.Degree2Du( 360 ) - mirrorObj.SharedEndAngle;
                        } else {
                            mirrorObj.SharedStartAngle = UnitConverterD.Degree2Du( 180 ) - mirrorObj.SharedStartAngle;
                            mirrorObj.SharedEndAngle = UnitConverterD.Degree2Du( 180 ) - mirrorObj.SharedEndAngle;
                        }

                        var tmp = mirrorObj.SharedEndAngle;
                        mirrorObj.SharedEndAngle = mirrorObj.SharedStartAngle;
                        mirrorObj.SharedStartAngle = tmp;
                        break;
                    case EditTargets.Align:
                        if( isVertical ) {
                            if( mirrorObj.SharedAngle != 0 && mirrorObj.SharedAngle != 180000000000 ) {
                                mirrorObj.SharedAlign = mirrorObj.SharedAlign.ToMirror();
                            }

                            if( mirrorObj.SharedAngle != 90000000000 && mirrorObj.SharedAngle != 270000000000 ) {
                                mirrorObj.SharedAlign = mirrorObj.SharedAlign.ToMirrorVertical();
                            }
                        } else {
                            if( mirrorObj.SharedAngle != 90000000000 && mirrorObj.SharedAngle != 270000000000 ) {
                                mirrorObj.SharedAlign = mirrorObj.SharedAlign.ToMirror();
                            }

                            if( mirrorObj.SharedAngle != 0 && mirrorObj.SharedAngle != 180000000000 ) {
                                mirrorObj.SharedAlign = mirrorObj.SharedAlign.ToMirrorVertical();
                            }
                        }
                        break;
                }
            }
        }

        public virtual void Dispose()
        {
        }

        /// <summary>
        /// EllipseHDCommentが生成していたが、EllipseHDの生成をEllipseHDCommentがもつように変更した。
        /// </summary>
        /// <param name="from_ver"></param>
        public virtual void Convert( SchematicFileIdentifier_Model from_ver )
        {
        }

        /// <summary>
        /// ライブラリLibraryをJsonからAbstractDataにコンバートする処理
        /// </summary>
        /// <param name="from_ver">変換元</param>
        public virtual void Convert( Renrano.Data.Web.Library.Model from_ver )
        {
        }

        /// <summary>
        /// デバイスのJsonからAbstractDataにコンバートする処理
        /// </summary>
        /// <param name="from_ver">変換元</param>
        public virtual void Convert( Renrano.Data.Web.DeviceBlock.Model from_ver )
        {
        }

        /// <summary>
        /// デバイスのJsonからAbstractDataにコンバートする処理
        /// </summary>
        /// <param name="from_ver">変換元</param>
        public virtual void Convert( Renrano.Data.Web.Symbol.Model from_ver )
        {
        }
        /// <summary>
        /// デバイスのJsonからAbstractDataにコンバートする処理
        /// </summary>
        /// <param name="from_ver">変換元</param>
        public virtual void Convert( Renrano.Data.Web.Frame.Model from_ver )
        {
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual ItemHandleType HandleType
        {
            get { return _handleType; }
            set { _handleType = value; }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public virtual ItemHandleType[] HandleTypes
        {
            get { return _handleTypes; }
            set { _handleTypes = value; }
        }

        public virtual void ReTargetMultiSelect()
        {
            if( ((ulong)HandleType).BitCount() <= 1 )
            {
                return;
            }

            HandleType &= ItemHandleType.AllDirections;
        }

        public virtual PointL GetHandlePoint( ItemHandleType targetType )
        {
            return GetHandlePoint( targetType, -1 );
        }

        public virtual PointL GetHandlePoint( ItemHandleType targetType, int index )
        {
            long x = 0;
            long y = 0;
            switch( targetType )
            {
                case ItemHandleType.TopLeft:
                    if( this is Image ) {
                        PointL point = ( this as Image ).GetPoints()[0];
                        x = point.X;
                        y = point.Y;
                    } else if( this is PCBImage ) {
                        PointL point = ( this as PCBImage ).GetPoints()[0];
                        x = point.X;
                        y = point.Y;
                    } else {
                        x = SharedStartPointX;
                        y = SharedStartPointY;
                    }
                    break;
                case ItemHandleType.AllDirections:
                    if( this is Image ) {
                        var pointS = ( this as Image ).GetPoints()[0];
                        var pointE = ( this as Image ).GetPoints()[2];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else if ( this is PCBImage ) {
                        var pointS = ( this as PCBImage ).GetPoints()[0];
                        var pointE = ( this as PCBImage ).GetPoints()[2];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else {
                        var point = CenterPoint();
                        x = point.X;
                        y = point.Y;
                    }
                    break;
                case ItemHandleType.BottomRight:
                    if( this is Image ) {
                        PointL point = ( this as Image ).GetPoints()[2];
                        x = point.X;
                        y = point.Y;
                    } else  if( this is PCBImage ) {
                        PointL point = ( this as PCBImage ).GetPoints()[2];
                        x = point.X;
                        y = point.Y;
                    } else {
                        x = SharedEndPointX;
                        y = SharedEndPointY;
                    }
                    break;
                case ItemHandleType.BottomLeft:
                    if( this is Image ) {
                        PointL point = ( this as Image ).GetPoints()[3];
                        x = point.X;
                        y = point.Y;
                    } else if( this is PCBImage ) {
                        PointL point = ( this as PCBImage ).GetPoints()[3];
                        x = point.X;
                        y = point.Y;
                    } else {
                        x = SharedStartPointX;
                        y = SharedEndPointY;
                    }
                    break;
                case ItemHandleType.TopRight:
                    if( this is Image ) {
                        PointL point = ( this as Image ).GetPoints()[1];
                        x = point.X;
                        y = point.Y;
                    } else if( this is PCBImage ) {
                        PointL point = ( this as PCBImage ).GetPoints()[1];
                        x = point.X;
                        y = point.Y;
                    } else {
                        x = SharedEndPointX;
                        y = SharedStartPointY;
                    }
                    break;
                case ItemHandleType.Left:
                    if( this is Image ) {
                        var pointS = ( this as Image ).GetPoints()[3];
                        var pointE = ( this as Image ).GetPoints()[0];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else if ( this is PCBImage ) {
                        var pointS = ( this as PCBImage ).GetPoints()[3];
                        var pointE = ( this as PCBImage ).GetPoints()[0];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else {
                        x = SharedStartPointX;
                        y = CenterPoint().Y;
                    }
                    break;
                case ItemHandleType.Top:
                    if( this is Image ) {
                        var pointS = ( this as Image ).GetPoints()[0];
                        var pointE = ( this as Image ).GetPoints()[1];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else if ( this is PCBImage ) {
                        var pointS = ( this as PCBImage ).GetPoints()[0];
                        var pointE = ( this as PCBImage ).GetPoints()[1];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else {
                        x = CenterPoint().X;
                        y = SharedStartPointY;
                    }
                    break;
                case ItemHandleType.Right:
                    if( this is Image ) {
                        var pointS = ( this as Image ).GetPoints()[1];
                        var pointE = ( this as Image ).GetPoints()[2];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else if ( this is PCBImage ) {
                        var pointS = ( this as PCBImage ).GetPoints()[1];
                        var pointE = ( this as PCBImage ).GetPoints()[2];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else {
                        x = SharedEndPointX;
                        y = CenterPoint().Y;
                    }
                    break;
                case ItemHandleType.Bottom:
                    if( this is Image ) {
                        var pointS = ( this as Image ).GetPoints()[2];
                        var pointE = ( this as Image ).GetPoints()[3];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else if ( this is PCBImage ) {
                        var pointS = ( this as PCBImage ).GetPoints()[2];
                        var pointE = ( this as PCBImage ).GetPoints()[3];
                        x = pointS.X + ( pointE.X - pointS.X ) / 2;
                        y = pointS.Y + ( pointE.Y - pointS.Y ) / 2;
                    } else {
                        x = CenterPoint().X;
                        y = SharedEndPointY;
                    }
                    break;
                case ItemHandleType.Radius:
                    if( ObjectType == ItemType.CircleItem ) {
                        x = SharedPointX + SharedRadius;
                        y = SharedPointY;
                        break;
                    }
                    var startAngle = SharedStartAngle;
                    var endAngle = SharedEndAngle;
                    var angle = Math.Instance.NormalizeAngle( (startAngle + endAngle) / 2 );
                    if( startAngle >= endAngle == !SharedIsClockwise ) {
                        angle = Math.Instance.NormalizeAngle( angle + UnitConverterD.Degree2Du( 180 ) );
                    }
                    x = (long)( SharedPointX + SharedRadius * System.Math.Cos( UnitConverterD.Du2Degree( angle ) / 180 * System.Math.PI ) );
                    y = (long)( SharedPointY + SharedRadius * System.Math.Sin( UnitConverterD.Du2Degree( angle ) / 180 * System.Math.PI ) );
                    break;
                case ItemHandleType.StartAngle:
                    x = (long)( SharedPointX + SharedRadius * System.Math.Cos( UnitConverterD.Du2Degree( SharedStartAngle ) / 180 * System.Math.PI ) );
                    y = (long)( SharedPointY + SharedRadius * System.Math.Sin( UnitConverterD.Du2Degree( SharedStartAngle ) / 180 * System.Math.PI ) );
                    break;
                case ItemHandleType.EndAngle:
                    x = (long)( SharedPointX + SharedRadius * System.Math.Cos( UnitConverterD.Du2Degree( SharedEndAngle ) / 180 * System.Math.PI ) );
                    y = (long)( SharedPointY + SharedRadius * System.Math.Sin( UnitConverterD.Du2Degree( SharedEndAngle ) / 180 * System.Math.PI ) );
                    break;
                //POLYGON頂点用
                case ItemHandleType.Hn01:
                    x = SharedPointXs[index];
                    y = SharedPointYs[index];
                    break;
                //POLYGONエッジ二等分用
                case ItemHandleType.Hn02:
                    var idxDx = index;
                    var idxDx2 = ( index + 1 ) % SharedPointXs.Count();
                    x = SharedPointXs[idxDx] + ( ( SharedPointXs[idxDx2] - SharedPointXs[idxDx] ) >> 1 );
                    y = SharedPointYs[idxDx] + ( ( SharedPointYs[idxDx2] - SharedPointYs[idxDx] ) >> 1 );
                    break;
                default:
                    break;
            }
            return new PointL( x, y );
        }

        public virtual List<PointL> GetHandlePoints()
        {
            var targetType = HandleType;
            if( targetType == ItemHandleType.None ) {
                return null;
            }
            var points = new List<PointL>();
            long handleType = (long)HandleType;
            do {
                var lowBit = handleType & -handleType;
                points.Add( GetHandlePoint( (ItemHandleType)lowBit ) );
                handleType ^= lowBit;
            } while( handleType != 0 );
            return points;
        }

        public static ItemHandleType RectangleTypeReTargetMultiSelect( ItemHandleType target )
        {
            ulong count = (ulong)((ulong)target).BitCount();
            if( count <= 1 )
            {
                return target;
            }
            switch( count )
            {
                case 2:
                case 3:
                    {
                        var target_b = ItemHandleType.AllDirections;
                        var l = false;
                        var r = false;
                        var u = false;
                        var d = false;
                        if( (target & ItemHandleType.Left) != 0 ) {
                            l = true;
                        }
                        if( (target & ItemHandleType.Right) != 0 ) {
                            r = true;
                        }
                        if( (target & ItemHandleType.Top) != 0 ) {
                            u = true;
                        }
                        if( (target & ItemHandleType.Bottom) != 0 ) {
                            d = true;
                        }
                        if( l && !r ) {
                            target_b = ItemHandleType.Left;
                        } else if( !l && r ) {
                            target_b = ItemHandleType.Right;
                        } else if( d && !u ) {
                            target_b = ItemHandleType.Bottom;
                        } else if( !d && u ) {
                            target_b = ItemHandleType.Top;
                        }
                        return target_b;
                    }
                case 9:
                    return target;
                default:
                    return ItemHandleType.AllDirections;
            }
        }

        protected virtual void OnVisualDrawingChanged()
        {
            if( VisualDrawingChanged != null )
            {
                VisualDrawingChanged( this, new RoutedEventArgs() );
            }

            var parent = Parent as AbstractData;
            if( parent != null ) {
                parent.OnVisualDrawingChanged();
            }
        }

        protected virtual void OnVisualPositionChanged()
        {
            _doRecalcArea = true;
            _doRecalcLineSegments = true;
            if( VisualPositionChanged != null ) {
                VisualPositionChanged( this, new RoutedEventArgs() );
            }

            var parent = Parent as AbstractData;
            if( parent != null ) {
                parent.OnVisualPositionChanged();
            }
        }

        protected virtual void OnVisualObjectSizeChanged()
        {
            _doRecalcObjectSize = true;
            if( VisualObjectSizeChanged != null ) {
                VisualObjectSizeChanged( this, new RoutedEventArgs() );
            }

            var parent = Parent as AbstractData;
            if( parent != null ) {
                parent.OnVisualObjectSizeChanged();
            }
        }

    	/// <summary> PCB基板外形とシンボルの重複判定・正負判定用 </summary>
        public RectangleLClass GetArea()
        {
            return this.GetArea( AreaStates.ExcludeAttribute );
        }

        /// <summary> 統括用ルーチン </summary>
        public virtual RectangleLClass GetArea( AreaStates state )
        {
            if( _doRecalcArea )
            {
                _doRecalcArea = false;
                RecalcArea();
            }

            var areatype = state & AreaStates.StyleBits;
            if( areatype == AreaStates.Shape )
            {
                return ( _cachedGetArea_Shape != null ) ? _cachedGetArea_Shape : new RectangleLClass();
            }
            if( areatype == AreaStates.Coordinate )
            {
                return ( _cachedGetArea_Coordinate != null ) ? _cachedGetArea_Coordinate : new RectangleLClass();
            }
            return ( _cachedGetArea_Shape != null ) ? _cachedGetArea_Shape : new RectangleLClass();
        }

        public virtual RectangleLClass GetArea( AreaStates state, double scale )
        {
            if( _doRecalcArea )
            {
                _doRecalcArea = false;
                RecalcArea();
            }

            var areatype = state & AreaStates.StyleBits;
            if( areatype == AreaStates.Shape )
            {
                return ( _cachedGetArea_Shape != null ) ? _cachedGetArea_Shape : new RectangleLClass();
            }
            if( areatype == AreaStates.Coordinate )
            {
                return ( _cachedGetArea_Coordinate != null ) ? _cachedGetArea_Coordinate : new RectangleLClass();
            }
            return ( _cachedGetArea_Shape != null ) ? _cachedGetArea_Shape : new RectangleLClass();
        }

        public virtual void CachedMirror( PointL origin )
        {
            if( !_doRecalcArea ) {
                var rect = (RectangleL)_cachedGetArea_Coordinate;
                rect.Location = Math.Instance.GetMirroredPoint( origin, rect.Right, rect.Y );
                _cachedGetArea_Coordinate = (RectangleLClass)rect;

                var shape = (RectangleL)_cachedGetArea_Shape;
                shape.Location = Math.Instance.GetMirroredPoint( origin, shape.Right, shape.Y );
                _cachedGetArea_Shape = (RectangleLClass)shape;
            }
        }

        public virtual void CachedMirrorVertical( PointL origin )
        {
            if( !_doRecalcArea ) {
                var rect = (RectangleL)_cachedGetArea_Coordinate;
                rect.Location = Math.Instance.GetMirroredPointVertical( origin, rect.X, rect.Bottom );
                _cachedGetArea_Coordinate = (RectangleLClass)rect;

                var shape = (RectangleL)_cachedGetArea_Shape;
                shape.Location = Math.Instance.GetMirroredPointVertical( origin, shape.X, shape.Bottom );
                _cachedGetArea_Shape = (RectangleLClass)shape;
            }
        }

        public virtual void CachedMove( long moveX, long moveY )
        {
            if( !_doRecalcArea ) {
                var rect = (RectangleL)_cachedGetArea_Coordinate;
                var p = rect.Location; 
                p.X += moveX;
                p.Y += moveY;
                rect.Location = p;
                _cachedGetArea_Coordinate = (RectangleLClass)rect;

                var shape = (RectangleL)_cachedGetArea_Shape;
                var s = shape.Location;
                s.X += moveX;
                s.Y += moveY;
                shape.Location = s;
                _cachedGetArea_Shape = (RectangleLClass)shape;
            }
        }

        public virtual void CachedRotate( PointL origin )
        {
            if( !_doRecalcArea ) {
                _doRecalcArea = true;
            }
        }

        /// <summary> 派生先元で実装必須 </summary>
        protected virtual void RecalcArea()
        {
            PerformanceChecker.Counting( "All Objects RecalcArea()" );
        }

        /// <summary> 矩形値、頂点配列などの算出のためのキャッシュ情報リフレッシュ用ルーチン </summary>
        protected virtual void RecalcObjectSize()
        {
            PerformanceChecker.Counting( "All Objects RecalcObjectSize()" );
        }

        /// <summary> アイテム情報のキャッシュ系がいらない状態に一纏めでクリアする </summary>
        public virtual void ClearCache()
        {
            _doRecalcArea = true;
            _doRecalcObjectSize = true;
            _doRecalcLineSegments = true;
        }

        public AbstractData()
        {
        }

        [XmlElement( Order = 0 )]
        [DataMember]
        [ProtoMember( 1 )]
        public virtual String InstanceID
        {
            get
            {
                return this.instanceIDField;
            }
            set
            {
                if( this.instanceIDField == null || this.instanceIDField.Equals( value ) != true )
                {
                    this.OnBeforePropertyChanged( "InstanceID", this );
                    this.instanceIDField = value;
                    this.OnAfterPropertyChanged( "InstanceID", this );
                }
            }
        }

        protected class Backup : Renrano.Core.Backup<AbstractData>
        {
            private AbstractData _backup;

            protected override void BackupFrom( AbstractData self )
            {
                this._backup = self.Clone( false );

                if( self.ObjectType == ItemType.PartItem ) {
                    Library backupLib = _backup as Library;
                    Library selfLib = self as Library;

                    backupLib.SymbolGroups.Clear();
                    foreach( LibraryHasSymbolGroup group in selfLib.SymbolGroups ) {
                        backupLib.SymbolGroups.Add( group.Clone() );
                    }
                } else if( self.ObjectType == ItemType.PinItem ) {
                    ILinkedPin linkedPin = (ILinkedPin)self;
                    IUnLinkedPin unLinkedPin = (IUnLinkedPin)self;
                    _backup.Parent = null;
                    _backup.SharedPinNo = unLinkedPin.PinNo;
                    _backup.SharedPinName = unLinkedPin.PinName;
                    _backup.PinVisibleType = unLinkedPin.PinVisibleType;
                } else if( self.ObjectType == ItemType.AttributeItem ) {
                    ILinkedAttribute linkedAttr = (ILinkedAttribute)self;
                    IUnLinkedAttribute unLinkedAttr = (IUnLinkedAttribute)self;
                    _backup.Parent = null;
                    _backup.SharedText = unLinkedAttr.Value;
                    _backup.SharedAttribute = unLinkedAttr.Attribute;
                }
            }

            protected override void RecoveryTo( AbstractData self )
            {
                self.ShallowCopyFrom( this._backup );
            }

            public override int TargetId {
                get { return this._backup.ID; }
            }

            public override object Target {
                get { return this._backup; }
            }
        }

        public enum AreaStates : int
        {
            Shape = 65536,
            Coordinate = 131072,
            StyleBits = 196608,
            OptionBits = 65535,
            ExcludePin = 1,
            ExcludeAttribute = 2,
            IncludeHidden = 8,
            OnSchematicPage = 4,
            Label = 16,
            CoordinateExcludeAttribute = Coordinate | ExcludeAttribute,
            CoordinateExcludeAttributeAndPin = Coordinate | ExcludeAttribute | ExcludePin,
            ShapeExcludeAttribute = Shape | ExcludeAttribute,
            // Area states the drawing engines (072) name that no entry above carries: three bits of their own each,
            // above the style and option bits, so joined states stay apart; the values above stay as they were.
            Area = 0x001C0000,
            Area_License = 0x002C0000,
            Body = 0x004C0000,
            D_Y = 0x008C0000,
            D_Z = 0x010C0000,
            DefaultArea = 0x020C0000,
            Draw = 0x040C0000,
            ExceptOutlineBorder = 0x080C0000,
            IS_PIN = 0x100C0000,
            InnerObject = 0x200C0000,
            Outline = 0x400C0000,
            SHOW_MASK = 0x00340000,
            SelectArea = 0x00540000,
            SharedVisible = 0x00940000,
            Terminal = 0x01140000,
            Title = 0x02140000,
            Visible = 0x04140000,
            WithOutPin = 0x08140000,
            WithStroke = 0x10140000,
            // The same for names the PCB pieces of the engines read on schematic data.
            INCLUDE_CLEARANCE = 0x20140000,
            IncludePadThermal_Void = 0x40140000,
            Static_Start = 0x00640000,
            // The same for the name the DXF export (078) reads on schematic data.
            NoBorderNoBoardOutline = 0x00A40000,
            // Area states the schematic commands (064) name, the same way (three bits of their own each); the last two are other names of WithOutPin and Visible.
            All = 0x01240000,
            Area_BeforeDeletion = 0x02240000,
            BOUNDS = 0x04240000,
            CAN_SELECT_SYMBOL_RANGE = 0x08240000,
            CurrentStateVisible = 0x10240000,
            ExcludeLines = 0x20240000,
            Expansion = 0x40240000,
            LabelBoth = 0x00C40000,
            OutlineIncludePin = 0x01440000,
            OutlineWithoutAttachment = 0x02440000,
            Paper = 0x04440000,
            ReducedClampingVisibleArea = 0x08440000,
            Return = 0x10440000,
            SELECTABLE = 0x20440000,
            SELECT_BOUNDS = 0x40440000,
            Selectable = 0x01840000,
            Shapes = 0x02840000,
            Swap = 0x04840000,
            TEXT = 0x08840000,
            VisibleLineWidth = 0x10840000,
            WithoutPin = WithOutPin,
            VISIBLE = Visible,
            // Area states the project rule checks and annotation (063) name, the same way (three bits of their own each).
            SegmentFillAndAttribute = 0x20840000,
            SymbolSegmentFillAndAttribute = 0x40840000,
            AttributeLink = 0x03040000,
            // Names the documents (090) read for the drawn extent of an object: its shape area.
            Physic = Shape,
            RenderingArea = Shape,
            // Names the sheet print preview (096) reads on a frame when the print fits the frame, the same way as above.
            LeaveTitleArea = 0x05040000
        }

        protected enum EditTargets : int
        {
            StartPoint = 0,
            EndPoint = 1,
            Point = 2,
            Points = 3,
            Angle = 4,
            StartAngle = 5,
            EndAngle = 6,
            Align = 7,
        }
    }
}
