/*
 * Extends the FootPrint board data class with flags, CCM2 state checks, the Shared* members that
 * the base data class works through, cloning and attribute visibility lookup. Most boolean flags
 * are kept as symbol attributes: the getter parses the stored value and falls back to a fixed
 * default, and the setter writes the value back as its ToString() text. The CCM2 checks combine
 * CcmWorkspace, LibraryPath and the current CCM workspace, so a footprint that references a
 * library is judged by the library's revision rather than its own. Clone copies the inner objects
 * and rewrites dimension target IDs so that they point at the cloned objects, then rebuilds
 * attributes, 3D bodies, assignments, area caches and revisions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Data.IO;
using Soap = Renrano.Soap.CCM;
using Renrano.Soap.Interface;
using ProtoBuf;
using System.IO;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// フットプリントクラス(基盤)
    /// </summary>
    public partial class FootPrint : AbstractData, IFootprintAssignInfo
    {
        /// <summary>
        /// Excluded from protobuf, XML and DataContract serialization because the value lives in
        /// the ExportNet symbol attribute; when that attribute is missing the getter yields true,
        /// and the setter stores "True" or "False".
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsExportNetlist
        {
            get { return this.GetSymbolHasAttribute(DefinitionedAttribute.ExportNet)?.ValueAsBool ?? true; }
            set { this.SetSymbolHasAttribute(DefinitionedAttribute.ExportNet, value.ToString()); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        /// <summary>
        /// ライブラリ参照か否か
        /// </summary>
        public bool IsLibrary
        {
            // True for any LibraryPath that is neither null nor empty; an empty string counts as
            // no library reference.
            get { return !string.IsNullOrEmpty(LibraryPath); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        //BOMを出力するか
        public bool IsExportBom
        {
            // Reads the ExportBom attribute and defaults to true when it is absent; this is a
            // separate attribute from OutputBom used by IsOutputBom.
            get { return this.GetSymbolHasAttribute(DefinitionedAttribute.ExportBom)?.ValueAsBool ?? true; }
            set { this.SetSymbolHasAttribute(DefinitionedAttribute.ExportBom, value.ToString()); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        //未アノテート参照として扱うか
        public bool IsUnAnnotateReference
        {
            // Defaults to false when the IsUnAnnotateReference attribute is absent, unlike the
            // export flags, which default to true.
            get { return this.GetSymbolHasAttribute(DefinitionedAttribute.IsUnAnnotateReference)?.ValueAsBool ?? false; }
            set { this.SetSymbolHasAttribute(DefinitionedAttribute.IsUnAnnotateReference, value.ToString()); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        //BOMを出力するか
        public bool IsOutputBom
        {
            // Backed by the OutputBom attribute, which is independent of ExportBom; both default
            // to true, so the two can disagree once only one of them is set.
            get { return this.GetSymbolHasAttribute(DefinitionedAttribute.OutputBom)?.ValueAsBool ?? true; }
            set { this.SetSymbolHasAttribute(DefinitionedAttribute.OutputBom, value.ToString()); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool UseBottomFootprint
        {
            // Defaults to false when the attribute is absent; Clone copies it separately after the
            // constructor runs.
            get { return this.GetSymbolHasAttribute(DefinitionedAttribute.UseBottomFootprint)?.ValueAsBool ?? false; }
            set { this.SetSymbolHasAttribute(DefinitionedAttribute.UseBottomFootprint, value.ToString()); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        //UCR/CCMパーツか否か
        public bool IsUcrOrCcm
        {
            // False whenever Parts.UseCcm2IO is off; otherwise it gives the same result as
            // SharedIsActiveCCM, which also tests that switch first.
            get { return Parts.UseCcm2IO ? SharedIsActiveCCM : false; }
        }

        /// <summary>
        /// シェアモードにあるかどうか
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsShare
        {
            // Converts Path to a QID and reports whether that QID is a share QID.
            get { return Path.PathToQID().IsShareQID(); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        //CCM2化されているか否か
        public bool IsCcm2
        {
            // A footprint counts as CCM2-linked whenever CcmWorkspace is not empty; the workspace
            // and revision are not checked here.
            get { return !CcmWorkspace.IsEmpty(); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        //最新のCCM2に接続しているか否か
        public bool IsCcm2Latest
        {
            get
            {
                // A footprint that is not CCM2-linked is never latest; for a library reference the
                // library's revision decides, otherwise the footprint's own revision does.
                if (CcmWorkspace.IsEmpty()) return false;
                if (string.IsNullOrEmpty(LibraryPath))
                    return CcmWorkspace.Revision.IsLatest;
                return CcmWorkspace.LibraryRevision.IsLatest;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        //CCM2化されているか、及び自身のワークスペースと異なるか否か
        public bool IsCcm2OtherWorkspace
        {
            // True for a CCM2-linked footprint that SharedIsActiveCCM does not treat as active,
            // for example one whose workspace differs from the current workspace or when UseCcm2IO
            // is off.
            get { return IsCcm2 && !SharedIsActiveCCM; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        /// <summary>
        /// ローカルライブラリか否か
        /// </summary>
        public bool IsCcm2LocalLibrary
        {
            // Local means neither CCM2-linked nor in share mode, so a shared footprint without
            // CCM2 is not local.
            get { return (!IsCcm2) && (!IsShare); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        /// <summary>
        /// 承認済かどうか
        /// </summary>
        public bool IsCcm2Approved
        {
            get
            {
                // Approved requires a CCM2 link and a non-empty status attribute, whose name comes
                // from PartsCcm2IO, and then means "not latest"; if the status is set and
                // IsCcm2Latest is false, this is true and IsCcm2UnApproved is false.
                if (!IsCcm2) return false;
                var str = PartsCcm2IO.GetStatusName();
                if (string.IsNullOrEmpty(GetFootPrintHasAttribute(str))) return false;
                return !IsCcm2Latest;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        /// <summary>
        /// 未承認かどうか
        /// </summary>
        public bool IsCcm2UnApproved
        {
            get
            {
                // Mirrors IsCcm2Approved with the latest check reversed; when the status attribute
                // is empty, both properties are false.
                if (!IsCcm2) return false;
                var str = PartsCcm2IO.GetStatusName();
                if (string.IsNullOrEmpty(GetFootPrintHasAttribute(str))) return false;
                return IsCcm2Latest;
            }
        }

        public string GetCcm2ApprovedStatusValue()
        {
            // Returns the raw status attribute text, or an empty string for a footprint that is
            // not CCM2-linked.
            if (!IsCcm2) return string.Empty;
            var str = PartsCcm2IO.GetStatusName();
            return GetFootPrintHasAttribute(str);
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        /// <summary>
        /// CCM2リンクパーツ情報
        /// </summary>
        public Ccm2LinkComponent Ccm2LinkComponent
        {
            // Builds a new Ccm2LinkComponent around this footprint on every read; the object is
            // not cached.
            get { return new Ccm2LinkComponent(this); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public bool IsLocked
        {
            // Defaults to false when the IsLocked attribute is absent; SharedIsLocked reads and
            // writes through this property.
            get { return this.GetSymbolHasAttribute(DefinitionedAttribute.IsLocked)?.ValueAsBool ?? false; }
            set { this.SetSymbolHasAttribute(DefinitionedAttribute.IsLocked, value.ToString()); }
        }

        #region Shared Property

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedReference
        {
            // The Shared* overrides map base-class access onto this class's own properties, so
            // base code reads and writes the same values.
            get { return this.Reference; }
            set { this.Reference = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedReferenceVisible
        {
            get { return ReferenceVisible; }
            set { ReferenceVisible = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedVisibleSilk
        {
            get { return VisibleSilk; }
            set { VisibleSilk = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedReferenceID
        {
            // Looks up the ID of the attribute text for the Reference attribute among the inner
            // objects.
            get { return SharedInnerObjects.GetAttributeTextId(DefinitionedAttribute.Reference.ToString()); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        /// <summary>
        /// 参照文字のIDを取得（フットプリントを配置したときは１つ）
        /// </summary>
        public List<int> ReferenceIDs
        {
            // Returns every Reference attribute text ID; a footprint that has just been placed has
            // one.
            get { return SharedInnerObjects.GetAttributeTextIds(DefinitionedAttribute.Reference.ToString()); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX
        {
            get { return PointX; }
            set
            {
                // Turns an absolute X into a relative Move; for example, PointX 1000 set to 1500
                // calls Move(500, 0). An unchanged value returns early, so no zero-length move
                // happens.
                if (value == SharedPointX) return;
                Move(value - SharedPointX, 0);
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY
        {
            get { return PointY; }
            set
            {
                // Same conversion as SharedPointX but on the Y axis only.
                if (value == SharedPointY) return;
                Move(0, value - SharedPointY);
            }
        }

        public override PointL GetStartPoint()
        {
            // For a jumper, the start point is the centre of the first pad stack in GetPadNumbers
            // order; if there are no pads, or that pad stack is missing, the base start point is
            // used.
            if (SharedFootPrintType == global::Renrano.Type.FootPrintType.Jumper)
            {
                var no = GetPadNumbers();
                if (no.Any())
                {
                    var ps = GetPadStack(no.First());
                    if (ps != null) return ps.CenterPoint();
                }
            }
            return base.GetStartPoint();
        }

        public override PointL GetEndPoint()
        {
            // Uses the last pad number, so a jumper with a single pad has the same start and end
            // point.
            if (SharedFootPrintType == global::Renrano.Type.FootPrintType.Jumper)
            {
                var no = GetPadNumbers();
                if (no.Any())
                {
                    var ps = GetPadStack(no.Last());
                    if (ps != null) return ps.CenterPoint();
                }
            }
            return base.GetEndPoint();
        }
        public override PointLClass GetStartPointClass()
        {
            // The PointL result is converted to PointLClass on return, so it follows the jumper
            // handling above.
            return GetStartPoint();
        }
        public override PointLClass GetEndPointClass()
        {
            return GetEndPoint();
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override AbstractDataDictionary SharedInnerObjects
        {
            get
            {
                // Built on first access from InnerObjects and raises a property-changed notice
                // once; later reads return the same dictionary.
                if (this._inner_objects_dic == null)
                {
                    this._inner_objects_dic = new InnerDataDictionary(this, this.InnerObjects);
                    this.OnAfterPropertyChanged(nameof(SharedInnerObjects));
                }
                return this._inner_objects_dic;
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedLayer
        {
            get { return this.Layer; }
            // Writes go through SetPlaceLayer instead of assigning Layer directly, while reads
            // return Layer as it is.
            set { SetPlaceLayer(value); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override FootPrintType SharedFootPrintType
        {
            get
            {
                // A null or empty stored type, or any text other than the exact TestLand or Jumper
                // enum names (case-sensitive Equals), is read as FootPrint; the setter stores the
                // enum name.
                if (string.IsNullOrEmpty(this.footPrintTypeField)) return global::Renrano.Type.FootPrintType.FootPrint;
                if (this.footPrintTypeField.Equals(global::Renrano.Type.FootPrintType.TestLand.ToString())) return global::Renrano.Type.FootPrintType.TestLand;
                if (this.footPrintTypeField.Equals(global::Renrano.Type.FootPrintType.Jumper.ToString())) return global::Renrano.Type.FootPrintType.Jumper;
                return global::Renrano.Type.FootPrintType.FootPrint;
            }
            set { this.footPrintTypeField = value.ToString(); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedAngle
        {
            get { return this.angleField; }
            // The getter returns the raw angle field, while the setter normalises the value
            // through NormalizeAngle before assigning Angle.
            set { Angle = Utility.Math.Instance.NormalizeAngle(value); }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsLocked
        {
            get { return IsLocked; }
            set { IsLocked = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedVisible
        {
            get
            {
                // Without a data core or environment, visibility falls back to the base value;
                // otherwise it is computed from the layer settings, and the stored base value is
                // ignored.
                IPCBDataCoreInfo coreInfo = BelongDataCore;
                if (coreInfo == null) return base.SharedVisible;
                if (BelongDataCore.Environment == null) return base.SharedVisible;
                LayerStack vm = BelongDataCore.Environment.LayerSetting;
                foreach (int ln in SharedInnerObjects.LayerObjects.Keys)
                {
                    var layer = vm.GetPhysicalLayer(ln);
                    if (layer == null || !layer.IsVisible) continue;

                    foreach (string ll in SharedInnerObjects.LayerObjects[ln].Keys)
                    {
                        // Physical layers whose SharedNo is -1 are skipped for every logical layer
                        // inside them.
                        if (layer.SharedNo.Equals(-1)) continue;
                        var targetLayer = vm.GetLayer(ln, ll);
                        if (targetLayer == null || !targetLayer.SharedIsVisible) continue;
                        // Any visible logical layer that is not an electric layer makes the
                        // footprint visible straight away.
                        if (targetLayer is ElectricLayer)
                        {
                            ElectricLayer electric = targetLayer as ElectricLayer;
                            // On an electric layer, a visible pad stack setting plus at least one
                            // pad stack makes the footprint visible; otherwise copper must be
                            // visible and the layer must hold more objects than there are pad
                            // stacks, so 4 objects with 3 pad stacks counts as visible and 3 with
                            // 3 does not.
                            if (electric.IsVisiblePadStack && (SharedInnerObjects.PadStackIDs.Count() > 0)) return true;
                            else if ((!electric.IsVisibleCopper) || (SharedInnerObjects.LayerObjects[ln][ll].Count <= SharedInnerObjects.PadStackIDs.Count())) continue;
                            else return true;
                        }
                        else return true;
                    }
                }
                // No visible layer carried any content, so the footprint is hidden; the setter
                // only writes the base value, which this getter no longer consults once a layer
                // setting exists.
                return false;
            }
            set { base.SharedVisible = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedInstanceID
        {
            get { return this.InstanceID; }
            set { this.InstanceID = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLayerType
        {
            //Libraryでクエリする場合取得しない
            get { return "Library"; }
            // The getter always returns "Library", and the setter discards its value.
            set { /*LayerTypeプロパティのフットプリントサーバー処理用*/ }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedMirror
        {
            // Mirrored exactly when Layer is 255; the setter writes 255 or 1 straight to Layer,
            // bypassing the SetPlaceLayer path that SharedLayer uses.
            get { return Layer == 255; }
            set { this.Layer = value ? 255 : 1; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedSpatial
        {
            get
            {
                // Builds a header from Path on each read and returns an empty string when none can
                // be created; the setter ignores its value.
                var header = Parts.Header.Create(this.Path, null);
                return header == null ? string.Empty : header.Spatial.ToViewName();
            }
            set
            {
                /*Layoutクエリ処理用*/
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLink
        {
            get
            {
                // Loads the placed body from Path on every read, which costs a load per access; a
                // failed load returns the localized not-found message instead of empty.
                var footprint = Parts.LoadPcbBodyToPlace(this.Path, null, null, false, true, false) as FootPrint;
                if (footprint == null) return Renrano_.Message(LM.String.Str_NotFound);
                var header = Parts.Header.Create(footprint.Path, null);
                return header == null ? string.Empty : header.Spatial.ToViewName();
            }
            set
            {
                /*Layoutクエリ処理用*/
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override bool SharedIsActiveCCM
        {
            get
            {
                // Active requires UseCcm2IO, a non-null CcmWorkspace matching the current
                // workspace (a null workspace compares as not equal), and an existing latest entry
                // for the ID from LibraryPath or, failing that, from Path; the setter does
                // nothing.
                if (!Parts.UseCcm2IO) return false;
                if (this.CcmWorkspace?.IsSameWorkspace(Soap.CCM.API.GetCurrentWorkspace()) == true)
                {
                    if (string.IsNullOrEmpty(LibraryPath))
                        return PartsCcm2IO.ExistLatest(Parts.Header.Path2ID(Path));
                    else return PartsCcm2IO.ExistLatest(Parts.Header.Path2ID(LibraryPath));
                }

                return false;
            }
            set { }
        }

        #endregion

        #region 整合性制約状態の保持
        /// <summary>
        /// シェープ、PAD、アトリビュート、参照なしの状態を作成
        /// </summary>
        /// <returns></returns>
        public IDisposable CreateSectionInvalidInnerAction()
        {
            // The state object starts as false, is created once per footprint and is shared by
            // every section this method hands out; each call returns a section that changes the
            // state to true.
            if (this._section_invalid_innner_action == null)
            {
                this._section_invalid_innner_action = new StateCondition<bool>(false);
            }
            return this._section_invalid_innner_action.CreateSection_Change(true);
        }
        #endregion

        /// <summary>
        /// 本体のクローン作成（候補選択シンボルの作成等にも利用）
        /// </summary>
        /// <param name="refresh_id">IDを更新するか</param>
        public override AbstractData Clone(bool refresh_id)
        {
            // The clone keeps this ID unless refresh_id asks for a new unique ID.
            int ID = this.ID;
            if (refresh_id) ID = Utility.Identifier.IDManagerPCB.Instance.GetUniqueID();

            //PAD STACKが最後にclone()を行わないと動かなかったため、追加で_parnetData!=nullを入れている。
            //originはFootStampのクローンだが、この処理をFootStampに入れても動かなかった。
            string reset_instanceIDifnoNeed = this.InstanceID == null ? null : (refresh_id ? System.Guid.NewGuid().ToString() : this.InstanceID);
            // A null InstanceID stays null; otherwise refresh_id gives the clone a new GUID, and
            // without it the clone reuses this InstanceID.
            var innerList = new List<AbstractData>();
            if (SharedInnerObjects.Objects.Count() > 0)
            {
                // Maps each inner ID that a dimension shape targets to the ID of its clone;
                // entries start as identity and are updated as the objects are cloned.
                var origin = new Dictionary<int, int>();
                var check_target = new HashSet<int>(); //ターゲットIDが自身IDを参照してしまう場合を検出するため

                //ダイメンジョン用の処理
                foreach (var o in this.SharedInnerObjects.AllDimensionShapes)
                {
                    // Only positive target IDs are recorded, so 0 or negative targets are never
                    // remapped.
                    if (o.SharedTargetID > 0) origin[o.SharedTargetID] = o.SharedTargetID;
                    if (o.SharedTargetID2 > 0) origin[o.SharedTargetID2] = o.SharedTargetID2;
                }

                if (DataDictionary.UseLightWaitClone.State)
                {
                    // In light-weight clone mode, pad stacks that have a ParentData are not cloned
                    // and do not appear in innerList.
                    foreach (var o in this.SharedInnerObjects.Objects)
                    {
                        if (o.ParentData != null && (o is PadStack)) continue;
                        var co = o.Clone(refresh_id);
                        innerList.Add(co);
                        if (origin.ContainsKey(o.ID)) origin[o.ID] = co.ID;
                    }
                }
                else
                {
                    foreach (var o in this.SharedInnerObjects.Objects)
                    {
                        var co = o.Clone(refresh_id);
                        innerList.Add(co);
                        if (origin.ContainsKey(o.ID)) origin[o.ID] = co.ID;
                    }
                }

                foreach (var o in innerList)
                {
                    // Points cloned dimensions at the cloned targets; for example, a dimension
                    // targeting ID 10, whose object was cloned as 57, is changed to 57. If the ID
                    // did not change (refresh_id false), the object ID is recorded instead and the
                    // target is left as it is.
                    if (origin.ContainsKey(o.SharedTargetID))
                    {
                        if (o.SharedTargetID == origin[o.SharedTargetID]) check_target.Add(o.ID);
                        else o.SharedTargetID = origin[o.SharedTargetID];
                    }
                    if (origin.ContainsKey(o.SharedTargetID2))
                    {
                        if (o.SharedTargetID2 == origin[o.SharedTargetID2]) check_target.Add(o.ID);
                        else o.SharedTargetID2 = origin[o.SharedTargetID2];
                    }
                }
            }

            // The flags passed here are read through the properties above, so attribute defaults
            // are applied in the copy.
            var clone = new FootPrint(
                ID,
                this.Path,
                this.Name,
                this.PointX,
                this.PointY,
                this.IsExportNetlist,
                this.IsExportBom,
                this.IsOutputBom,
                this.IsUnAnnotateReference,
                this.SharedIsLocked,
                this.SharedVisibleSilk,
                this.Angle,
                this.SharedMirror,
                this.SharedFootPrintType,
                this.LibraryPath,
                this.LibraryInstanceID,
                innerList)
            {
                InstanceID = reset_instanceIDifnoNeed,
                BelongDataCore = this.BelongDataCore
            };

            // Attributes are cleared and rebuilt as new FootPrintHasAttribute objects, so the
            // clone ends up with exactly this footprint's attributes without sharing instances.
            clone.Attributes.Clear();
            foreach (FootPrintHasAttribute o in this.Attributes)
            {
                clone.Attributes.Add(new FootPrintHasAttribute()
                {
                    Name = o.Name,
                    Value = o.Value,
                    Visible = o.Visible,
                    IsSecret = o.IsSecret,
                    QID = o.QID
                });
            }
            // 3D bodies are copied field by field into new Body3D objects in the same way.
            clone.Body3Ds.Clear();
            foreach (Body3D box in this.Body3Ds)
            {
                clone.Body3Ds.Add(new Body3D()
                {
                    FileName = box.FileName,
                    OffsetX = box.OffsetX,
                    OffsetY = box.OffsetY,
                    OffsetZ = box.OffsetZ,
                    RotationX = box.RotationX,
                    RotationY = box.RotationY,
                    RotationZ = box.RotationZ
                });
            }

            //アサイン情報
            clone.TopAssignedFootprints = this.TopAssignedFootprints.Clone() as Footprints;
            // Both assignment lists come from Clone() cast with 'as', so the clone gets null if
            // Clone returns something that is not Footprints.
            clone.BottomAssignedFootprints = this.BottomAssignedFootprints.Clone() as Footprints;
            clone.UseBottomFootprint = this.UseBottomFootprint;

            //面積データコピー
            if (_doRecalcArea == false)
            {
                // Cached area values are carried over only when this footprint needs no
                // recalculation; otherwise the clone keeps its own area state.
                clone._cachedGetArea_Shape = this._cachedGetArea_Shape;
                clone._cachedGetArea_Coordinate = this._cachedGetArea_Coordinate;
                clone._cached_area_shape_exclude_attribute = this._cached_area_shape_exclude_attribute;
                clone._cached_area_shape_exclude_pin = this._cached_area_shape_exclude_pin;
                clone._cached_area_shape_exclude_pin_and_attribute = this._cached_area_shape_exclude_pin_and_attribute;
                clone._cached_area_coordinate_exclude_attribute = this._cached_area_coordinate_exclude_attribute;
                clone._cached_area_coordinate_exclude_pin = this._cached_area_coordinate_exclude_pin;
                clone._cached_area_coordinate_exclude_pin_and_attribute = this._cached_area_coordinate_exclude_pin_and_attribute;
                clone._doRecalcArea = false;
            }

            // Copies the CCM workspace via Update(…, false) and copies both revision objects with
            // ShallowCopy, so IsCcm2 and IsCcm2Latest give the same results on the clone.
            clone.CcmWorkspace.Update(this.CcmWorkspace, false);
            clone.LibraryRevision.ShallowCopy(this.LibraryRevision);
            clone.FootprintRevision.ShallowCopy(this.FootprintRevision);
            return clone;
        }

        /// <summary>
        /// 指定属性の表示状態を取得
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public bool GetAttributeVisible(string attribute)
        {
            // Uses the first AttributeText whose SharedAttribute equals the given name exactly; if
            // there is no match, the attribute is reported as not visible.
            var objects = SharedInnerObjects.Objects.Where(o => (o is AttributeText) && (o as AttributeText).SharedAttribute == attribute);
            if (objects.Any()) return objects.First().GetAttributeVisible();

            //見つからない場合はfalse
            return false;
        }
    }
}
