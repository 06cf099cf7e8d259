/*
 * Supplies the symbol's overrides of the shared drawing and library members, its CCM state flags,
 * its clone logic, a dictionary facade over its inner objects, and the lookup, creation and value
 * reading of its attached attributes. The shared position setters turn absolute coordinates into
 * relative Move calls. The dictionary members pass straight through to SharedInnerObjects, which
 * is the same InnerObjects store. Attribute access treats a string as a library path when
 * Header.Create accepts it, and otherwise as a plain name matched together with a QID. The Set
 * overloads all go through GetSymbolHasAttributeOrCreate. Value reads answer the built-in BOM,
 * netlist, annotation and lock attributes from boolean properties before they fall back to the
 * library attribute reader.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Renrano.Core;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Setting = Renrano.Utility.Debug.Setting;
using Renrano.Utility.Identifier;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using Renrano.Soap.CCM;
using Renrano.Soap.Interface;
using Renrano.Data.Interface;
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.Data.IO;

namespace Renrano.Data
{
    public partial class Symbol :
        AbstractEditData,
        IDefinitiondAttributeHolder,
        IDefinitiondAttributeReader,
        IDefinitiondAttributeWriter,
        IMatchIdHolder,
        ILibrary,
        ILibraryReference,
        ILibraryAttributeHolder,
        ILibraryAttributeReader,
        ILibraryAttributeWriter,
        ISchLibrarySystemAttributeHolder,
        ILibrarySystemAttributeHolder,
        ILibrarySystemAttributeReader,
        ILibrarySystemAttributeWriter,
        ISchLibrarySystemAttributeReader,
        ISchLibrarySystemAttributeWriter,
        IBomAttributeReader,
        IModel,
        ITargetLibraryInfo,
        ISpiceSymbol,
        ISearchableLibrary,
        ISearchable,
        IProvidableSearchObject,
        IAbstractCollection,
        ILinkedSymbol,
        IUnLinkedSymbol,
        IForceObject
    {
        /// <summary>
        /// 共有かを取得します
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsShare { get { return System.Exception_.IsShareQID(System.Exception_.PathToQID(Path)); } }

        /// <summary>
        /// CCM管理下か
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsCcm2 { get { return !CcmWorkspace.IsEmpty(); } }

        /// <summary>
        /// 他ワークスペースか
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsCcm2OtherWorkspace { get { return this.IsCcm2 && !this.SharedIsActiveCCM; } }

        /// <summary>
        /// 最新版か
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsCcm2Latest { get { return !CcmWorkspace.IsEmpty() && CcmWorkspace.Revision.IsLatest; } }

        /// <summary>
        /// CCMに存在しないローカルのライブラリか
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsCcm2LocalLibrary { get { return !IsCcm2 && !IsShare; } }

        /// <summary>
        /// CCM管理下かつ承認状態か
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsCcm2Approved
        {
            get
            {
                // Approval is reported only for a symbol under CCM whose status attribute has a
                // non-empty value; among those, the result is true when the symbol's own workspace
                // revision is not the latest one.
                if (!IsCcm2) return false;
                if (String_.IsEmpty(this.GetSymbolHasAttributeValue(PartsCcm2IO.GetStatusName()))) return false;
                return !IsCcm2Latest;
            }
        }

        /// <summary>
        /// CCM管理下かつ未確定状態か
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsCcm2UnApproved
        {
            get
            {
                // Unlike IsCcm2Approved, the final answer comes from the parent library's latest
                // flag rather than the symbol's own revision, so a symbol with no ParentLibrary is
                // never reported as unapproved.
                if (!IsCcm2) return false;
                if (ParentLibrary == null) return false;
                if (String_.IsEmpty(this.GetSymbolHasAttributeValue(PartsCcm2IO.GetStatusName()))) return false;
                return ParentLibrary.IsCcm2Latest;
            }
        }

        /// <summary>
        /// Outside CCM this returns an empty string without reading any attribute, even if a status
        /// attribute is stored.
        /// </summary>
        public string GetCcm2ApprovedStatusValue()
        {
            if (!IsCcm2) return string.Empty;
            return GetSymbolHasAttributeValue(PartsCcm2IO.GetStatusName());
        }

        /// <summary>
        /// 一致別名を取得
        /// </summary>
        public IEnumerable<IAlerts> GetMatchAlerts()
        {
            // Returns the Alerts collection itself rather than a copy or a filtered view.
            return Alerts;
        }

        /// <summary>
        /// Each read constructs a fresh Ccm2LinkComponent around this symbol, so callers should
        /// keep the instance if they need the same one again.
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public Ccm2LinkComponent Ccm2LinkComponent => new Ccm2LinkComponent(this);

        #region ILock
        /// <summary>
        /// The lock state is fixed at false and assignments are discarded, so
        /// GetSymbolHasAttributeValue always reports the IsLocked attribute as "False".
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public bool IsLocked { get => false; set { } }
        #endregion

        #region Shared－レイアウトリスト

        /// <summary>
        /// SharedライブラリパスをSharedライブラリ情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedLibraryPath
        {
            get
            {
                // The path is derived from ParentLibrary on every read, which is why the setter
                // below ignores assignments; a symbol with no parent reports an empty path.
                if (this.ParentLibrary == null) return string.Empty;
                return this.ParentLibrary.Path;
            }
            set
            { }
        }

        /// <summary>
        /// Sharedライブラリ名をSharedライブラリ情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedLibraryName
        {
            get
            {
                // The shared name and the symbol's Name are one value, so setting either changes
                // both.
                return Name;
            }
            set
            {
                Name = value;
            }
        }

        #endregion

        #region Shared—SchTreeList

        /// <summary>
        /// オブジェクトタイプをSharedライブラリ情報で取得します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.ItemType ObjectType
        {
            // The item type is constant for every symbol instance.
            get { return Renrano.Type.ItemType.SymbolItem; }
        }

        /// <summary>
        /// 図面原点から起点となる部分の座標Xをシンボル情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedPointX
        {
            get
            {
                return PointX; 
            }
            // The setter converts an absolute coordinate into a delta for Move, which shifts the
            // symbol and its contents; for example, PointX 100 set to 150 calls Move(50, 0).
            // Assigning the current value skips Move entirely.
            set
            {
                //移動
                if (value != SharedPointX)
                    Move(value - SharedPointX, 0L);
            }
        }

        /// <summary>
        /// 図面原点から起点となる部分の座標Yをシンボル情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedPointY
        {
            get
            {
                return PointY; 
            }
            // Same delta conversion as SharedPointX on the Y axis: PointY 40 set to 10 calls
            // Move(0, -30).
            set
            {
                //移動
                if (value != SharedPointY)
                    Move(0L, value - SharedPointY);
            }
        }

        /// <summary>
        /// 表示するかをシンボル情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedVisible
        {
            get
            {
                return Visible;
            }
            set
            {
                Visible = value;
            }
        }

        /// <summary>
        /// 内部物体をシンボル情報から参照するか取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override DataDictionary SharedInnerObjects
        {
            get
            {
                return InnerObjects;
            }
            set
            {
                InnerObjects = value;
            }
        }

        /// <summary>
        /// リファレンスをシンボル情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedReference
        {
            get { return Reference; }
            set { Reference = value; }
        }

        /// <summary>
        /// リファレンスIDを取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override int SharedReferenceID
        {
            get
            {
                // The ID is looked up in the inner objects by the text of the Reference
                // definitioned attribute, so it follows whichever text object carries that
                // attribute rather than the Reference string.
                return this.SharedInnerObjects.GetAttributeTextId(Renrano.Type.DefinitionedAttribute.Reference.ToString());
            }
        }

        #endregion

        /// <summary>
        /// 親ライブラリをシンボル情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public virtual Library ParentLibrary
        {
            get { return _parent_library; }
            set
            {
                // Assigning the same instance returns early, so no change notifications fire;
                // otherwise the before and after notifications bracket the field write in that
                // order.
                if (ReferenceEquals(value, _parent_library)) return;
                OnBeforePropertyChanged(PARENT_LIBRARY_PROPERTY, this);
                _parent_library = value;
                OnAfterPropertyChanged(PARENT_LIBRARY_PROPERTY, this);
            }
        }

        /// <summary>
        /// ネット上のポイントを取得します（描画属性は入りません）
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override IEnumerable<PointL> NetPoints
        {
            get
            {
                // With OptimizeNetLogic1 on, the result is a lazy query that re-reads the pin
                // points on each enumeration; otherwise the centre points are copied into a
                // read-only list at the moment of the call.
                if (Setting.OptimizeNetLogic1) return InnerObjects.AllPinPointIDs.Select(id => this[id].CenterPoint());
                return InnerObjects.AllPinPointIDs.Select(id => this[id].CenterPoint()).ToList().AsReadOnly();
            }
        }

        /// <summary>
        /// ネット上のポイントと名前を取得します（描画属性が入ります）
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override IEnumerable<Pair<PointL, string, AbstractData>> NetPointsAndNatNames
        {
            get
            {
                // 経路探索に使用しているので遅延評価
                foreach (var id in InnerObjects.AllPinPointIDs)
                {
                    // The net name is null when a pin point's parent is not an AbstractPin, and
                    // the third element is always this symbol, so callers can map each point back
                    // to its owner.
                    yield return new Pair<PointL, string, AbstractData>(this[id].CenterPoint(), (this[id].Parent as AbstractPin)?.NetName, this);
                }
            }
        }

        /// <summary>
        /// 反転方法をシンボル情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.MirrorAngleType SharedMirrorAngleType
        {
            get
            {
                // An empty stored string falls back to the base class value; any other value is
                // used as a key into MirrorAngleType.Dictionary, so a string that is not a key
                // there fails the lookup. The setter stores the value's string form, or null.
                if (MirrorAngleType.IsEmpty()) return base.SharedMirrorAngleType;
                return Renrano.Type.MirrorAngleType.Dictionary[MirrorAngleType];
            }
            set
            {
                MirrorAngleType = value.ToStringOrNull();
            }
        }

        /// <summary>
        /// 物量をシンボル情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedSpatial
        {
            get
            {
                string result = string.Empty;

                {
                    // The header is rebuilt from Path on every read; when Header.Create returns
                    // null the result stays empty.
                    Renrano.Data.IO.Parts.Header h = Renrano.Data.IO.Parts.Header.Create(this.Path);
                    if (h != null)
                    {
                        result = System.Exception_.ToViewName(h.Spatial);
                    }
                }

                return result;
            }
            set
            { }
        }

        /// <summary>
        /// リンクをシンボル情報で取得・設定します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedLink
        {
            get
            {
                // The section from CreateSectionUseLatest is disposed when the getter returns,
                // including on the not-found path. Inside it the symbol is reloaded from its Path,
                // and the spatial name comes from the loaded symbol's header rather than from this
                // instance.
                using (PartsCcm2IO.CreateSectionUseLatest())
                {
                    string result = string.Empty;

                    {
                        // CCMで最新以下のリビジョン管理ならリンクを使用しないと参照出来ない
                        Symbol s = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Symbol>(this.Path);
                        // When the load returns null, the getter returns a not-found message
                        // string instead of a spatial name, so callers cannot tell that case apart
                        // from a real value by type.
                        if (s == null) return System.Renrano_.Message(System.LM.String.Str_NotFound);

                        Renrano.Data.IO.Parts.Header h = Renrano.Data.IO.Parts.Header.Create(s.Path);
                        if (h != null)
                        {
                            result = System.Exception_.ToViewName(h.Spatial);
                        }
                    }

                    return result;
                }
            }
            set
            { }
        }

        /// <summary>
        /// CCM管理下かつアクティブワークスペースか
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override bool SharedIsActiveCCM
        {
            get
            {
                // True only when Ccm2 IO is in use, this symbol's workspace is the current
                // workspace, and a latest revision exists for the ID taken from Path. A null
                // CcmWorkspace makes the comparison null, which is not equal to true, so the
                // result is false.
                if (Renrano.Data.IO.Parts.UseCcm2IO && this.CcmWorkspace?.IsSameWorkspace(Renrano.Soap.CCM.API.GetCurrentWorkspace()) == true) return PartsCcm2IO.ExistLatest(Renrano.Data.IO.Parts.Header.Path2ID(this.Path));
                return false;
            }
            set
            { }
        }

        /// <summary>
        /// 複製を作成します
        /// </summary>
        /// <returns>作成した複製</returns>
        public override AbstractData Clone(bool refresh_id)
        {
            // With refresh_id the clone receives a new unique ID from IDManager; otherwise it
            // keeps this ID. The same flag is passed on when the inner objects are cloned further
            // down.
            int id;
            if (refresh_id) id = IDManager.Instance.GetUniqueID();
            else id = this.ID;

            Symbol symbol = new Symbol(id, Path, Name, LibraryInstanceID, SymbolGroupInstanceID, GateInstanceID, SharedPointX, SharedPointY, Visible);

            // Several values already given to the constructor are assigned again here, so the
            // clone holds this symbol's values whatever the constructor does with its arguments.
            symbol.InstanceID = this.InstanceID;
            symbol.SymbolGroupInstanceID = this.SymbolGroupInstanceID;
            symbol.GateInstanceID = this.GateInstanceID;
            symbol.Visible = this.Visible;
            symbol.PointX = this.PointX;
            symbol.PointY = this.PointY;
            symbol.MirrorAngleType = this.MirrorAngleType;

            // Each attribute is copied into a new SymbolHasAttribute, so edits on the clone's
            // attributes leave the original's untouched. Only Name, Value, Visible, IsSecret and
            // QID are carried over.
            foreach (SymbolHasAttribute sha in this.Attributes)
            {
                symbol.Attributes.Add(new SymbolHasAttribute()
                {
                    Name = sha.Name,
                    Value = sha.Value,
                    Visible = sha.Visible,
                    IsSecret = sha.IsSecret,
                    QID = sha.QID
                });
            }

            symbol.SharedInnerObjects = this.SharedInnerObjects.Clone(refresh_id);
            symbol.AlternateAxisSymbolPath = this.AlternateAxisSymbolPath;
            // The parent library is shared by reference with the original, not cloned.
            symbol.ParentLibrary = this.ParentLibrary;
            symbol.LibraryInstanceID = this.LibraryInstanceID;

            // The header is cloned only when the backing field is already set, so reading this
            // field does not trigger any lazy header creation.
            if (this._header != null) symbol.Header = this._header.Clone() as AbstractHeader;

            // Only the workspace Id and Label are written into the clone's existing CcmWorkspace
            // object; no new workspace object is assigned.
            symbol.CcmWorkspace.Id = this.CcmWorkspace.Id;
            symbol.CcmWorkspace.Label = this.CcmWorkspace.Label;

            symbol.Breath = Breath;

            return symbol;
        }

        /// <summary>
        /// 接続可能なピンの一覧を取得します。
        /// </summary>
        /// <returns>ピンの一覧</returns>
        public System.Collections.Generic.IEnumerable<AbstractPin> GetPins()
        {
            // The cast routes the call to the ILinkedSymbol implementation, so this public method
            // returns whatever that interface member yields.
            return ((ILinkedSymbol)this).GetPins();
        }

        /// <summary>
        /// 接続可能なピン番号の個数を取得します。
        /// </summary>
        /// <returns>ピン番号の個数</returns>
        public int GetPinCount()
        {
            // Counts pin numbers, not pins: two pins with one and three MultiPinNos entries give
            // 4.
            return GetPins().SelectMany(p => p.MultiPinNos).Count();
        }

        #region IDataDictionary
        /// <summary>
        /// オブジェクトを登録します。
        /// </summary>
        public void Add(AbstractData obj)
        {
            // The dictionary members all delegate to SharedInnerObjects, which reads and writes
            // InnerObjects, so these calls change the symbol's own content.
            this.SharedInnerObjects.Add(obj);
        }

        /// <summary>
        /// 指定したIDのオブジェクトを削除します。
        /// </summary>
        public void Remove(int id)
        {
            this.SharedInnerObjects.Remove(id);
        }

        /// <summary>
        /// オブジェクトを登録します。
        /// </summary>
        public void Add(AbstractData obj, History history)
        {
            // The History overloads pass the history object through unchanged.
            this.SharedInnerObjects.Add(obj, history);
        }

        /// <summary>
        /// 指定したIDのオブジェクトを削除します。
        /// </summary>
        public void Remove(int id, History history)
        {
            this.SharedInnerObjects.Remove(id, history);
        }

        /// <summary>
        /// 登録されているオブジェクトのIDを順不同で取得します。
        /// </summary>
        public IEnumerable<int> Keys
        {
            get
            {
                // Keys comes straight from the inner object store, so callers should not depend on
                // its ordering.
                return this.SharedInnerObjects.Keys;
            }
        }

        /// <summary>
        /// 指定したIDのオブジェクトを取得します。
        /// </summary>
        public AbstractData this[int index]
        {
            get
            {
                return this.SharedInnerObjects[index];
            }
        }

        /// <summary>
        /// 指定したIDのオブジェクトが登録されているかを取得します。
        /// </summary>
        public bool ContainsKey(int id)
        {
            return this.SharedInnerObjects.ContainsKey(id);
        }
        #endregion

        /// <summary>
        /// 属性が存在しない場合は初期値を代入する。
        /// </summary>
        public void InitializeOrKeepSystemAttribute()
        {
            // Each flag is read and written back to itself, so every setter runs with the current
            // value; the summary above names this as filling in a missing attribute with its
            // initial value while keeping an existing one.
            var exportBom = this.IsExportBom;
            this.IsExportBom = exportBom;
            this.IsOutputBom = this.IsOutputBom;
            this.IsExportNetlist = this.IsExportNetlist;

            this.IsUnAnnotateReference = this.IsUnAnnotateReference;
        }

        /// <summary>
        /// 属性名リストを取得します
        /// </summary>
        public IEnumerable<string> GetSymbolHasAttributeNames()
        {
            // Names can repeat, because GetSymbolHasAttributeOrCreate keeps separate attributes
            // that share a name but differ in QID.
            return Attributes.Select(a => a.Name);
        }

        /// <summary>
        /// 指定したパスまたは属性名と一致する属性受け取ります
        /// </summary>
        public SymbolHasAttribute GetSymbolHasAttribute(string path_or_name, string qid)
        {
            // A null QID is treated as empty so the later name and QID comparisons behave the same
            // for null and "".
            if (qid == null) qid = string.Empty;

            // A non-null header means the argument is a library path. The web Attribute is then
            // fetched without its version and matched by header ID, and a path with no web
            // attribute yields null. Any other argument is matched by name among the attributes
            // GetAttributesFromQID returns, and the first match wins.
            Renrano.Data.IO.Parts.Header h = Renrano.Data.IO.Parts.Header.Create(path_or_name);
            if (h != null)
            {
                Renrano.Data.Web.Attribute attr = Renrano.Data.IO.Parts.At(h.CloneWithoutVersion()) as Renrano.Data.Web.Attribute;
                if (attr != null) return GetSymbolHasAttribute(attr);
                else return null;
            }
            else return GetAttributesFromQID(qid).OfType<SymbolHasAttribute>().FirstOrDefault(sha => sha.Name == path_or_name);
        }

        /// <summary>
        /// 指定したパスまたは属性ビュー名と一致する属性受け取ります
        /// </summary>
        public SymbolHasAttribute GetSymbolHasAttributeByViewName(string view_name, string qid)
        {
            // The comparison converts each stored name to its view name, so callers pass the
            // display form rather than the stored name.
            return GetAttributesFromQID(qid).OfType<SymbolHasAttribute>().FirstOrDefault(sha => Renrano.Type.DefinitionedAttribute.ToViewName(sha.Name) == view_name);
        }

        /// <summary>
        /// Unlike the lookup, this method throws when a path resolves to no web attribute. For a
        /// plain name, both the name and the QID must match, and a null stored QID counts as empty;
        /// for example, name "A" with QID null matches a request for ("A", "").
        /// </summary>
        public SymbolHasAttribute GetSymbolHasAttributeOrCreate(string path_or_name, string qid)
        {
            if (qid == null) qid = string.Empty;

            Renrano.Data.IO.Parts.Header h = Renrano.Data.IO.Parts.Header.Create(path_or_name);
            if (h != null)
            {
                Renrano.Data.Web.Attribute attr = Renrano.Data.IO.Parts.At(h.CloneWithoutVersion()) as Renrano.Data.Web.Attribute;
                if (attr != null) return GetSymbolHasAttributeOrCreate(attr);
                else throw new Renrano.Utility.InvalidOperationException();
            }
            else
            {
                foreach (SymbolHasAttribute attribute in Attributes)
                {
                    if (attribute.Name == path_or_name)
                    {
                        if ((attribute.QID ?? string.Empty) == qid) return attribute;
                    }
                }
            }

            // A new name-based attribute is always appended to Attributes. Under CCM its IsSecret
            // flag is set when the name appears among the secret attribute names from Ccm2IO.
            SymbolHasAttribute item = new SymbolHasAttribute() { Name = path_or_name, QID = qid };
            #region CCM2
            if (this.IsCcm2)
            {
                PartsCcm2IO ccm2_io = Renrano.Data.IO.Parts.Ccm2IO as PartsCcm2IO;
                // Each null-conditional step lets a missing PartsCcm2IO or a missing secret list
                // fall through to an empty set, leaving IsSecret false instead of throwing.
                HashSet<string> secret_attributes = ccm2_io?.GetSecretAttributes()?.Select(a => a.Name)?.ToHashSet();
                if (secret_attributes == null) secret_attributes = new HashSet<string>();
                item.IsSecret = secret_attributes.Contains(path_or_name);
            }
            #endregion
            Attributes.Add(item);
            return item;
        }


        /// <summary>
        /// 指定した属性の属性を受け取ります
        /// </summary>
        public SymbolHasAttribute GetSymbolHasAttribute(Renrano.Type.DefinitionedAttribute attr)
        {
            // The definitioned attribute is turned into trimmed text and matched with a
            // case-sensitive Equals against each stored name; the first match is returned.
            string attribute_name = attr.ToStringOrEmpty().Trim();
            return Attributes.FirstOrDefault(a => a.Name.Equals(attribute_name));
        }

        /// <summary>
        /// 指定したアトリビュートと一致する付属性を受け取ります
        /// </summary>
        public SymbolHasAttribute GetSymbolHasAttribute(Renrano.Data.Web.Attribute web_attr)
        {
            // Attributes with an empty Path are skipped. The rest are matched to the web attribute
            // only by header ID, and the first ID match is returned.
            if (web_attr == null) return null;

            Renrano.Data.IO.Parts.Header attr = Renrano.Data.IO.Parts.Header.Create(web_attr);

            foreach (SymbolHasAttribute item in Attributes)
            {
                if (item.Path.IsEmpty()) continue;

                Renrano.Data.IO.Parts.Header store = Renrano.Data.IO.Parts.Header.Create(item.Path);
                if (attr.ID == store.ID)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// 指定したアトリビュートと一致する付属性を受け取ります
        /// </summary>
        public SymbolHasAttribute GetSymbolHasAttributeOrCreate(Renrano.Data.Web.Attribute web_attr)
        {
            // A null argument throws here, while the lookup overload returns null for it. When no
            // match exists, the new attribute built from the web attribute's fields is returned
            // without being added to Attributes.
            if (web_attr == null) throw new Renrano.Utility.InvalidOperationException();

            SymbolHasAttribute result = GetSymbolHasAttribute(web_attr);
            if (result != null) return result;

            return new SymbolHasAttribute() { Path = web_attr.Path, Name = web_attr.Name, Value = web_attr.Value, Visible = web_attr.Visible, InputType = web_attr.InputType };
        }

        /// <summary>
        /// 指定した属性の属性値を受け取ります
        /// </summary>
        public string GetSymbolHasAttributeValue(string attr_name)
        {
            // Built-in attributes are answered from boolean properties as "True" or "False".
            // ExportNet and MechanismElement are inverses, as are ExportBom and NoMount; for
            // example, IsExportBom false reports NoMount as "True".
            if (Renrano.Type.DefinitionedAttribute.ExportNet.ToString().Equals(attr_name))
            {
                return IsExportNetlist.ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.MechanismElement.ToString().Equals(attr_name))
            {
                return (!IsExportNetlist).ToString();
            }

            if (Renrano.Type.DefinitionedAttribute.ExportBom.ToString().Equals(attr_name))
            {
                return this.IsExportBom.ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.NoMount.ToString().Equals(attr_name))
            {
                return (!this.IsExportBom).ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.OutputBom.ToString().Equals(attr_name))
            {
                return IsOutputBom.ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.IsUnAnnotateReference.ToString().Equals(attr_name))
            {
                return IsUnAnnotateReference.ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.IsLocked.ToString().Equals(attr_name))
            {
                return IsLocked.ToString();
            }
            else
            {
                // Any other name goes to the ILibraryAttributeReader lookup with true as its
                // second argument; when nothing is found the method returns an empty string.
                Renrano.Data.Interface.ILibraryAttribute attr = ((ILibraryAttributeReader)this).GetAttribute(attr_name, true);
                if (attr != null) return attr.Value;
            }

            return string.Empty;
        }

        /// <summary>
        /// ビュー名で属性の属性値を受け取ります
        /// </summary>
        public string GetSymbolHasAttributeValueByViewName(string attr_view_name)
        {
            // Mirrors GetSymbolHasAttributeValue but compares view names, and for non-built-in
            // attributes it returns DisplayValue from the BOM view lookup instead of the raw
            // Value.
            if (Renrano.Type.DefinitionedAttribute.ExportNet.ViewName.Equals(attr_view_name))
            {
                return IsExportNetlist.ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.MechanismElement.ViewName.Equals(attr_view_name))
            {
                return (!IsExportNetlist).ToString();
            }

            if (Renrano.Type.DefinitionedAttribute.ExportBom.ViewName.Equals(attr_view_name))
            {
                return this.IsExportBom.ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.NoMount.ViewName.Equals(attr_view_name))
            {
                return (!this.IsExportBom).ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.OutputBom.ViewName.Equals(attr_view_name))
            {
                return IsOutputBom.ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.IsUnAnnotateReference.ViewName.Equals(attr_view_name))
            {
                return IsUnAnnotateReference.ToString();
            }
            else if (Renrano.Type.DefinitionedAttribute.IsLocked.ViewName.Equals(attr_view_name))
            {
                return IsLocked.ToString();
            }
            else
            {
                var attr = ((ILibraryAttributeReader)this).GetAttributeToBomByViewName(attr_view_name);
                if (attr != null) return attr.DisplayValue;
            }

            return string.Empty;
        }

        /// <summary>
        /// Passing null for the QID relies on GetSymbolHasAttribute treating it as empty.
        /// </summary>
        public IViewAttribute GetViewAttribute(string attribute_name)
        {
            return GetSymbolHasAttribute(attribute_name, null);
        }

        public IViewAttribute GetViewAttributeByViewName(string view_name)
        {
            // Resolves by view name with a null QID, returning the first stored attribute whose
            // view name matches.
            return GetSymbolHasAttributeByViewName(view_name, null);
        }

        /// <summary>
        /// 属性を削除する
        /// </summary>
        public bool RemoveSymbolHasAttribute(string name)
        {
            // Only the first matching attribute is removed; false means nothing matched, and for a
            // path argument that includes a path with no web attribute behind it.
            SymbolHasAttribute attr = GetSymbolHasAttribute(name, null);
            if (attr != null) Attributes.Remove(attr);
            else return false;

            return true;
        }

        public SymbolHasAttribute SetSymbolHasAttribute(string path_or_name, string value, string qid)
        {
            // The attribute is created when missing, then its value is set. For a path argument
            // with no stored match, the object comes from the web-attribute overload and is not
            // added to Attributes, so the new value stays off the symbol.
            SymbolHasAttribute attr = GetSymbolHasAttributeOrCreate(path_or_name, qid);
            attr.Value = value;
            return attr;
        }

        public SymbolHasAttribute SetSymbolHasAttribute(string path_or_name, bool visible, string qid)
        {
            // Same create-then-assign flow as the value overload, changing only visibility.
            SymbolHasAttribute attr = GetSymbolHasAttributeOrCreate(path_or_name, qid);
            attr.Visible = visible;
            return attr;
        }

        public SymbolHasAttribute SetSymbolHasAttribute(string path_or_name, string value, bool visible, string qid)
        {
            // Value and visibility are written together onto the attribute that was found or
            // created.
            SymbolHasAttribute attr = GetSymbolHasAttributeOrCreate(path_or_name, qid);
            attr.Value = value;
            attr.Visible = visible;
            return attr;
        }
    }
}
