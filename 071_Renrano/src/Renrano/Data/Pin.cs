namespace Renrano.Data
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	using ProtoBuf;
	using System.Runtime.Serialization;
	using System.Collections.Generic;
	using System.Collections;
	using Renrano.Type;
	using Renrano.Utility.Extension;
	using Renrano.Utility.Interface;
	using Renrano.Data.Interface;
	using System.ComponentModel;
	using Renrano.Data.QID;
	using Renrano.Utility;
    using Renrano.Utility.Debug;
	using Renrano.Data.Helper;
	using System.Linq;
	using Renrano.Utility.Identifier;
    using static Renrano.Data.IO.Parts;
	using Renrano.Data.Extension;
	using BitType = Renrano.Type.MirrorAngleType.BitType;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[Serializable()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://schemas.circuit-design.example/2011")]
	[XmlRoot(Namespace="http://schemas.circuit-design.example/2011", IsNullable=true)]
	[ProtoContract()]
	[DataContract(Name="Pin", Namespace="http://schemas.circuit-design.example/2011")]
	public class Pin : AbstractPin, ISearchablePin, ISearchable, IProvidableSearchObject, ILinkedPin, IUnLinkedPin
	{
		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public static readonly Renrano.Data.Pin Empty = new Renrano.Data.Pin();

		private Symbol __cached_symbol;
		private Library __cached_library;
		private LibraryHasSymbolGroup __cached_group;
		private LibraryHasGate __cached_gate;
		private LibraryHasPin __cached_pin;
		private LibraryHasPinAssign __cached_pinAssign;
		private LibraryHasGateAssign __cached_gateAssign;
		private List<Pair<LibraryHasGate, string>> __cached_friend;

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			switch(propertyName){
				case "Visible": OnVisualPositionChanged(); OnVisualDrawingChanged(); break;
				case "ElectricType": break;
				case "PinSwapID": break;
				case "GroupName": break;
				case "GroupSwapID": break;
				case "IsNoneCheckConnection": break;
			}
			base.OnAfterPropertyChanged(propertyName, sender);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string electricTypeField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool visibleField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string pinSwapIDField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool isNoneCheckConnectionField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string groupNameField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string groupSwapIDField;

        public LibraryHasPin CachedLibraryHasPin()
        {
            if (!Setting.OptimizeLinkedPin){
                updateLinkedCache();
            }
            if (__cached_pin == null || __cached_pin.IsGC()){
                updateLinkedCache();
            }
            return __cached_pin;
        }

        public LibraryHasPin GetLibraryHasPin()
        {
            updateLinkedCache();
            return __cached_pin;
        }

        public IEnumerable<PinPoint> CachedFriendPinPoints()
        {
            if (!Setting.OptimizeLinkedPin){
                updateLinkedCache();
            }
            if (__cached_pin == null || __cached_pin.IsGC()){
                updateLinkedCache();
            }
            if (__cached_friend != null){
                foreach (var fixed_pin in __cached_friend) {
                    if (fixed_pin.Type1.SymbolLink != null) {
                        foreach (Pin fpin in fixed_pin.Type1.SymbolLink.InnerObjects.GetObjects<Pin>()) {
                            if (((IUnLinkedPin)fpin).PinNo == fixed_pin.Type2){
                                foreach(var p in fpin.InnerObjects.GetObjects<PinPoint>()){
                                    yield return p;
                                }
                            }
                        }
                    }
                }
            }
        }

        public void updateLinkedCache()
        {
			const string ProfileName = "Pin#updateLinkedCache";

			PerformanceChecker.Counting(ProfileName);

            clearLinkedCache();

            Symbol symbol = Parent as Symbol;
            if (symbol != null) {
                __cached_symbol = symbol;
                __cached_library = symbol.ParentLibrary;
                if (__cached_library == null) return;
                var p = __cached_symbol.GetSymbolGroupAndGate();
                if (p != null){
                    __cached_group = p.Type1;
                    __cached_gate = p.Type2;
                    string myPinNo = ((IUnLinkedPin)this).PinNo;
                    
                    foreach (var t in __cached_library.Pins.Zip(__cached_group.PinAssigns)) {
                        foreach (LibraryHasGateAssign ga in t.Type2.GateAssigns) {
                            if (ga.PinNumber == myPinNo && ga.GateInstanceID == symbol.GateInstanceID){
                                __cached_pin = t.Type1;
                                __cached_pinAssign = t.Type2;
                                __cached_gateAssign = ga;
                            }
                        }
                        if (__cached_pin != null){
                            List<Pair<LibraryHasGate, string>> friend = new List<Pair<LibraryHasGate, string>>();
                            foreach (LibraryHasGateAssign friend_ga in t.Type2.GateAssigns){
                                if(__cached_gateAssign == friend_ga) continue;
                                if (__cached_gate.InstanceID == friend_ga.GateInstanceID){
                                    friend.Add(Pair.New(__cached_gate, friend_ga.PinNumber));
                                }else{
                                    LibraryHasGate __cached_gate2 = __cached_group.GetLibraryHasGate(friend_ga.GateInstanceID);
                                    friend.Add(Pair.New(__cached_gate2, friend_ga.PinNumber));
                                }
                            }
                            __cached_friend = friend;
                            return;
                        }
                    }
                }
                return;
            }
        }

        public void clearLinkedCache()
        {
            __cached_symbol = null;
            __cached_library = null;
            __cached_group = null;
            __cached_gate = null;
            __cached_pin = null;
            __cached_pinAssign = null;
            __cached_gateAssign = null;
            __cached_friend = null;
        }

        public override void ClearCache()
        {
            base.ClearCache();
            clearLinkedCache();
        }

        public override EntityHash CreateHash()
        {
            var hash = InnerObjects.CreateHash();
            return new EntityHash {
                    v1 = string.Format("pin:hash={0}", hash.v1),
                    v2 = string.Format("pin:hash={0}", hash.v2),
                    v3 = string.Format("pin:hash={0}", hash.v3)
                };
        }

        string IProvidableSearchObject.SearchItemType
        {
            get { return ObjectType.ToDescription(); }
        }

        PointL IProvidableSearchObject.GetPoint()
        {
            return CenterPoint();
        }

        public IEnumerable<ISearchResult> Search(ITextMatchable text_matchable)
        {
            if (IsSamePinNoPinConnected()) yield break;
            {
                var pr = text_matchable.IsMatch(SharedPinName);
                if (pr.Item1){
                    yield return new SearchResult(pr.Item2, DefinitionedAttribute.PinName.ToString(), SharedPinName, this);
                }
            }
            {
                var pr = text_matchable.IsMatch(SharedPinNo);
                if (pr.Item1){
                    yield return new SearchResult(pr.Item2, DefinitionedAttribute.PinNo.ToString(), SharedPinNo, this);
                }
            }
            {
                var qid = Path.PathToQID();
                var pr = text_matchable.IsCompleteMatch((string)qid);
                if (pr.Item1){
                    yield return new SearchResult(pr.Item2, Renrano_.Message(System.LM.String.Str_ID), (string)qid, this);
                }
            }

            yield break;
        }

        public override Renrano.Data.Web.AbstractHeader CreateHeader()
        {
            IO.Parts.Header header = IO.Parts.Header.Create(Path, Name) ?? new Header_objs(IO.Parts.Header.Spatials.local, IO.Parts.Header.SubTypes.pins);
            using (InvalidUnknownModelException.Off.CreateSection_Change(true))
            {
                return Renrano.Data.IO.Parts.DefaultIO.At_Cached(header) ?? header.CreateNotFoundObject() as Renrano.Data.Web.Pin;
            }
	    }

        public Pin(int id) : base(id)
        {
            SharedVisible = true;
        }

        public Pin(string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, bool isNoneCheckConnection, string netName) : base(pinLibraryId, pinLibraryName, pointX, pointY, netName)
        {
            SharedVisible = visible;
            SharedPinElectricType = electricType;
            SharedPinSwapID = pinSwapId;
            SharedIsNoneCheckConnection = isNoneCheckConnection;
            if (SharedPinElectricType.Equals(Renrano.Type.ElectricType.PowerPin)) NetName = netName;
        }

        public Pin(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, bool isNoneCheckConnection, string netName) : base(id, pinLibraryId, pinLibraryName, pointX, pointY, netName)
        {
            SharedVisible = visible;
            SharedPinElectricType = electricType;
            SharedPinSwapID = pinSwapId;
            SharedIsNoneCheckConnection = isNoneCheckConnection;
            if (SharedPinElectricType.Equals(Renrano.Type.ElectricType.PowerPin)) NetName = netName;
		}

		public Pin() {
			visibleField = true;
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override ItemType ObjectType
		{
			get
			{
				return ItemType.PinItem;
			}
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedPinName
		{
			get
			{
				return ((ILinkedPin)this).PinName;
			}
            set
			{
				((ILinkedPin)this).PinName = value;
			}
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedPinNo
		{
			get
			{
				return ((ILinkedPin)this).PinNo;
			}
			set
			{
				((ILinkedPin)this).PinNo = value;
			}
		}

		[ProtoMember(1), XmlElement(Order=0)]
		[DataMember()]
		public virtual string ElectricType
		{
			get
			{
				return this.electricTypeField;
			}
			set
			{
                Func<bool> Eq = () => this.electricTypeField.Equals(value);
                if ((this.electricTypeField != null) && Eq()) return;
                OnBeforePropertyChanged("ElectricType", this);
				this.electricTypeField = value;
				OnAfterPropertyChanged("ElectricType", this);
			}
		}

		[ProtoMember(2), XmlElement(Order=1)]
		[DataMember()]
		public virtual bool Visible
		{
			get
			{
				return this.visibleField;
			}
			set
			{
                if (this.visibleField.Equals(value)) return;
                OnBeforePropertyChanged("Visible", this);
                this.visibleField = value;
                OnAfterPropertyChanged("Visible", this);
			}
		}

		[ProtoMember(3), XmlElement(Order=2)]
		[DataMember()]
		public virtual string PinSwapID
		{
			get
			{
				return this.pinSwapIDField;
			}
			set
			{
                Func<bool> Eq = () => this.pinSwapIDField.Equals(value);
                if ((this.pinSwapIDField != null) && Eq()) return;
                OnBeforePropertyChanged("PinSwapID", this);
                this.pinSwapIDField = value;
                OnAfterPropertyChanged("PinSwapID", this);
            }
		}

		[ProtoMember(4), XmlElement(Order=3)]
		[DataMember()]
		public virtual bool IsNoneCheckConnection
		{
			get
			{
				return this.isNoneCheckConnectionField;
			}
			set
			{
                if (this.isNoneCheckConnectionField.Equals(value)) return;
                OnBeforePropertyChanged("IsNoneCheckConnection", this);
                this.isNoneCheckConnectionField = value;
                OnAfterPropertyChanged("IsNoneCheckConnection", this);
			}
		}

		[ProtoMember(5), XmlElement(Order=4)]
		[DataMember()]
		public virtual string GroupName
		{
			get
			{
				return this.groupNameField;
			}
			set
			{
                Func<bool> Eq = () => this.groupNameField.Equals(value);
                if ((this.groupNameField != null) && Eq()) return;
                OnBeforePropertyChanged("GroupName", this);
                this.groupNameField = value;
                OnAfterPropertyChanged("GroupName", this);
			}
		}

		[ProtoMember(6), XmlElement(Order=5)]
		[DataMember()]
		public virtual string GroupSwapID
		{
			get
			{
				return this.groupSwapIDField;
			}
			set
			{
                Func<bool> Eq = () => this.groupSwapIDField.Equals(value);
                if ((this.groupSwapIDField != null) && Eq()) return;
                OnBeforePropertyChanged("GroupSwapID", this);
                this.groupSwapIDField = value;
                OnAfterPropertyChanged("GroupSwapID", this);
            }
		}

		public override AbstractData Clone(bool refreshID)
		{
			Pin _this = new Pin(refreshID ? IDManager.Instance.GetUniqueID() : ID, SharedLibraryPath, SharedLibraryName, SharedPointX, SharedPointY, Visible, SharedPinElectricType, SharedPinSwapID, SharedIsNoneCheckConnection, NetName);
			_this.SharedInnerObjects = SharedInnerObjects.Clone(refreshID);
			return _this;
		}

		public bool IsLinkedLibrary()
		{
			Symbol symbol = (this.Parent as Symbol);
			if (symbol == null)
			{
				return true;
			}
			if (symbol.ParentLibrary == null)
			{
				//シンボルの親が見つからない場合はテンプレート状態
				return true;
			}

			//pinlinkを見つける
			if (CachedLibraryHasPin() == null)
			{
				//正しくlinkできない場合はfalse
				return false;
			}
			return true;
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedAllowableVoltage
		{
			get {
				return ((ILinkedPin)this).AllowableVoltage;
			}
			set {
				((ILinkedPin)this).AllowableVoltage = value;
			}
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedSpiceOrder
		{
			get {
				return ((ILinkedPin)this).SpiceOrder;
			}
			set {
				((ILinkedPin)this).SpiceOrder = value;
			}
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override bool SharedVisible
		{
			get
			{
                return !(((ILinkedPin)this).PinVisibleType == Renrano.Type.PinVisibleType.Hidden);
			}
			set
			{
				Visible = value;
				if (!value)
				{
					((ILinkedPin)this).PinVisibleType = PinVisibleType.Hidden;
					return;
				}
				if (((ILinkedPin)this).PinVisibleType == Renrano.Type.PinVisibleType.Hidden)
				{
					((ILinkedPin)this).PinVisibleType = PinVisibleType.VisibleAll;
					return;
				}
			}
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
        public override bool SharedEnable
        {
            get {
                AbstractData parent = GetParentObject();
                while (parent != null)
                {
                    bool visible = parent.SharedVisible;
                    if (!visible) return false;
                    parent = parent.GetParentObject();
                }
                return true;
            }
            set
            {
            }
        }

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override ElectricType SharedPinElectricType
		{
			get
			{
				return ((ILinkedPin)this).ElectricType;
			}
			set
			{
				((ILinkedPin)this).ElectricType = value;
			}
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedPinSwapID
		{
			get
			{
				return ((ILinkedPin)this).PinSwapID;
			}
			set
			{
				((ILinkedPin)this).PinSwapID = value;
			}
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedNetListName
		{
			get
			{
				return ((ILinkedPin)this).NetListName;
			}
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override string SharedNetName
		{
			get
			{
                return ((ILinkedPin)this).NetName;
            }
			set
			{
                ((ILinkedPin)this).NetName = value;
            }
		}

		[ProtoIgnore()]
		[XmlIgnore()]
		[IgnoreDataMember()]
		public override bool SharedIsNoneCheckConnection
		{
			get
			{
				return ((ILinkedPin)this).IsNoneCheckConnection;
			}
			set
			{
				((ILinkedPin)this).IsNoneCheckConnection = value;
			}
		}

        public bool CheckOtherPinsAreConnected
        {
            get
            {
                if (Setting.OptimizeLinkedPin)
                {
                    foreach (var point in CachedFriendPinPoints()) {
                        if (point.IsConnected){
                            return true;
                        }
                    }
                    return false;
                }
                else
                {
                    Symbol sym = this.GetParentObject<Symbol>();
                    if (sym == null) return false;
                    List<string> connectedPins = new List<string>();
                    if (GetMostParentObject() is Library)
                    {
                        var p = sym.GetSymbolGroupAndGate();
                        if (p != null)
                        {
                            int gateCount = p.Type1.Gates.Count();
                            if (gateCount > 1)
                            {
                                foreach (var item in p.Type1.Gates)
                                {
                                    if (item.SymbolLink != null)
                                    {
                                        foreach (var pin in item.SymbolLink.InnerObjects.GetObjects<Pin>())
                                        {
                                            PinPoint point = pin.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
                                            if (point != null && point.IsConnected)
                                            {
                                                connectedPins.Add(pin.SharedPinNo);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (connectedPins.Contains(this.SharedPinNo) && !(this.InnerObjects[this.InnerObjects.PinPointIDs.First()] as PinPoint).IsConnected)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }

        public static PinVisibleType GetPinVisibleTypeFromPin(bool isVisiblePin, bool isVisiblePinName, bool isVisiblePinNo)
        {
            if (isVisiblePin)
            {
                if(isVisiblePinName && isVisiblePinNo) return PinVisibleType.VisibleAll;
                if(isVisiblePinName) return PinVisibleType.VisiblePinAndName;
                if(isVisiblePinNo)   return PinVisibleType.VisiblePinAndNo;

                return PinVisibleType.VisiblePin;
            }
            else
            {
                return PinVisibleType.Hidden;
            }
        }

        /// <summary>ピンの表示タイプがVisibleのときはピンを表示状態に、そうでないときはピンを非表示に変更します。
        /// </summary>
        private static void SetPinVisibleValue(Pin pin, PinVisibleType value)
        {
            bool visible = false;
            bool nameVisible = false;
            bool noVisible = false;
            if (value.Equals(PinVisibleType.VisibleAll))
            {
                visible = true;
                nameVisible = true;
                noVisible = true;
            }
            else if (value.Equals(PinVisibleType.VisiblePin))
            {
                visible = true;
            }
            else if (value.Equals(PinVisibleType.VisiblePinAndName))
            {
                visible = true;
                nameVisible = true;
            }
            else if (value.Equals(PinVisibleType.VisiblePinAndNo))
            {
                visible = true;
                noVisible = true;
            }
            else if (value.Equals(PinVisibleType.Hidden))
            {
                nameVisible = pin.SharedPinNameVisible;
                noVisible = pin.SharedPinNoVisible;
            }
            pin.Visible = visible;
            pin.SharedPinNameVisible = nameVisible;
            pin.SharedPinNoVisible = noVisible;
        }

        public static PinVisibleType GetPinVisibleTypeFromPin(Pin pin)
        {
            bool isVisiblePin = pin.Visible;
            bool isVisiblePinName = pin.SharedPinNameVisible;
            bool isVisiblePinNo = pin.SharedPinNoVisible;

            return GetPinVisibleTypeFromPin(isVisiblePin, isVisiblePinName, isVisiblePinNo);
        }

        string ILinkedPin.NetListName
        {
            get
            {
                ILibraryReference parent_symbol = this.Parent as ILibraryReference;
                if (parent_symbol != null)
                {
                    return string.Format("{0}.{1}", parent_symbol.LibReference, ((ILinkedPin)this).PinNo);
                }

                return ((ILinkedPin)this).PinNo;
            }
        }

        string ILinkedPin.NetName
        {
            get
            {
                if (ObjectChecker.IsPowerPinObject(this))
                {
                    string pinName = ((ILinkedPin)this).PinName;
                    if (!string.IsNullOrEmpty(pinName)) return pinName;
                }
                return NetName;
            }
            set
            {
                NetName = value;
                if (ObjectChecker.IsPowerPinObject(this))
                {
                    ((ILinkedPin)this).PinName = value;
                }
            }
        }

        public bool IsSamePinNoPinConnected()
        {
            if (string.IsNullOrEmpty(this.SharedPinNo)) return false;
            if (this.Parent != null)
            {
                Symbol symbol = this.GetMostParentObjectWithoutLibrary() as Symbol;
                if (symbol != null && symbol.ParentLibrary != null)
                {
                    Library library = symbol.ParentLibrary;
                    LibraryHasSymbolGroup group = library.GetLibraryHasSymbolGroup(library.ActiveSymbolGroupInstanceID);
                    if (group != null)
                    {
                        foreach (var gate in group.Gates)
                        {
                            if (gate.SymbolLink != null && gate.SymbolLink != symbol && gate.SymbolLink.ID != symbol.ID)
                            {
                                Symbol linkedSymbol = gate.SymbolLink;
                                foreach (var id in linkedSymbol.InnerObjects.PinIDs)
                                {
                                    Pin pin = linkedSymbol.InnerObjects[id] as Pin;
                                    if (this.SharedPinNo == pin.SharedPinNo && (pin.InnerObjects[pin.InnerObjects.PinPointIDs.First()] as PinPoint).IsConnected)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

		public override void RepairAngle(PointL origin, MirrorAngleType angletype)
		{
			Pair<BitType, BitType, int>[] angleArray =
			{
				Pair.New(BitType.Angle0, BitType.Angle0,   0),
				Pair.New(BitType.Angle0, BitType.Angle90,  1),
				Pair.New(BitType.Angle0, BitType.Angle180, 2),
				Pair.New(BitType.Angle0, BitType.Angle270,   3),

				Pair.New(BitType.Angle90, BitType.Angle0,   3),
				Pair.New(BitType.Angle90, BitType.Angle90,  0),
				Pair.New(BitType.Angle90, BitType.Angle180, 1),
				Pair.New(BitType.Angle90, BitType.Angle270,   2),

				Pair.New(BitType.Angle180, BitType.Angle0,   2),
				Pair.New(BitType.Angle180, BitType.Angle90,  3),
				Pair.New(BitType.Angle180, BitType.Angle180, 0),
				Pair.New(BitType.Angle180, BitType.Angle270,   1),

				Pair.New(BitType.Angle270, BitType.Angle0,   1),
				Pair.New(BitType.Angle270, BitType.Angle90,  2),
				Pair.New(BitType.Angle270, BitType.Angle180, 3),
				Pair.New(BitType.Angle270, BitType.Angle270,   0),
			};

			Pair<MirrorAngleType, PointL, PointL> na = GetVirtualMirrorAngleTypeAndPoint();
			foreach (var angle in angleArray)
			{
				if (angle.Type1 != na.Type1.ToBitType()) continue;
				if (angle.Type2 != angletype.ToBitType()) continue;
				foreach (var count in angle.Type3.Times())
				{
					Rotate(PointL.Empty);
				}
			}
		}

		string ILinkedPin.PinNo
		{
			get
			{
                var lib_pin = CachedLibraryHasPin();
                if (lib_pin != null){
                    Symbol sym = this.Parent as Symbol;
                    if (sym != null){
                        if (sym.HelpPinAssign) return "{0}({1})".F(lib_pin.PinNumber, ((IUnLinkedPin)this).PinNo);
                    }
                    return lib_pin.PinNumber;
                }
                return ((IUnLinkedPin)this).PinNo;
			}
			set {
                LibraryHasPin lib_pin = GetLibraryHasPin();
                if (lib_pin != null) {
                    lib_pin.PinNumber = value;
                } else {
                    ((IUnLinkedPin)this).PinNo = value;
                }
            }
		}

		string ILinkedPin.PinName
		{
			get
			{
				LibraryHasPin lib_pin = CachedLibraryHasPin();
			    if(lib_pin != null) return lib_pin.PinName;
                return ((IUnLinkedPin)this).PinName;
			}
			set
			{
                LibraryHasPin lib_pin = GetLibraryHasPin();
                if (lib_pin != null) {
                    lib_pin.PinName = value;
                } else {
                    ((IUnLinkedPin)this).PinName = value;
                }
            }
		}

        string ILinkedPin.PinSwapID
		{
			get
			{
                LibraryHasPin lib_pin = CachedLibraryHasPin();
                if (lib_pin != null)
                    return lib_pin.Swap;
                return ((IUnLinkedPin)this).PinSwapID;
			}
			set
			{
                LibraryHasPin lib_pin = GetLibraryHasPin();
                if (lib_pin != null) {
                    lib_pin.Swap = value;
                } else {
                    ((IUnLinkedPin)this).PinSwapID = value;
                }
            }
		}

		ElectricType ILinkedPin.ElectricType
		{
			get
			{
                return ((ILinkedPin)this).ElectricTypeString.ToElectricType();
			}
			set
			{
                ((ILinkedPin)this).ElectricTypeString = value.ToString();
			}
        }

		string ILinkedPin.ElectricTypeString
		{
			get
			{
                LibraryHasPin lib_pin = CachedLibraryHasPin();
                if (lib_pin != null)
                    return lib_pin.ElectricType;
                return ((IUnLinkedPin)this).ElectricType.ToDescription();
			}
			set
			{
                LibraryHasPin lib_pin = GetLibraryHasPin();
                if (lib_pin != null) {
                    lib_pin.ElectricType = value;
                } else {
                    ((IUnLinkedPin)this).ElectricType = value.ToElectricType();
                }
            }
		}

		PinVisibleType ILinkedPin.PinVisibleType
		{
			get
			{
				LibraryHasPin lib_pin = CachedLibraryHasPin();
                if (lib_pin != null){
                    return lib_pin.Visible.ToPinVisibleType() ?? ((IUnLinkedPin)this).PinVisibleType;
                }
                return ((IUnLinkedPin)this).PinVisibleType;
			}
			set
			{
                LibraryHasPin lib_pin = GetLibraryHasPin();
                if (lib_pin != null)
                {
                    lib_pin.Visible = value.ToStringOrNull() ?? PinVisibleType.VisibleAll.ToString();
                }
                else
                {
                    ((IUnLinkedPin)this).PinVisibleType = value;
                }
			}
		}

        IEnumerable<ILinkedPin> ILinkedPin.Chains(IEnumerable<IDataCoreInfo> cores)
        {
            Symbol parent_sym = this.Parent as Symbol;
            if(parent_sym != null){
                var p = parent_sym.GetSymbolGroupAndGate();
                if (p != null) {
                    var pins = p.Type1.GetLibraryHasPinAndLibraryHasGateAssigns();
                    string myPinNo = ((ILinkedPin)this).PinNo;
                    foreach (var pin in pins) {
                        if (pin.Type1.PinNumber == myPinNo){
                            string lib_id = parent_sym.LibraryInstanceID;
                            string symid  = parent_sym.SymbolGroupInstanceID;
                            string gateid = pin.Type2.GateInstanceID;

                            foreach (var core in cores.Tap()) {
                                foreach (Symbol libsym in core.DataManager.Objects.GetObjects<Symbol>()) {
                                    if (libsym.LibraryInstanceID == lib_id && libsym.SymbolGroupInstanceID == symid && libsym.GateInstanceID == gateid) {
                                        Pin linked_pin = ((IUnLinkedSymbol)libsym).GetPinFromPinNo(myPinNo) as Pin;
                                        if(linked_pin != null) yield return linked_pin;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            yield break;
        }

		bool ILinkedPin.IsNoneCheckConnection
		{
			get
            {
                LibraryHasPin lib_pin = CachedLibraryHasPin();
                if (lib_pin != null)
                    return lib_pin.Connect;
                return IsNoneCheckConnection;
			}
            set
            {
                LibraryHasPin lib_pin = GetLibraryHasPin();
                if (lib_pin != null) {
                    lib_pin.Connect = value;
                } else {
                    IsNoneCheckConnection = value;
                }
            }
		}

        string ILinkedPin.AllowableVoltage
		{
			get
			{
                LibraryHasPin lib_pin = CachedLibraryHasPin();
                if (lib_pin != null)
                    return lib_pin.AllowableVoltage;
                return null;
			}
			set
            {
                LibraryHasPin lib_pin = GetLibraryHasPin();
                if (lib_pin != null) {
                    lib_pin.AllowableVoltage = value;
                }
            }
        }

        string ILinkedPin.SpiceOrder
		{
			get
			{
                LibraryHasPin lib_pin = CachedLibraryHasPin();
                if (lib_pin != null)
                    return lib_pin.SpiceOrder.Value;
                return null;
			}
            set
            {
                LibraryHasPin lib_pin = GetLibraryHasPin();
                if (lib_pin != null) {
                    lib_pin.SpiceOrder.Value = value;
                }
            }
		}

        string ILinkedPin.Remerks
        {
            get
            {
                LibraryHasPin lib_pin = CachedLibraryHasPin();
                if (lib_pin != null)
                    return lib_pin.Remarks;
                return null;
            }
            set
            {
                LibraryHasPin lib_pin = CachedLibraryHasPin();
                if (lib_pin != null)
                    lib_pin.Remarks = value;
            }
        }

        #region Implement IUnLinked

        string IUnLinkedPin.PinNo
        {
            get
            {
                IUnLinkedAttribute attr = GetInnerAttributeText(DefinitionedAttribute.PinNo);
                if (attr != null)
                {
                    return attr.Value;
                }
                return null;
            }
            set
            {
                IUnLinkedAttribute attr = GetInnerAttributeText(DefinitionedAttribute.PinNo);
                if (attr != null)
                {
                    attr.Value = value;
                }
            }
        }
       
        string IUnLinkedPin.PinName
        {
            get
            {
                IUnLinkedAttribute attr = GetInnerAttributeText(DefinitionedAttribute.PinName);
                if (attr != null){
                    return attr.Value;
                }
                return null;
            }
            set
            {
                IUnLinkedAttribute attr = GetInnerAttributeText(DefinitionedAttribute.PinName);
                if (attr != null)
                {
                    attr.Value = value;
                }

            }
        }
        
        string IUnLinkedPin.PinSwapID
        {
            get { return PinSwapID; }
            set { PinSwapID = value; }
        }
        
        ElectricType IUnLinkedPin.ElectricType
        {
            get { return ElectricType.ToElectricType(); }
            set { ElectricType = value.ToString(); }
        }
        
        PinVisibleType IUnLinkedPin.PinVisibleType
        {
            get { return GetPinVisibleTypeFromPin(this); }
            set { SetPinVisibleValue(this, value); }
        }

        #endregion Implement IUnLinked
    }
}
