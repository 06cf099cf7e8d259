/*
 * Keeps a footprint's attribute list in step with a source footprint, its parent library or lists
 * of attribute info, and keeps the attribute texts among its inner objects matching those
 * attributes. It also derives pin order, net points, netlists, assigned footprint shapes, display
 * names and clearance types from the pad stacks. SetParentLibrary is the main entry point: it
 * copies the library's identity, attributes, assigned footprints and pad swap IDs, then rebuilds
 * attribute texts through SetInnerAttributes. ResolveAttributeSync chooses between resetting an
 * attribute set and only editing values. Most members read or change the shared Attributes list
 * and SharedInnerObjects, so the order of these calls decides what ends up visible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.QID;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.CodeDom.Compiler;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Data.SQLite;
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.Data.Extension;
using ProtoBuf;

namespace Renrano.Data.PCB {
    using Header = Renrano.Data.IO.Parts.Header;
    public partial class FootPrint : AbstractData, IFootprintAssignInfo, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, IPcbLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, IPcbLibrarySystemAttributeReader, IPcbLibrarySystemAttributeWriter, IBomAttributeReader, ITargetLibraryInfo, ISearchableLibrary, ISearchable, IProvidableSearchObject, IForceObject, IGetArea {

        /// <summary>
        /// コピー元に同名属性がある場合のみ,Visibleをコピーする
        /// </summary>
        /// <param name="src_footprint"></param>
        public void CopyAttributesVisibleFrom(FootPrint src_footprint)
        {
            // Each attribute takes Visible from the first source attribute with the same Name.
            // Attributes that the source lacks end up hidden, so no visibility survives unless the
            // source confirms it. Values are left untouched.
            foreach (FootPrintHasAttribute attr in Attributes)
            {
                bool found = false;
                // This is a linear search, so the cost is this footprint's attribute count times
                // the source's count. The break means that when the source holds duplicate names,
                // the first one wins.
                foreach (FootPrintHasAttribute src_attr in src_footprint.Attributes)
                {
                    if (attr.Name == src_attr.Name)
                    {
                        attr.Visible = src_attr.Visible;
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    attr.Visible = false;
                }
            }
        }

        /// <summary>
        /// Copies Value from the first same-named source attribute. Unlike the visibility copy,
        /// names the source lacks keep their current value. The attribute named by
        /// UseBottomFootprint's view name is skipped, so this footprint keeps its own
        /// bottom-footprint setting.
        /// </summary>
        public void CopyAttributesValueFrom(FootPrint src_footprint)
        {
            foreach (FootPrintHasAttribute attr in Attributes)
            {
                if (attr.Name == DefinitionedAttribute.UseBottomFootprint.ViewName)
                { continue; }
                foreach (FootPrintHasAttribute src_attr in src_footprint.Attributes)
                {
                    if (attr.Name == src_attr.Name)
                    {
                        attr.Value = src_attr.Value;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Removes only the first attribute whose Name equals the trimmed argument and returns
        /// true. Any later duplicates stay, and false means nothing matched.
        /// </summary>
        public bool DeleteSymbolHasAttribute(string path)
        {
            path = path.ToStringOrEmpty().Trim();
            // Enumerating a ToArray snapshot lets Attributes.Remove run without changing the
            // collection that is being iterated.
            foreach (var item in Attributes.ToArray())
            {
                if (item.Name == path)
                {
                    Attributes.Remove(item);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 親ライブラリをセットする
        /// Set parent library
        /// </summary>
        /// <param name="lib"></param>
        public void SetParentLibrary(Library lib)
        {
            // Replaces this footprint's library identity and attributes instead of merging them.
            // Existing attributes are cleared and each library attribute is copied field by field,
            // including IsSecret and QID.
            Name = lib.Name;
            LibraryPath = lib.Path;
            LibraryInstanceID = lib.InstanceID;
            CcmWorkspace.UpdateLibraryRevision(lib.CcmWorkspace);
            LibraryRevision = new Revision(lib.Breath);
            Attributes.Clear();
            foreach (LibraryHasAttribute attr in lib.Attributes)
            {
                Attributes.Add(new FootPrintHasAttribute { Path = attr.Path, Name = attr.Name, Value = attr.Value, Visible = attr.Visible, IsSecret = attr.IsSecret, QID = attr.QID });
            }
            UseBottomFootprint = lib.UseBottomFootprint;
            // Both assigned-footprint lists are emptied and refilled from the library before the
            // active paths are set, so the active path can refer to an entry that has just been
            // added.
            TopFootprints.ClearAssignFootprints();
            foreach (IAssignedFootprint assignedFootprint in lib.TopFootprints.AssignedFootprints)
            {
                TopFootprints.AssignFootprint(assignedFootprint.Path, assignedFootprint.SerializedName);
            }
            BottomFootprints.ClearAssignFootprints();
            foreach (IAssignedFootprint assignedFootprint in lib.BottomFootprints.AssignedFootprints)
            {
                BottomFootprints.AssignFootprint(assignedFootprint.Path, assignedFootprint.SerializedName);
            }
            SetActiveFootprintPath(lib.TopFootprints.GetActivePath(), lib.BottomFootprints.GetActivePath());
            // Maps every pin number in each library pin's MultiPinNos to that pin, and a later pin
            // sharing a number overwrites an earlier one. For example, a pin with MultiPinNos "3"
            // and "4" gives entries 3 and 4, so pads numbered 3 and 4 both receive its Swap value.
            var lib_name_dic = new Dictionary<string, LibraryHasPin>();
            foreach (LibraryHasPin pin in lib.Pins)
            {
                foreach (string pin_no in pin.MultiPinNos)
                {
                    lib_name_dic[pin_no] = pin;
                }
            }
            // Pads whose PadNumber is missing from the map keep their current PadSwapID.
            foreach (PadStack pad in SharedInnerObjects.PadStackIDs.Select(GetPadStack2).Where(x => lib_name_dic.ContainsKey(x.PadNumber)))
            {
                pad.PadSwapID = lib_name_dic[pad.PadNumber].Swap;
            }
            // This must run last, because it builds attribute texts from the attribute list that
            // was rebuilt above.
            SetInnerAttributes();
        }

        /// <summary>
        /// 部品ライブラリ実装時, 部品ライブラリのコンポーネント高さがあれば
        /// 部品アセンブリ区画の高さに適用
        /// </summary>
        /// <param name="io"></param>
        public void ApplyComponentHeightIfNeeded(IPartsIO io)
        {
            // Acts only for library footprints and returns quietly when the header or the library
            // cannot be resolved. The top height goes to the placed layer and the bottom height to
            // the opposite layer, and each is applied only when its IsEnable is set.
            if (!IsLibrary)
            { return; }
            var header = Header.Create(LibraryPath);
            if (header == null)
            { return; }
            var lib = io.At<Web.Library>(header);
            if (lib == null)
            { return; }
            if (lib.MaxHeightTop.IsEnable)
            {
                ApplyHeightToAssemblyAreas(lib.MaxHeightTop.Height, GetPlacedLayer());
            }
            if (lib.MaxHeightBottom.IsEnable)
            {
                ApplyHeightToAssemblyAreas(lib.MaxHeightBottom.Height, GetOppositeLayer());
            }
        }
        /// <summary>
        /// Gives every assembly area on the layer the same height; a layer with no assembly areas
        /// is left unchanged.
        /// </summary>
        private void ApplyHeightToAssemblyAreas(long height, int layer)
        {
            foreach (var area in GetAssemblyAreasOnLayer(layer))
            {
                area.Height = height;
            }
        }
        /// <summary>
        /// ライブラリ属性種類の補正.
        /// </summary>
        public void CorrectAttributeNames()
        {
            // Works in two passes: first each attribute corrects its own name, then each attribute
            // text's SharedAttribute is converted with FromViewName and written back only when the
            // conversion changes it.
            foreach (var item in GetAttributes())
            {
                item.CorrectAttributeName();
            }
            foreach (var item in SharedInnerObjects.AttributeTexts)
            {
                string attr = DefinitionedAttribute.FromViewName(item.SharedAttribute);
                if (attr != item.SharedAttribute)
                {
                    item.SharedAttribute = attr;
                }
            }
        }

        /// <summary>
        /// フットプリント本体から基本属性補完
        /// </summary>
        public void AddMissingAttributesFromFootprintBody()
        {
            // Builds the expected attribute info from the attribute texts for the QID derived from
            // Path. It then compares this with the attributes currently stored under that QID and
            // lets ResolveAttributeSync decide whether to reset or edit.
            QID.QID qid = Path.PathToQID();
            var attributes_info = new AttributeInfoFunctions().CreateAttributeInfoList(SharedInnerObjects.AttributeTexts, qid);
            var current_attributes_info = GetAttributesFromQID((string)qid).Select(x => new AttributeInfo(x.Name, x.Value, x.Visible, x.QID)).ToArray();
            ResolveAttributeSync(qid, attributes_info, current_attributes_info);
        }

        /// <summary>
        /// 相手の属性リストから属性が足りない属性を補完する
        /// </summary>
        /// <param name="qid"></param>
        /// <param name="attribute_info_list"></param>
        /// <param name="current_attibute_info_list"></param>
        public void AddMissingAttributesFromAttributeInfos(QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list, IEnumerable<AttributeInfo> current_attibute_info_list = null)
        {
            // A null current list is treated as empty, so the comparison sees no existing
            // attributes.
            if (current_attibute_info_list == null)
            {
                current_attibute_info_list = new List<AttributeInfo>();
            }
            ResolveAttributeSync(qid, attribute_info_list, current_attibute_info_list);
        }

        private void ResolveAttributeSync(QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list, IEnumerable<AttributeInfo> current_attibute_info_list)
        {
            // There are three outcomes. On a reset, every attribute under the QID is removed, the
            // info list is added back, and visibility is restored from the previous list, so
            // values come from the new info while visibility comes from what was there before. On
            // an edit, only values of existing attributes are overwritten. Otherwise nothing
            // changes.
            bool need_to_remove_and_add = new AttributeInfoFunctions().IsNeedResetAttributes(current_attibute_info_list, attribute_info_list);
            if (need_to_remove_and_add)
            {
                string item_qid_string = (string)qid;
                RemoveAttributeToQID(item_qid_string); AddMissingSymbolAttributes(attribute_info_list);
                // This runs after the re-add so that the previous visibility overrides the Visible
                // flags that came from the new info.
                UpdateSymbolAttributeVisibility(qid, current_attibute_info_list);
                return;
            }
            if (new AttributeInfoFunctions().IsNeedEditAttributes(current_attibute_info_list, attribute_info_list))
            {
                UpdateSymbolAttributeValues(attribute_info_list);
            }
        }

        /// <summary>
        /// Skips names already present for their QID. When the info list repeats a name and QID,
        /// the first entry is added and later ones are ignored.
        /// </summary>
        private void AddMissingSymbolAttributes(IEnumerable<AttributeInfo> attribute_info_list)
        {
            foreach (var info in attribute_info_list)
            {
                string name = info.Name;
                string value = info.Value;
                bool visible = info.Visible;
                var qid = info.QID;
                if (GetSymbolHasAttribute(name, qid) != null)
                { continue; }
                SetSymbolHasAttribute(name, value, visible, qid);
            }
        }

        /// <summary>
        /// Overwrites only Value. Visible is unchanged, and attributes that are not found are not
        /// created.
        /// </summary>
        private void UpdateSymbolAttributeValues(IEnumerable<AttributeInfo> attribute_info_list)
        {
            foreach (var info in attribute_info_list)
            {
                string name = info.Name;
                var qid = info.QID;
                string value = info.Value;
                var group = GetSymbolHasAttribute(name, qid);
                if (group == null)
                { continue; }
                group.Value = value;
            }
        }

        /// <summary>
        /// Looks up each attribute with the QID passed to the method rather than each info's own
        /// QID, and skips attributes it cannot find.
        /// </summary>
        private void UpdateSymbolAttributeVisibility(QID.QID qid, IEnumerable<AttributeInfo> attribute_info_list)
        {
            foreach (var info in attribute_info_list)
            {
                string name = info.Name;
                bool visible = info.Visible;
                var group = GetSymbolHasAttribute(name, (string)qid);
                if (group == null)
                { continue; }
                group.Visible = visible;
            }
        }

        /// <summary>
        /// Get only view name
        /// </summary>
        /// <param name="attribute_name"></param>
        /// <returns></returns>
        public IViewAttribute GetViewAttribute(string attribute_name)
        {
            return GetSymbolHasAttribute(attribute_name);
        }

        /// <summary>
        /// プロパティ設定用属性名で属性を取得.
        /// </summary>
        /// <param name="view_name"></param>
        /// <returns></returns>
        public IViewAttribute GetViewAttributeByViewName(string view_name)
        {
            return GetSymbolHasAttributeByViewName(view_name);
        }

        /// <summary>
        /// ユーザー属性を取得する. ユーザー属性は属性定義が存在しないが属性が入っている属性.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<FootPrintHasAttribute> GetUserAttribute()
        {
            // Lazily yields attributes for which IsPropAttribute is false. Because enumeration is
            // deferred, the result reflects the attributes as they are when it is iterated.
            var atts = GetAttributes();
            foreach (var att in atts)
            {
                if (!att.IsPropAttribute())
                { yield return att; }
            }
        }
        /// <summary>
        /// 指定属性のAttributesを返す
        /// Returns Attributes of the specified attribute
        /// </summary>
        /// <param name="attr"></param>
        /// <returns></returns>
        public AttributeText GetInnerAttributeText(string attr)
        {
            // Returns the first attribute text whose Attribute matches exactly, or null when none
            // matches.
            foreach (int id in SharedInnerObjects.AttributeTextIDs)
            {
                AttributeText a = SharedInnerObjects[id] as AttributeText;
                if (a.Attribute == attr)
                { return a; }
            }
            return null;
        }

        /// <summary>
        /// 属性名から　属性を取得
        /// 属性名
        /// Retrieve attributes from attribute name
        /// attribute name
        /// 
        /// </summary>
        /// <param name="attr"></param>
        /// <returns></returns>
        public AttributeText GetInnerAttributeTextWithViewName(string attr)
        {
            // Both sides are converted with ToViewName before comparing, so a stored internal name
            // and the view name of the same attribute match each other.
            foreach (int id in SharedInnerObjects.AttributeTextIDs)
            {
                AttributeText a = SharedInnerObjects[id] as AttributeText;
                if (DefinitionedAttribute.ToViewName(a.Attribute) == DefinitionedAttribute.ToViewName(attr))
                { return a; }
            }
            return null;
        }

        /// <summary>
        /// Lazily yields every exact match rather than only the first.
        /// </summary>
        public IEnumerable<AttributeText> GetInnerAttributeTexts(string attr)
        {
            foreach (int id in SharedInnerObjects.AttributeTextIDs)
            {
                AttributeText a = SharedInnerObjects[id] as AttributeText;
                if (a.Attribute == attr)
                { yield return a; }
            }
        }
        /// <summary>
        /// The owning data core's environment takes precedence over the setting argument. With
        /// neither available the method returns false and adds nothing.
        /// </summary>
        public virtual bool AddInnerAttributeText(string name, string value,
                                                  bool visible, PCBEnvironment setting = null)
        {
            if (BelongDataCore?.Environment != null)
            { setting = BelongDataCore.Environment; }
            if (setting == null)
            { return false; }
            var t = this;
            // The layer type defaults to "Silk". Layers 1 and 255 keep that default; any other
            // layer takes the SharedName of the first layer of its physical layer, when the
            // physical layer exists and has any layers.
            var layertype = "Silk";
            if (t.SharedLayer != 1 && t.SharedLayer != 255)
            {
                var layer = setting.LayerSetting.GetPhysicalLayer(t.SharedLayer);
                if (layer != null)
                {
                    if (layer.GetAllLayers.Any())
                    {
                        layertype = layer.GetAllLayers.FirstOrDefault().SharedName;
                    }
                }
            }
            // The new text copies the footprint's position, angle, mirror state and layer, so it
            // appears at the footprint origin.
            var new_attr_text = new AttributeText {
                Attribute = name,
                Content = value,
                Visible = visible,
                SharedPointX = t.SharedPointX,
                SharedPointY = t.SharedPointY,
                SharedTextType = TextType.Filled,
                Angle = t.SharedAngle,
                IsMirror = t.SharedMirror,
                Layer = t.SharedLayer,
                LayerType = layertype
            };
            // When the data core has a history, the text is added through the history-aware
            // overload; otherwise the plain overload is used.
            if (BelongDataCore?.History != null)
            {
                t.SharedInnerObjects.Add(new_attr_text, BelongDataCore.History);
            }
            else
            {
                t.SharedInnerObjects.Add(new_attr_text);
            }
            // After adding the text, the footprint mode setting from the environment is applied to
            // that attribute name.
            t.SetAttributeSetting(name, setting.GetModeSetting(PCBItemType.FootPrint));
            return true;
        }

        /// <summary>
        /// 属性情報からInnerObjectsに属性データを作成する
        /// Create attribute data in InnerObjects from attribute information
        /// 
        /// </summary>
        public void SetInnerAttributes(PCBEnvironment setting = null)
        {
            // Existing texts are grouped by attribute name first. Attributes under the current QID
            // come first, followed by any other attributes whose names are not already in that
            // set, so each name shared by both lists is handled once.
            var dic = InnerObjects.OfType<AttributeText>().GroupBy(x => x.Attribute).ToDictionary(x => x.Key, x => x);
            List<FootPrintHasAttribute> attributes = GetAttributesFromQID().ToList(); var attr_names = attributes.Select(x => x.Name).ToArray();
            List<FootPrintHasAttribute> except_last_table_attributes = GetAttributes().Where(x => !attr_names.Contains(x.Name)).ToList();
            foreach (var item in attributes.Concat(except_last_table_attributes))
            {
                var dic_items = dic.At(item.Name);
                // An attribute that already has texts syncs Visible on each of them and clears
                // their caches. An attribute without texts gets a new text only when it is
                // visible. For example, a visible attribute with no text gets one, while a hidden
                // one is skipped. Texts whose names match no attribute are left as they are.
                if (!dic_items.IsEmpty())
                {
                    foreach (AttributeText a in dic_items)
                    {
                        a.Visible = item.Visible;
                        a.ClearCache();
                    }
                }
                else
                {
                    if (!item.Visible)
                    { continue; }
                    // The bool result is ignored, so a missing environment silently leaves the
                    // text uncreated.
                    AddInnerAttributeText(item.Name, item.Value, item.Visible, setting);
                }
            }
        }

        /// <summary>
        /// (複数ピン固定)行優先で内部情報からピン情報を作成し編集が可能なように返す
        /// (Multiple pin fixed) Create pin information from internal information with priority on rows and return it so that it can be edited
        /// 
        /// </summary>
        /// <returns></returns>
        public IEnumerable<PadStack> GetPins()
        {
            // Pairs each pad with its PadNumber, sorts the pairs by number using
            // ReferenceComparer.Instance, and returns the pads in that order. The list is new, but
            // the pads are the footprint's own objects, so editing them changes the footprint.
            List<Pair<string, PadStack>> tmp = new List<Pair<string, PadStack>>();
            foreach (PadStack pad in SharedInnerObjects.PadStacks.OfType<PadStack>())
            {
                tmp.Add(Pair.New(pad.PadNumber, pad));
            }
            tmp.Sort(Pair<string, PadStack>.ComparerAsType1(ReferenceComparer.Instance));
            return tmp.Type2s();
        }

        /// <summary>
        /// Overrides the abstract object's NetPoint and implements it appropriately so as to combine with the internal information already held.
        /// NetPoint as an abstract object
        /// </summary>
        public override IEnumerable<PointL> NetPoints
        {
            get
            {
                // Produces one center point per pad ID, in pad ID order, collected into a list.
                return SharedInnerObjects.PadStackIDs.Select(GetCenterPoint).ToList();
            }
        }

        /// <summary>
        /// 表面,裏面に適用されたフットプリントを,それぞれに含めて取得する.
        /// </summary>
        public IEnumerable<IAssignedFootprint> FootShapes
        {
            get
            {
                // Shapes are keyed by path, top first and then bottom, so a bottom shape replaces
                // a top shape with the same path. The shape at the current Path comes first. For
                // example, with top A and B, a bottom B' and Path B, the result is B' followed by
                // A.
                var list = new Dictionary<string, IAssignedFootprint>();
                foreach (var item in TopFootprints.AssignedFootprints)
                {
                    list[(string)item.Path] = item;
                }
                foreach (var item in BottomFootprints.AssignedFootprints)
                {
                    list[(string)item.Path] = item;
                }
                var result = new List<IAssignedFootprint>();
                if (Path != null && list.ContainsKey(Path))
                {
                    var first_foot_print = list[Path];
                    result.Add(first_foot_print);
                }
                foreach (var path in list.Keys)
                {
                    if (Path != path)
                    {
                        result.Add(list[path]);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// フットプリント名を取得する
        /// Get footprint name
        /// </summary>
        /// <param name="except_not_found"></param>
        /// <returns></returns>
        public string GetFootPrintName(bool except_not_found = false)
        {
            //path->idしてフットプリント名を取得
            var header = Header.Create(Path, Name);
            // Returns empty when no header can be made. When it can, the cached database name is
            // preferred. Otherwise the code uses the serialized name of the assigned shape whose
            // path ID equals the header ID, falling back to the first shape.
            if (header != null)
            {
                var db = header.CachedDbAt();
                if (db != null)
                {
                    return db.SharedName;
                }
                else
                {
                    var serial = string.Empty;
                    foreach (var assigned in FootShapes)
                    {
                        if (Header.Path2ID((string)assigned.Path) == header.ID)
                        {
                            serial = assigned.SerializedName;
                            break;
                        }
                    }
                    if (serial.IsEmpty())
                    {
                        var assigned = FootShapes.FirstOrDefault();
                        if (assigned != null)
                        { serial = assigned.SerializedName; }
                    }
                    // When except_not_found is false, the serial name is wrapped in the message
                    // chosen by that cast. When it is true, the bare serial name is returned, or
                    // the header name in angle brackets if there is no serial name.
                    if (except_not_found == false)
                    { return Renrano_.Message((System.LM.String)630, serial); }
                    else if (serial.IsEmpty())
                    { return "<{0}>".F(header.Name); }
                    else
                    { return serial; }
                }
            }
            return string.Empty;
        }

        public override string ViewName(UnitType unit)
        {
            return ViewName(unit, false);
        }

        public override string ViewName(UnitType unit, bool except_not_found)
        {
            return ViewName(unit, except_not_found, true);
        }
        /// <summary>
        /// A non-empty LibraryPath replaces the header with one built from the library path. The
        /// footprint prefix is added only for non-library footprints when is_use_fp is set. The
        /// shorter overloads pass false for except_not_found and true for is_use_fp.
        /// </summary>
        public string ViewName(UnitType unit, bool except_not_found, bool is_use_fp)
        {
            var header = Header.Create(Path, Name);
            bool is_lib = false;
            if (!String_.IsEmpty(LibraryPath))
            {
                header = Header.Create(LibraryPath, Name);
                is_lib = true;
            }
            if (header != null)
            {
                var db = header.CachedDbAt();
                var name = string.Empty;
                if (!is_lib && is_use_fp)
                {
                    name = DefinitionedAttributePrefixs.Footprint.ToString();
                }
                if (db != null)
                {
                    return name + db.SharedName;
                }
                if (except_not_found)
                {
                    return name + header.Name;
                }
                else
                {
                    return name + Renrano_.Message((System.LM.String)630, header.Name);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// ネットリストをExtractする. (KeyPin番号,Netname)
        /// extract netlist
        /// </summary>
        public Dictionary<string, string> ExtractNetlist( )
        {
            // Skips pads with no pin number or with a dummy or empty net. A later pad with the
            // same pin number overwrites an earlier one.
            Dictionary<string, string> netlist = new Dictionary<string, string>();
            foreach (int i in SharedInnerObjects.PadStackIDs)
            {
                AbstractData obj = SharedInnerObjects[i];
                if (string.IsNullOrEmpty(obj.SharedPinNo))
                { continue; }
                if (obj.SharedNetName.IsDummyNetOrEmptyNet())
                { continue; }
                netlist[obj.SharedPinNo] = obj.SharedNetName;
            }
            return netlist;
        }

        /// <summary>
        /// ネットリストをImportする.
        /// </summary>
        /// <param name="netlist">Key : Pin番号 Value : Net名</param>
        /// <returns>netlistがみつからなかったPin番号のリスト</returns>
        public List<string> ImportNetlist(Dictionary<string, string> netlist)
        {
            // Every pad's net is assigned: pads with no pin number, or whose number is not in the
            // netlist, get an empty net name. The returned list holds the netlist keys that no pad
            // used. For example, with {1:A, 2:B, 9:C} and pads 1 and 2, the pads get A and B and
            // the result is "9".
            List<string> keys = new List<string>(netlist.Keys);
            foreach (int i in SharedInnerObjects.PadStackIDs)
            {
                AbstractData obj = SharedInnerObjects[i];
                string netname = string.Empty;
                if (!string.IsNullOrEmpty(obj.SharedPinNo) && netlist.ContainsKey(obj.SharedPinNo))
                {
                    netname = netlist[obj.SharedPinNo];
                    keys.Remove(obj.SharedPinNo);
                }
                obj.SharedNetName = netname;
            }
            return keys;
        }

        /// <summary>
        /// Gets the 1st pin to Pin
        /// </summary>
        /// <returns>Returns null if not found</returns>
        public PadStack GetFirstPin()
        {
            return GetPadStack("1");
        }

        /// <summary>
        /// Gets the 2nd pin to Pin
        /// </summary>
        /// <returns>Return null if not found.</returns>
        public PadStack GetSecondPin()
        {
            return GetPadStack("2");
        }

        public bool IsDip()
        {
            // Returns true only when at least one pad exists and none is SMD. A footprint with no
            // pads returns false, so the clearance methods below treat it as Chip and SMD.
            bool is_exists_pad = false;
            foreach (var item in SharedInnerObjects.PadStacks)
            {
                is_exists_pad = true;
                if (item.GetLayerLength().IsSMD)
                { return false; }
            }
            return is_exists_pad;
        }

        /// <summary>
        /// The layer argument is not used here, and IsDip scans every pad on each call.
        /// </summary>
        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            if (!IsDip())
            { return PCBElectricalClearanceType.Chip; }
            return PCBElectricalClearanceType.DIP;
        }

        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            if (!IsDip())
            { return PCBSameNetClearanceType.SMD; }
            return PCBSameNetClearanceType.Pad;
        }
    }
}
