/*
 * Manages a symbol's attributes, its link to a parent library gate, its pins and its geometry.
 * Attribute values are kept in a list of SymbolHasAttribute records, while the texts drawn inside
 * the symbol are AttributeText objects; several methods keep their visibility in line with the
 * parent library's attributes and spice display attributes. The parent library and gate are found
 * from ParentLibrary plus the stored group and gate instance IDs, so SetParentLibrary must run
 * before the lookups that depend on it return anything. Display names and file names are resolved
 * through the cached parts database, and alternate symbols through a read-only SQLite scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using static Renrano.Data.IO.Parts;

namespace Renrano.Data
{
    public partial class Symbol : AbstractEditData, IDefinitiondAttributeHolder, IDefinitiondAttributeReader, IDefinitiondAttributeWriter, IMatchIdHolder, ILibrary, ILibraryReference, ILibraryAttributeHolder, ILibraryAttributeReader, ILibraryAttributeWriter, ISchLibrarySystemAttributeHolder, ILibrarySystemAttributeHolder, ILibrarySystemAttributeReader, ILibrarySystemAttributeWriter, ISchLibrarySystemAttributeReader, ISchLibrarySystemAttributeWriter, IBomAttributeReader, IModel, Interface.TargeteLibraryScopeOption.ITargetLibraryInfo, ISpiceSymbol, ISearchableLibrary, ISearchable, IProvidableSearchObject, IAbstractCollection, ILinkedSymbol, IUnLinkedSymbol, IForceObject
    {
        #region PublicMethod

        public SymbolHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, string value, string qid)
        {
            // Each overload gets the record from its attribute's string form, creating it when
            // missing, then overwrites only the fields it takes.
            var sha = GetSymbolHasAttributeOrCreate(attr.ToStringOrEmpty(), qid);
            sha.Value = value;
            return sha;
        }

        public SymbolHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, bool visible, string qid)
        {
            var sha = GetSymbolHasAttributeOrCreate(attr.ToStringOrEmpty(), qid);
            sha.Visible = visible;
            return sha;
        }

        public SymbolHasAttribute SetSymbolHasAttribute(DefinitionedAttribute attr, string value, bool visible, string qid)
        {
            var sha = GetSymbolHasAttributeOrCreate(attr.ToStringOrEmpty(), qid);
            sha.Value = value;
            sha.Visible = visible;
            return sha;
        }

        public SymbolHasAttribute SetSymbolHasAttribute(LibraryHasAttribute lib_attr)
        {
            // A null source throws at once instead of adding an empty record.
            if (lib_attr == null)
                throw new Renrano.Utility.InvalidOperationException();

            // Matching is by Name only, and the first match wins; its Name is left as is while
            // every other field is overwritten from the library attribute.
            foreach (SymbolHasAttribute attr in Attributes)
            {
                if (attr.Name == lib_attr.Name)
                {
                    attr.Path = lib_attr.Path;
                    attr.InputType = lib_attr.InputType;
                    attr.Value = lib_attr.Value;
                    attr.Visible = lib_attr.Visible;
                    attr.IsSecret = lib_attr.IsSecret;
                    attr.QID = lib_attr.QID;

                    return attr;
                }
            }
            // IsSecret is copied onto a matched attribute and onto a newly created one alike.
            var new_sha = new SymbolHasAttribute()
            {
                Path = lib_attr.Path,
                Name = lib_attr.Name,
                Value = lib_attr.Value,
                Visible = lib_attr.Visible,
                InputType = lib_attr.InputType,
                IsSecret = lib_attr.IsSecret,
                QID = lib_attr.QID
            };
            // No record had the name, so a copy of the library attribute is appended and returned.
            Attributes.Add(new_sha);

            return new_sha;
        }

        public void AddMissingAttributes()
        {
            string alt_axis_path = GetAlternateAxisSymbolPath();
            // The inner texts belong to the alternate axis symbol when one is set, otherwise to
            // this symbol's own Path.
            string path_to_inner_texts = alt_axis_path.IsEmpty() ? Path : alt_axis_path;
            
            // When an alternate axis path exists and differs from Path, the inner texts are not
            // this symbol's, so nothing is added.
            if (path_to_inner_texts != Path)
                return;
            var symbol_qid = path_to_inner_texts.PathToQID();
            // The inner texts are turned into attribute info twice, once with a null QID and once
            // with this symbol's QID, so each name is written at both levels.
            foreach(var attr in new AttributeInfoFunctions().CreateAttributeInfoList(GetInnerAttributeTexts(), (QID.QID)null)
                    .Concat(new AttributeInfoFunctions().CreateAttributeInfoList(GetInnerAttributeTexts(), symbol_qid)))
            {
                SetSymbolHasAttribute(attr.Name, attr.Value, attr.Visible, attr.QID);
            }
        }

        public override AbstractData GetParentObject()
        {
            return ParentLibrary;
        }

        public Pair<LibraryHasSymbolGroup, LibraryHasGate> GetSymbolGroupAndGate()
        {
            var lib = ParentLibrary;
            if (lib == null)
                return null;

            // The gate is found by both the symbol group and gate instance IDs stored on this
            // symbol.
            var gate = lib.GetLibraryHasGate(SymbolGroupInstanceID, GateInstanceID);
            if (gate == null)
            {
                // Setting.Break is called when the IDs no longer resolve, then the lookup reports
                // failure as null.
                Setting.Break();
                return null;
            }

            var sg = gate.GetParent<LibraryHasSymbolGroup>();
            if (sg == null)
            {
                Setting.Break();
                return null;
            }

            return Pair.New(sg, gate);
        }

        public Pair<string, string> GetSymbolGroupAndGateInstanceIDs()
        {
            var pair = GetSymbolGroupAndGate();
            if (pair == null)
                return null;

            // Type1 is the symbol group and Type2 the gate, so the pair is (group ID, gate ID).
            return Pair.New(pair.Type1.InstanceID, pair.Type2.InstanceID);
        }

        public void SetParentLibrary(LibraryHasGate gate, bool is_fix_to_data_core)
        {
            if (gate == null)
                return;

            // The library and the symbol group are both read as ancestors of the gate, and their
            // IDs are saved so GetSymbolGroupAndGate can later find the same gate again.
            var lib = gate.GetParent<Library>();
            var sg = gate.GetParent<LibraryHasSymbolGroup>();
            ParentLibrary = lib;
            if (gate != null)
                GateInstanceID = gate.InstanceID;
            if (sg != null)
                SymbolGroupInstanceID = sg.InstanceID;

            // Each pin's unlinked visible type is set from its linked view, so both views agree
            // after linking.
            foreach (var pin in GetPins())
                ((IUnLinkedPin)pin).PinVisibleType = ((ILinkedPin)pin).PinVisibleType;

            // Only when asked does the gate point back to this symbol, giving a two-way link.
            if (is_fix_to_data_core)
                gate.SymbolLink = this;
        }

        public string GetGateNumber()
        {
            var pair = GetSymbolGroupAndGate();
            if (pair == null)
                return null;

            return pair.Type2.GateNumber;
        }

        public bool IsPlaced()
        {
            // The loop runs at most once and acts as a null guard: with no owning data core the
            // symbol counts as not placed.
            for (var info = BelongDataCore; info != null; info = null)
            {
                if (info.DataManager.Objects.Objects.Contains(this))
                    return true;
                else
                    return false;
            }
            return false;
        }

        public AttributeText GetInnerAttributeTextOrCreate(DefinitionedAttribute attr, bool or_create)
        {
            return GetInnerAttributeTextOrCreate(attr.ToStringOrEmpty(), or_create, null);
        }

        /// <summary>
        /// Looks the text up first; only on a miss, and only when or_create is true, is a new text
        /// added.
        /// </summary>
        public AttributeText GetInnerAttributeTextOrCreate(string attr, bool or_create, AbstractModeSetting attribute_setting = null)
        {
            var text = GetInnerAttributeText(attr);
            if (text != null)
                return text;
            if (!or_create)
                return null;
            // The text is added with an empty value as visible and then hidden, so a newly created
            // text always ends up hidden; a failed add gives null.
            if (!AddInnerAttributeText(attr, "", true, attribute_setting))
                return null;
            text = GetInnerAttributeText(attr);
            if (text != null)
                text.Visible = false;

            return text;
        }

        public void CopyInnerAttributesVisibleTo(Symbol to_symbol)
        {
            foreach (var text in GetInnerAttributeTexts())
            {
                // Texts are matched by attribute name; names missing on the target symbol are
                // skipped.
                var to_text = to_symbol.GetInnerAttributeText(text.Attribute);
                if (to_text != null)
                    to_text.Visible = text.Visible;
            }
        }

        public void SetHiddenToInnerAttributes()
        {
            foreach (var text in GetInnerAttributeTexts())
                text.Visible = false;
        }

        public HashSet<string> GetVisibleInnerAttributeNames()
        {
            var set = new HashSet<string>();
            // Only the names of visible texts are collected, for example texts A (shown) and B
            // (hidden) give the set {A}.
            foreach (var text in GetInnerAttributeTexts())
            {
                if (text.Visible)
                    set.Add(text.Attribute);
            }
            return set;
        }

        public void SetParentLibraryToInnerAttributes(AbstractModeSetting env)
        {
            // The loop runs at most once and only when a parent library exists.
            for (var lib = ParentLibrary; lib != null; lib = null)
            {
                // A null QID reads the library-wide attributes; their names are kept so that
                // symbol-level attributes with the same name are dropped next, letting the
                // library-wide value take precedence.
                var attr_arr = lib.GetAttributesFromQID(null).ToArray();
                var lib_attr_names = attr_arr.Select(x => x.Name).ToArray();
                var alt_axis_path = GetAlternateAxisSymbolPath();
                var symbol_qid = (alt_axis_path.IsEmpty() ? Path : alt_axis_path).PathToQID();

                var lib_symbol_attr_arr = lib.GetAttributesFromQID((string)symbol_qid).Where(x => !lib_attr_names.Contains(x.Name)).ToArray();
                // The combined sequence is enumerated twice: first to copy visibility onto
                // existing texts, then to add texts that are visible but missing.
                var lib_attr_visibles = attr_arr.Concat(lib_symbol_attr_arr);
                foreach (var lib_attr in lib_attr_visibles)
                {
                    var text = GetInnerAttributeText(lib_attr.Name);
                    if (text != null)
                        text.Visible = lib_attr.Visible;
                }

                foreach (var lib_attr in lib_attr_visibles)
                {
                    // A hidden library attribute never creates a new text; it can only hide an
                    // existing one.
                    if ((lib_attr.Visible) && (GetInnerAttributeText(lib_attr.Name) == null))
                        AddInnerAttributeText(lib_attr.Name, lib_attr.Value, lib_attr.Visible, env);
                }

                // Spice display attributes are applied last, so they force an existing text
                // visible even if the library attributes above hid it.
                foreach (var spice_attr in lib.SpiceItem.GetTheDisplaySpiceAttribtes())
                {
                    var text = GetInnerAttributeText(spice_attr.AttrName);
                    if (text != null)
                        text.Visible = true;
                    else
                        AddInnerAttributeText(spice_attr.AttrName, spice_attr.Value, spice_attr.Visible, env);
                }
            }
        }

        public void SetParentSpiceLibraryToInnerAttributes(AbstractModeSetting env)
        {
            for (var lib = ParentLibrary; lib != null; lib = null)
            {
                // Same spice step as in SetParentLibraryToInnerAttributes, applied without
                // touching library attributes.
                foreach (var spice_attr in lib.SpiceItem.GetTheDisplaySpiceAttribtes())
                {
                    var text = GetInnerAttributeText(spice_attr.AttrName);
                    if (text != null)
                        text.Visible = true;
                    else
                        AddInnerAttributeText(spice_attr.AttrName, spice_attr.Value, spice_attr.Visible, env);
                }
            }
        }

        public IEnumerable<Pair<string, string>> GetAlternateSymbolPaths()
        {
            // The start header comes from the alternate axis path and falls back to Path when that
            // gives null.
            var path = Parts.Header.Create(GetAlternateAxisSymbolPath(), null) ?? Parts.Header.Create(Path, null);
            var list = new List<Pair<string, string>>();
            try
            {
                // The read-only SQLite scope stays open while the parent and its alternates are
                // looked up.
                using (DefaultIO.CreateReadonlySQLite())
                {
                    try
                    {
                        // Anything other than a Web.Symbol throws, which the catch below turns
                        // into an empty result.
                        var parent = Parts.At(path) as Web.Symbol;
                        if (parent == null)
                            throw new InvalidObjectException();

                        // The parent symbol is always the first entry, as (path, name).
                        list.Add(Pair.New<string, string>(parent.Path, parent.Name));

                        foreach (var link in parent.Alternates.Tap())
                        {
                            // An alternate is found by its own path when that forms a header,
                            // otherwise by its symbol ID and version relative to the parent path.
                            var child = Parts.Header.Create(link.Path, null) ?? path.AtID(link.SymbolID, link.SymbolVersion);
                            // Alternates that are not found as search result objects are skipped
                            // rather than ending the search.
                            if (!(Parts.CachedDbAt(child) is IO.SQLite.SearchResult.Object sym))
                                continue;

                            list.Add(Pair.New(child.Path, sym.Name));
                        }
                    }
                    catch (QuadceptException)
                    {
                        // 見つかる限りのシンボルでいいので無視してよしです！
                    }
                }
            }
            catch
            {
                // もしかしたらWEBに繋がってなくて見つかる限りってこともある
            }

            // Whatever was added before any exception is returned, so the list may be partial or
            // empty.
            return list;
        }

        public string GetAlternateAxisSymbolPath()
        {
            // An explicit AlternateAxisSymbolPath wins; otherwise the gate's SymbolPath is used,
            // and an empty string means neither is set.
            if (!string.IsNullOrEmpty(AlternateAxisSymbolPath))
                return AlternateAxisSymbolPath;

            var tpl = GetSymbolGroupAndGate();
            if (tpl == null || tpl.Type2 == null)
                return string.Empty;
            var gate = tpl.Type2;
            if (!string.IsNullOrEmpty(gate.SymbolPath))
                return gate.SymbolPath;
            return string.Empty;
        }

        public bool IsEqualsPinAssign(Symbol sym)
        {
            // The loop runs at most once and guards against a null symbol, which gives false.
            for (var x = sym; x != null; x = null)
            {
                var org_pins = new List<string>();
                var eqv_pins = new List<string>();
                foreach (var pin in GetPins().OfType<IUnLinkedPin>())
                    org_pins.Add(pin.PinNo);
                foreach (var pin in sym.GetPins().OfType<IUnLinkedPin>())
                    eqv_pins.Add(pin.PinNo);
                // Different pin counts cannot match, so this check comes before sorting.
                if (org_pins.Count() != eqv_pins.Count())
                    return false;

                // Sorting compares the pin numbers as multisets, so order does not matter:
                // {"2","1"} and {"1","2"} are equal, while {"1","1"} and {"1","2"} are not.
                org_pins.Sort();
                eqv_pins.Sort();
                foreach (var tpl in org_pins.Zip(eqv_pins))
                {
                    if (tpl.Type1 != tpl.Type2)
                        return false;
                }
                return true;
            }
            return false;
        }

        public string GetSymbolFileName(bool is_export_data)
        {
            var header = Parts.Header.Create(Path, Name);
            var original_symbol_header = header;
            // The loop body returns on its first pass, so it acts as a null check on the header.
            while (original_symbol_header != null)
            {
                // A hit in the cached database gives its shared name; a miss gives the header name
                // for export data, or a not-found message otherwise.
                var symbol = Parts.CachedDbAt(original_symbol_header);
                if (symbol != null)
                    return symbol.SharedName;
                if (is_export_data) // 更新確認のタイミングで納品物を作るので古くてもｙ
                    return original_symbol_header.Name;

                return System.Renrano_.Message(LM.String.Str_NotFoundAndName, original_symbol_header.Name);
            }
            return string.Empty;
        }

        public override string ViewName(UnitType unit)
        {
            return ViewName(unit, false);
        }

        public string ViewName(UnitType unit, bool is_export_data)
        {
            var header = Parts.Header.Create(Path, Name);
            var original_symbol_header = header;
            var is_not_targeted = false;

            // With a parent library the library's header is used and the symbol prefix is left
            // out; without one the symbol's own header is used with the Symbol prefix.
            if (ParentLibrary != null)
            {
                is_not_targeted = true;
                original_symbol_header = Parts.Header.Create(ParentLibrary.Path, ParentLibrary.Name);
            }
            if (original_symbol_header == null)
                return string.Empty;

            var lib = Parts.CachedDbAt(original_symbol_header);
            var lib_name_text = is_not_targeted ? string.Empty : DefinitionedAttributePrefixs.Symbol.ToString();
            // The name is looked up the same way as in GetSymbolFileName: cached shared name, then
            // raw header name for export data, then a not-found message.
            if (lib != null)
                return lib_name_text + lib.SharedName;
            if (is_export_data)  // 更新確認のタイミングで納品物を作るので古くてもｙ
                return lib_name_text + original_symbol_header.Name;

            return lib_name_text + System.Renrano_.Message(LM.String.Str_NotFoundAndName, original_symbol_header.Name);
        }

        #region Interface Methods

        AbstractPin ILinkedSymbol.GetPinFromPinNo(string pin_no)
        {
            // The ILinkedSymbol members read each pin's number through ILinkedPin, while the
            // IUnLinkedSymbol members below read it from the same pin objects through
            // IUnLinkedPin.
            foreach (var pin in InnerObjects.GetObjects<Pin>())
            {
                // Returns the first pin with that number; use GetPinFromPinNos when a number may
                // repeat.
                if (((ILinkedPin)pin).PinNo == pin_no)
                    return pin;
            }
            return null;
        }

        IEnumerable<AbstractPin> ILinkedSymbol.GetPinFromPinNos(string pin_no)
        {
            return InnerObjects.GetObjects<Pin>().Where(x => ((ILinkedPin)x).PinNo == pin_no);
        }

        IEnumerable<string> ILinkedSymbol.GetPinNos(bool without_hide_pin)
        {
            var list = new List<string>();
            foreach (var pin in InnerObjects.GetObjects<Pin>())
            {
                // When without_hide_pin is true, invisible pins are left out.
                if (without_hide_pin == false || pin.Visible)
                    list.Add(((ILinkedPin)pin).PinNo);
            }
            // Pin numbers are ordered by ReferenceComparer, not plain string order.
            list.Sort((IComparer<string>)ReferenceComparer.Instance);
            return list;
        }

        IEnumerable<string> ILinkedSymbol.GetPinNos()
        {
            return ((ILinkedSymbol)this).GetPinNos(false);
        }

        IEnumerable<AbstractPin> ILinkedSymbol.GetPins()
        {
            return InnerObjects.GetObjects<Pin>();
        }

        AbstractPin IUnLinkedSymbol.GetPinFromPinNo(string pin_no)
        {
            foreach (var pin in InnerObjects.GetObjects<Pin>())
            {
                if (((IUnLinkedPin)pin).PinNo == pin_no)
                    return pin;
            }
            return null;
        }

        IEnumerable<AbstractPin> IUnLinkedSymbol.GetPinFromPinNos(string pin_no)
        {
            return InnerObjects.GetObjects<Pin>().Where(x => ((IUnLinkedPin)x).PinNo == pin_no);
        }

        IEnumerable<string> IUnLinkedSymbol.GetPinNos(bool without_hide_pin)
        {
            var list = new List<string>();
            foreach (var pin in InnerObjects.GetObjects<Pin>())
            {
                if (without_hide_pin == false || pin.Visible)
                    list.Add(((IUnLinkedPin)pin).PinNo);
            }
            list.Sort((IComparer<string>)ReferenceComparer.Instance);
            return list;
        }

        IEnumerable<string> IUnLinkedSymbol.GetPinNos()
        {
            return ((IUnLinkedSymbol)this).GetPinNos(false);
        }

        IEnumerable<AbstractPin> IUnLinkedSymbol.GetPins()
        {
            return InnerObjects.GetObjects<Pin>();
        }

        public override PointL CenterPoint()
        {
            // The center is the symbol's shared origin point, not the middle of its area.
            return new PointL(SharedPointX, SharedPointY);
        }

        public override void Rotate(PointL origin)
        {
            // Rotating without an autofit flag always fits the texts; the overload below can
            // rotate only the inner objects instead.
            RotateAndFitText(origin);
        }

        public override void Rotate(PointL origin, bool autofit)
        {
            if (autofit)
                RotateAndFitText(origin);
            else
                RotateInnerObjects(origin);
        }

        public override void Mirror(PointL origin)
        {
            MirrorAndFitText(origin);
        }

        public override void MirrorVertical(PointL origin)
        {
            MirrorVerticalAndFitText(origin);
        }

        public override void Mirror(PointL origin, bool autofit)
        {
            if (autofit)
                MirrorAndFitText(origin);
            else
                MirrorInnerObjects(origin);
        }

        public override void MirrorVertical(PointL origin, bool autofit)
        {
            if (autofit)
                MirrorVerticalAndFitText(origin);
            else
                MirrorVerticalInnerObjects(origin);
        }

        public override void Move(long move_x, long move_y)
        {
            // The cached geometry is moved before the origin fields change, and each inner object
            // is then moved by the same offset, so pins and texts keep their positions relative to
            // the origin.
            CachedMove(move_x, move_y);
            pointXField += move_x;
            pointYField += move_y;
            if (InnerObjects == null)
                return;
            foreach (AbstractData item in InnerObjects.Objects)
                item.Move(move_x, move_y);
        }

        public override void ClearCache()
        {
            base.ClearCache();
            // Pins and attribute texts keep their own caches, so they are cleared along with the
            // symbol's.
            foreach (var pin in InnerObjects.GetObjects<Pin>())
                pin.ClearCache();
            foreach (var attr_text in InnerObjects.GetObjects<AttributeText>())
                attr_text.ClearCache();
        }

        public RectangleLClass GetJustSymbolArea()
        {
            // Reads the cached exclude-pin area directly, without checking the recalculation flag
            // that GetArea checks.
            return _cached_area_exclude_pin;
        }

        public override RectangleLClass GetArea(AreaStates state, double scale)
        {
            // The areas are recalculated lazily, once, on the first GetArea call after the flag is
            // set.
            if (_doRecalcArea)
            {
                _doRecalcArea = false;
                RecalcArea();
            }
            // IncludeHidden is checked first, then ExcludePin, so either flag overrides the shape
            // and coordinate bits.
            if ((state & AreaStates.IncludeHidden) != 0)
                return _cached_area_include_hidden ?? new RectangleLClass();
            if ((state & AreaStates.ExcludePin) != 0)
                return _cached_area_exclude_pin;

            // Only the Shape, Coordinate and ExcludeAttribute bits choose the cache; Coordinate |
            // ExcludeAttribute gives the coordinate area without attributes, and any other mix
            // falls back to the shape area.
            switch (state & (AreaStates.Shape | AreaStates.Coordinate | AreaStates.ExcludeAttribute))
            {
                case AreaStates.Shape: default: return _cachedGetArea_Shape;
                case AreaStates.Coordinate: return _cachedGetArea_Coordinate;
                case AreaStates.Shape | AreaStates.ExcludeAttribute: return _cachedGetArea_Shape_ExcludeAttribute;
                case AreaStates.Coordinate | AreaStates.ExcludeAttribute: return _cachedGetArea_Coordinate_ExcludeAttribute;
            }
        }
        #endregion Interface Methods
        #endregion PublicMethod
    }
}
