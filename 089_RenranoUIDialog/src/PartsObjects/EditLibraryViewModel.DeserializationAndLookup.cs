/*
 * Loads a stored library into the edit-library view model and answers lookups over its attributes,
 * pins, symbol groups and gates. The static deserializer builds the attribute list in layers:
 * defaults from settings, then the Reference slot, then pins, then the CCM2 category, then the
 * library's own attributes, which overwrite the earlier values. It then builds the tree and
 * refreshes the derived attribute views. SetCCmCategoryAttributes rebuilds the Attributes list for
 * a chosen category and carries user values over by name. The query helpers share Attributes and
 * SelectedSymbolGroup, where a null qid selects the library-level attributes. UpdateErrorFlags
 * clears the pin error fields and sets them again from a validation result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Soap.CCM;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class EditLibraryViewModel : MementoBase, Data.Interface.ICcm2UpdatedAt
    {
        #region Deserialize

        /// <summary>
        /// Fills self from the container. The steps run in a set order, because later layers
        /// overwrite earlier ones: default or category attributes come first, and the library's own
        /// attributes are copied over them later, so a stored value wins over a category default.
        /// The tree, spice, variation and the two attribute refreshes run last, after the attribute
        /// list is complete.
        /// </summary>
        protected static void _deserialize_library(EditLibraryViewModel self, InitializeContainer container)
        {
            //モデル作りにそこそこ時間がかかるので、事前にシンボルと形状を読み込んでおく必要がある。
            Data.Symbol symbol = container.Symbol;
            // May be null; the null case is replaced with an empty Data.Library inside the
            // sections below.
            Data.Library library = container.Library;
            // A non-null invoker decides several later choices: whether a CCM2 section is opened,
            // whether pin Connect flags are kept, whether CCM2 attributes are read-only, and where
            // UseBottomFootprint is read from.
            ProjectHasLibrary invoker = container.ProjectHasLibrary;
            var ds = container.DisplayAttributeSetting;
            var newstar = container.Newstar;
            var need_sym = container.NeedSymbol;
            var need_fp = container.NeedFootprint;

            // Without an invoker this is null, and the using statement below skips disposal of a
            // null resource, so the same block serves both cases.
            var editor = invoker != null
                       ? PartsCcm2IO.CreateSectionUseLatest()
                       : null as IDisposable;
            {
                // The provider is built before the sections open; the set of extra hidden
                // attributes depends only on whether an invoker is present.
                self.displayAttributeProvider = new DisplayAttributeProvider(new DisplayAttributeOption(ds, _get_additional_hide_attributes(invoker != null)));

                // Sorting stays off when no display setting was supplied.
                self.EnableDisplaySetting = ds?.EnableSorting ?? false;
            }

            // Stacked using blocks are disposed in reverse order, so the change-state section
            // closes first and the CCM2 editor section closes last.
            using (editor)
            using (self.CreateSection_NoneBreathes())
            using (self.ChangeStateCondition.CreateSection_Change(true))
            {
                if (library == null)
                    library = new Data.Library();      //新規作成

                // The height and footprint reads further down take the header as a
                // Data.Web.Library; any other header type only hits a debug break here.
                if (library.Header is not Data.Web.Library)
                    Utility.Debug.Setting.Break();

                //クラス関連
                self.Title = $"PCB{System.Environment.NewLine}{Renrano_.Message(LM.String.PartsInformation)}";

                //コードベースの標準アトリビュート
                if (newstar)
                {
                    // Only a new part gets code-based default attributes; for an existing part,
                    // the attributes come from the library alone.
                    var dx_simple = LibraryAttributeSetting.GetDefaultSetting();

                    var ds_category = dx_simple.At_LibCategory(dx_simple.ActiveCategory);

                    // Falls back to the fixed list of necessary attributes when no category is
                    // active or the settings hold no entry for the active category.
                    if (ds_category is null || dx_simple.ActiveCategory.IsEmpty())
                    {
                        foreach (var attname in DefinitionedAttribute.NecessaryAttributesForLibrary)
                        {
                            // A null qid searches only the library-level attributes, so an
                            // attribute that already exists is reused rather than added twice.
                            var attr = self.GetAttribute(attname, null);

                            if (attr == null)
                            {
                                // The attribute counts as a system attribute exactly when its name
                                // is a key of the defined-attribute dictionary.
                                attr = new LibraryHasAttribute() { Name = attname, IsSystemAttribute = DefinitionedAttribute.Dictionary.ContainsKey(attname) };
                                self.Attributes.Add(attr);
                            }
                            // Edit is cleared on both reused and newly added attributes.
                            attr.Edit = false;
                        }
                    }
                    else
                    {
                        // Each attribute of the active category is added if missing. Its category
                        // default then replaces any value it already held.
                        foreach (var item in ds_category.Attributes)
                        {
                            var attr = self.GetAttribute(item.Name, null);

                            if (attr == null)
                            {
                                attr = new LibraryHasAttribute() { Name = item.Name, IsSystemAttribute = DefinitionedAttribute.Dictionary.ContainsKey(item.Name) };
                                self.Attributes.Add(attr);
                            }

                            attr.Value = item.DefaultValue;
                            attr.Edit = false;
                        }
                    }
                }

                //ライブラリアトリビュート
                {
                    // DefinitionedAttribute.ReferenceはProjectObject側でソート時に使用されるプロパティなので、予めアトリビュート追加しておく
                    var attr = self.GetAttribute(DefinitionedAttribute.Reference.ToString(), null);
                    // The value is reset to empty here; the library attribute loop further down
                    // can fill it again from the stored library.
                    attr.Value = string.Empty;
                }

                //ピン
                foreach (var item in library.Pins)
                {
                    // A pin keeps its Connect flag only when opened through a project; in the
                    // standalone editor every pin starts unconnected.
                    bool conn = item.Connect;
                    if (invoker is null)
                        conn = false;

                    self.Pins.Add(new LibraryHasPin()
                    {
                        PinName = item.PinName,
                        PinNumber = item.PinNumber,
                        PinSwap = item.Swap,
                        PinElec = item.ElectricType,
                        PinConnect = conn,
                        PinVisible = item.Visible,
                        PinRemarks = item.Remarks,
                        PinAllowableVoltage = item.AllowableVoltage,
                        PinSpiceOrder = item.SpiceOrder.Value
                    });
                }

                // For a CCM2 library, the component flag needs the shared CCM to be active,
                // together with any one of the following: an invoker is present, CCM2 IO is off,
                // or the library path maps to the Component2 spatial. A non-CCM2 UCR/CCM library
                // is flagged only when an invoker is present.
                if (library.IsCcm2)
                {
                    //CCM2読み込み
                    if (library.SharedIsActiveCCM && (invoker is not null || !Parts.UseCcm2IO || Parts.Header.Path2Spaitial(library.Path) == Parts.Header.Spatials.Component2))
                        self.IsUcrOrCcmComponent = true;
                }
                else if (library.IsUcrOrCcm && invoker is not null)
                    self.IsUcrOrCcmComponent = true;

                // The container can force the flag on whatever the checks above decided.
                if (container.ForceUcrOrCcmComponent)
                    self.IsUcrOrCcmComponent = true;

                // The CCM2 category is resolved in one of two ways: from the latest CCM2 object
                // behind a Component2 path, or from the three category-name attributes stored in
                // the library.
                if (Parts.UseCcm2IO) //CCM2
                {
                    Ccm2Category ccm2category = null;

                    if (library.Path.PathToPath().ToSpatials() == Parts.Header.Spatials.Component2)
                    {
                        // If the path yields no ID, or the API returns no Ccm2PartLatest, the
                        // category stays null. In that case updatedAt and CcmId keep their prior
                        // values.
                        var id = Parts.Header.Path2ID(library.Path);

                        Ccm2PartLatest sym = null;
                        if (id != null)
                            sym = API.AtLatestObject(id) as Ccm2PartLatest;

                        if (sym != null)
                        {
                            // The category, update time and object ID all come from the same
                            // latest part object.
                            ccm2category = API.GetCategory(sym.CategoryID.Value);
                            self.updatedAt = sym.UpdatedAt;
                            self.CcmId = sym.ObjectID.Value;
                        }
                    }
                    else
                    {
                        // The API supplies the attribute names under which the three category
                        // levels are stored in the library.
                        var category1 = API.GetCategory1Name();
                        var category2 = API.GetCategory2Name();
                        var category3 = API.GetCategory3Name();

                        var category1Attribute = library.GetLibraryHasAttribute(category1);
                        var category2Attribute = library.GetLibraryHasAttribute(category2);
                        var category3Attribute = library.GetLibraryHasAttribute(category3);

                        // If none of the three attributes is present, no lookup is made and the
                        // category stays null.
                        if (category1Attribute != null || category2Attribute != null || category3Attribute != null)
                        {
                            // A missing category attribute counts as an empty name, so a library
                            // that carries only some of the three levels still gets a lookup. For
                            // example, category1Value set with category2Value and category3Value empty.
                            string category1Value = category1Attribute?.Value ?? String.Empty;
                            string category2Value = category2Attribute?.Value ?? String.Empty;
                            string category3Value = category3Attribute?.Value ?? String.Empty;

                            // The lookup is done by the name triple. Its ID is then used to fetch
                            // the category again, and only a positive ID counts. For example, a
                            // null result leaves categoryID at -1, and an ID of 0 also yields no
                            // category.
                            var temp = API.GetCategory(new Ccm2CategoryNameKey(category1Value, category2Value, category3Value));

                            int categoryID = -1;

                            if (temp != null)
                                categoryID = temp.ID;

                            if (categoryID > 0)
                                ccm2category = API.GetCategory(categoryID);
                        }
                    }

                    // When nothing was resolved, CcmCategory is left as it was.
                    if (ccm2category != null)
                    {
                        self.CcmCategory = new LibraryHasCcmCategory()
                        {
                            ID = ccm2category.ID,
                            Name = ccm2category.Name,
                            Reference = ccm2category.Reference,
                            BreadcrumbList = API.GetCategoryViewName(ccm2category)
                        };
                    }
                }

                // ライブラリの中のアトリビュートを属性に当てはめる作業
                var lib = library.Attributes;
                // Each library attribute is matched by name and QID. A match takes the stored data
                // through CopyFrom. A miss creates a new attribute and applies the UCR/CCM flags.
                // Either way the attribute ends up with Fixed set.
                foreach (var item in lib)
                {
                    LibraryHasAttribute attr = self.GetAttribute(item.Name, item.QID);

                    if (attr == null)
                    {
                        attr = new LibraryHasAttribute();
                        attr.CopyFrom(item);

                        // The UCR/CCM flags are set only on newly created attributes whose name is
                        // a UCR/CCM attribute and only when the part was flagged as a UCR/CCM
                        // component above.
                        if (Parts.IsUcrOrCcmAttribute(item.Name) && self.IsUcrOrCcmComponent)
                        {
                            if (Parts.UseCcm2IO)
                            {
                                #region Ccm2由来のアトリビュート

                                attr.IsUcrOrCcmAttribute = true;
                                // With CCM2 IO, the attribute is read-only only when opened
                                // through a project; without CCM2 IO, it is always read-only.
                                attr.IsUcrOrCcmAttributeReadOnly = invoker != null;

                                //CCM2アトリビュート
                                var atr = API.GetExAttribute(item.Name);
                                // A matching custom attribute sets the input control type, and for
                                // list-typed attributes it appends every list value as a choice.
                                if (atr != null)
                                {
                                    attr.InputType = DefinitionedAttribute.CcmAttributeTypeToControlType(atr.Type.ToString()).ToString();

                                    if (atr.Type == Ccm2AttributeType.CustomAttributeType.List)
                                    {
                                        foreach (var li in atr.GetListSource())
                                        {
                                            attr.Items.Add(li.Value);
                                        }
                                    }
                                }
                                //CCM2標準アトリビュート
                                var stdatr = API.GetStdAttribute(item.Name);
                                // The standard-attribute check runs after the custom one, so when
                                // both match, the standard attribute's control type is the one
                                // kept.
                                if (stdatr != null)
                                {
                                    attr.InputType = DefinitionedAttribute.CcmAttributeTypeToControlType(stdatr.Type.ToString()).ToString();
                                }

                                #endregion
                            }
                            else
                            {
                                #region Ccm2によらないアトリビュート
                                attr.IsUcrOrCcmAttribute = true;
                                attr.IsUcrOrCcmAttributeReadOnly = true;
                                #endregion
                            }


                        }
                        //属性に渡した
                        self.Attributes.Add(attr);
                    }
                    else
                    {
                        // An attribute that already exists only receives the stored data; the
                        // UCR/CCM flag logic above is not applied to it.
                        attr.CopyFrom(item);
                    }

                    attr.Fixed = true;
                }

                // Visibility follows the symbol. Library-level attributes and attributes tied to
                // the symbol's QID are visible exactly when their name is among the symbol's
                // visible inner attribute names.
                if (symbol != null)
                {
                    var visible_attr_names = symbol.GetVisibleInnerAttributeNames();

                    //コード由来以外のアトリビュート
                    foreach (var item in self.GetAttributesFromQID(null).Concat(self.GetAttributesFromQID(symbol.Path.PathToQID())))
                    {
                        item.Visible = visible_attr_names.Contains(item.Name);
                    }
                }

                var dx = library.ToWebLibrary(true);
                var uber = library.Header as Data.Web.Library;

                // The heights are copied into new ComponentHeight objects parented to self rather
                // than shared with the header.
                self.MaxHeightTop = new ComponentHeight() { IsEnable = uber.MaxHeightTop.IsEnable, Height = uber.MaxHeightTop.Height };
                self.MaxHeightBottom = new ComponentHeight() { IsEnable = uber.MaxHeightBottom.IsEnable, Height = uber.MaxHeightBottom.Height };

                self.MaxHeightTop.SetParent(self);
                self.MaxHeightBottom.SetParent(self);

                // The tree is rebuilt from the library. The invoker and the symbol and footprint
                // flags read at the start decide which parts are loaded.
                self.Tree = Library.DeserializeLibrary(self.Tree, library, invoker != null, true, invoker, need_sym, need_fp);
                // Inside a project, the project's library setting takes precedence over the stored
                // header value.
                self.UseBottomFootprint = invoker != null ? invoker.Library.UseBottomFootprint : uber.UseBottomFootprint;

                //描画の更新
                self.Tree.ItemsView.Refresh();

                //以下はソートなどで呼んでも支障はないが、速度向上のために必要な時のみ呼ぶ

                _deserialize_spice_in_library(self, library);
                // Spice and variation data are read after the tree has been built.
                _deserialize_variation_in_library(self, library);

                // Sorted attributes are refreshed first, then symbol attributes, once the
                // attribute list and tree are final.
                self._refresh_sorted_attributes();

                self._refresh_symbol_attributes();
            }
        }

        #endregion

        /// <summary>
        /// A list filter predicate: it passes a ListViewItemModel unless it is Collapsed, so
        /// Visible and Hidden items both pass, and it rejects any other object.
        /// </summary>
        private bool _filter_pins(object o)
        {
            if (o is ListViewItemModel item)
            {
                if (item.Visibility == Visibility.Collapsed)
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Replaces the attribute list with the layout of the chosen category. The CCM ID attribute
        /// comes first, then the standard attributes, then the category's own attributes, then any
        /// previous attribute whose name fits none of these. Values the user typed earlier are
        /// carried over by name.
        /// </summary>
        public void SetCCmCategoryAttributes(CategoryItem categoryitem)
        {
            //アトリビュート情報
            var category = API.GetCategory(categoryitem.ID);

            CcmCategory = new LibraryHasCcmCategory()
            {
                ID = category.ID,
                Name = category.Name,
                Reference = category.Reference,
                BreadcrumbList = API.GetCategoryViewName(category)
            };

            // Reference is overwritten only when the category defines a non-empty one; otherwise
            // the current reference is kept.
            if (!CcmCategory.Reference.IsEmpty())
            {
                Attribute_Reference.Value = CcmCategory.Reference;
            }

            // The three level names of the category fill the three standard category attributes
            // below.
            var attr = API.GetCategoryValue(categoryitem.ID);

            string c1 = attr.Item1;
            string c2 = attr.Item2;
            string c3 = attr.Item3;

            //All Attributes
            var attributes = new List<LibraryHasAttribute>();

            //ユーザが入力した値をバックアップ
            var attrDic = Attributes.GroupBy(attr => attr.Name).ToDictionary(grp => grp.Key, grp => grp.Last());

            //Defaultで追加するattributes
            foreach (var stdAttribute in API.GetDisplayStdAttributes().Where(attr => attr.Key != DefinitionedAttribute.CCM_ID_KEY))
            {
                // Every standard display attribute except the CCM ID is rebuilt. Its visibility
                // comes from the category and its control type from the attribute type.
                var attrtemp = new LibraryHasAttribute() { Name = stdAttribute.Value };

                var type = DefinitionedAttribute.CcmAttributeTypeToControlType(stdAttribute.Type.ToString());
                attrtemp.IsUcrOrCcmAttribute = true;
                attrtemp.Visible = category.GetStdAttributeVisible(stdAttribute.Key);
                attrtemp.InputType = type.ToString();

                // The category-level keys always take the category's own names, ignoring earlier
                // input. Any other key keeps the previous value under the same name, if there was
                // one.
                switch (stdAttribute.Key)
                {
                    case DefinitionedAttribute.CCM_Category1_KEY: attrtemp.Value = c1; break;
                    case DefinitionedAttribute.CCM_Category2_KEY: attrtemp.Value = c2; break;
                    case DefinitionedAttribute.CCM_Category3_KEY: attrtemp.Value = c3; break;
                    default:

                        if (attrDic.At(attrtemp.Name) is LibraryHasAttribute userValAttr)
                            attrtemp.Value = userValAttr.Value;

                        break;
                }

                attributes.Add(attrtemp);
            }

            //Categoryのアトリビュート
            foreach (var attr_stat in categoryitem.Attributes.Select(item => API.GetExAttribute(item.ID)))
            {
                // Each category attribute is rebuilt from its custom-attribute definition, looked
                // up by ID.
                var attrtemp = new LibraryHasAttribute() { Name = attr_stat.Name };

                var type = DefinitionedAttribute.CcmAttributeTypeToControlType(attr_stat.Type.ToString());
                attrtemp.IsUcrOrCcmAttribute = true;
                attrtemp.Visible = category.GetAttributeVisible(attr_stat.Id);
                attrtemp.InputType = type.ToString();

                // A Bool attribute starts as "False". A list attribute gets its choices. A
                // previous value with the same name then replaces the default; for example, a Bool
                // attribute that held "True" stays "True".
                if (attr_stat.Type == Ccm2AttributeType.CustomAttributeType.Bool)
                {
                    attrtemp.Value = false.ToString();
                }
                else if (attr_stat.Type == Ccm2AttributeType.CustomAttributeType.List)
                {
                    foreach (var li in attr_stat.GetListSource())
                    {
                        attrtemp.Items.Add(li.Value);
                    }
                }

                if (attrDic.At(attrtemp.Name) is LibraryHasAttribute userValAttr)
                    attrtemp.Value = userValAttr.Value;

                attributes.Add(attrtemp);
            }

            // The name set covers every rebuilt attribute plus the CCM ID. Previous attributes
            // outside it are kept as unknown attributes. Because the backup dictionary keeps only
            // the last attribute for each name, same-named attributes collapse to one.
            var keys = attributes.Select(attr => attr.Name).Concat(new[] { DefinitionedAttribute.CCM_ID.ToString() }).ToHashSet();

            var unknownAttrs = attrDic.Values.Where(attr => !keys.Contains(attr.Name)).ToArray();

            // The list is cleared and refilled inside one section. The CCM ID is added only if it
            // existed before.
            using (CreateSection_Breathes())
            {
                Attributes.Clear();

                if (attrDic.At(DefinitionedAttribute.CCM_ID.ToString()) is LibraryHasAttribute id)
                    Attributes.Add(id);

                foreach (var item in attributes)
                    Attributes.Add(item);

                foreach (var unknownAttr in unknownAttrs)
                    Attributes.Add(unknownAttr);
            }
        }

        /// <summary>
        /// Yields a snapshot of the library attributes, followed by the attributes of the selected
        /// symbol group, if any.
        /// </summary>
        public IEnumerable<LibraryHasAttribute> GetAllAttributes()
        {
            foreach (var item in Attributes.ToArray())
                yield return item;

            if (SelectedSymbolGroup != null)
            {
                foreach (var item in SelectedSymbolGroup.Attributes)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Returns the first attribute with this exact name in the scope chosen by qid, or null if
        /// there is none.
        /// </summary>
        public LibraryHasAttribute GetAttribute(string name, string qid = null)
        {
            foreach (var item in GetAttributesFromQID(qid))
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }

        public IEnumerable<LibraryHasAttribute> GetAttributesFromQID(string qid)
        {
            // When qid.AllowNull() is null, the library-level list is scanned. Otherwise the
            // selected group's list is scanned, falling back to Attributes when no group is
            // selected. Each candidate must then match qid exactly.
            var items = qid.AllowNull() == null
                               ? Attributes.ToArray()
                               : SelectedSymbolGroup != null
                               ? SelectedSymbolGroup.Attributes.ToArray()
                               : Attributes.ToArray()
                               ;

            foreach (var item in items)
            {
                if (item.QID == qid)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Removes every attribute with this QID from Attributes only. Taking a snapshot first lets
        /// the loop remove items safely during iteration.
        /// </summary>
        public void RemoveAttributeToQID(string qid)
        {
            foreach (var item in Attributes.Where(p => p.QID == qid).ToArray())
            {
                Attributes.Remove(item);
            }
        }

        /// <summary>
        /// Compares the display form of each name, not the raw name, and returns the first match or
        /// null.
        /// </summary>
        public LibraryHasAttribute GetAttributeByViewName(string viewname)
        {
            foreach (var item in Attributes)
            {
                if (DefinitionedAttribute.ToViewName(item.Name) == viewname)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches only the top-level symbol groups of the tree, by instance ID.
        /// </summary>
        public LibraryHasSymbolGroup GetLibraryHasSymbolGroup(string symbol_group_instance_id)
        {
            var symbolgroups = Tree.Items.OfType<LibraryHasSymbolGroup>();

            foreach (var item in symbolgroups)
            {
                if (symbol_group_instance_id == item.InstanceID)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Looks inside the group with the given instance ID. A bundle group's gates sit inside its
        /// bundles, while other groups hold gates directly. Returns null when no match is found.
        /// </summary>
        public LibraryHasGate GetLibraryHasGate(string symbol_group_instance_id, string gate_instance_id)
        {
            var symbolgroups = Tree.Items.OfType<LibraryHasSymbolGroup>();

            foreach (var symbolgroup in symbolgroups)
            {
                if (symbol_group_instance_id == symbolgroup.InstanceID)
                {
                    if (symbolgroup is LibraryHasGateBundleSymbolGroup bundlegroup)
                    {
                        foreach (var item in bundlegroup.Items
                                                        .OfType<LibraryHasGateBundle>()
                                                        .SelectMany(bundle => bundle.Gates))
                        {
                            if (gate_instance_id == item.InstanceID)
                            {
                                return item;
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in symbolgroup.Items.OfType<LibraryHasGate>())
                        {
                            if (gate_instance_id == item.InstanceID)
                            {
                                return item;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Yields every gate of every symbol group in tree order, flattening bundle groups the same
        /// way as the lookup above.
        /// </summary>
        public IEnumerable<LibraryHasGate> GetLibraryHasGates()
        {
            var symbolgroups = Tree.Items.OfType<LibraryHasSymbolGroup>();

            foreach (var symbolgroup in symbolgroups)
            { 
                if (symbolgroup is LibraryHasGateBundleSymbolGroup bundlegroup)   //バンドル
                {
                    foreach (var item in bundlegroup.Items
                                                    .OfType<LibraryHasGateBundle>()
                                                    .SelectMany(bundle => bundle.Gates))
                    {
                        yield return item;
                    }
                }
                else
                {
                    foreach (var item in symbolgroup.Items.OfType<LibraryHasGate>())
                    {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>
        /// エラーをチェックし、エラーフラグをそれぞれに表示させる。
        /// </summary>
        public void UpdateErrorFlags(ValidateError validate)
        {
            //新築
            if (validate == null)
            {
                // Without a supplied result, a fresh validation runs and is stored as the current
                // one.
                CurrentValidateError = ValidateError.Create(this);

                validate = CurrentValidateError;
            }

            // If validation produced nothing, the existing pin flags are left untouched.
            if (validate == null)
                return;

            // Every pin's error fields are cleared first, so messages from an earlier validation
            // do not linger.
            foreach (var item in Pins)
            {
                item.Error_PinAssignGate = null;
                item.Error_PinAssignPinNumber = null;
                item.Error_PinName = null;
                item.Error_PinNumber = null;
                item.Error_PinSwap = null;
                item.Error_PinAllowableVoltage = null;
                item.Error_PinRemarks = null;
            }

            // Errors and warnings fill the same fields. A later error type in the order below
            // overwrites an earlier message on the same pin.
            var errors = validate.GetLibraryErrors(SelectedSymbolGroup).Concat(validate.GetLibraryWarnings(SelectedSymbolGroup));

            //Error
            foreach (var item in errors.OfType<ValidateError複数ピンの変更>())
            {
                foreach (var pin in Pins)
                {
                    if (pin.PinNumber == item.PinNumber)
                    {
                        pin.Error_PinNumber = item.Message;
                    }
                }

            }

            // A pin without any multi-pin numbers is treated as having one empty number. This lets
            // a duplicate error for an empty pin number mark every such pin.
            foreach (var item in errors.OfType<ValidateErrorPinNoの重複>())
            {
                foreach (var numberedPin in Pins)
                {
                    var multipinnos = numberedPin.MultiPinNos.ToArray();

                    if (!multipinnos.Any())
                        multipinnos = new[] { string.Empty };

                    if (multipinnos.Contains(item.PinNumber))
                    {
                        numberedPin.Error_PinNumber = item.Message;
                    }
                }
            }

            // Duplicated assignments mark both the gate and the pin-number fields of each pin
            // paired with a listed assignment. This needs a selected symbol group.
            foreach (var item in errors.OfType<ValidateError多重登録されたAssign>())
            {
                if (SelectedSymbolGroup != null)
                {
                    foreach (var pinAndAssign in SelectedSymbolGroup.GetLibraryHasPinAndLibraryHasPinAssigns())
                    {
                        foreach (var assign in item.Assigns)
                        {
                            if (pinAndAssign.Type2 == assign)
                            {
                                pinAndAssign.Type1.Error_PinAssignGate = item.Message;
                                pinAndAssign.Type1.Error_PinAssignPinNumber = item.Message;
                            }
                        }
                    }
                }
            }

            // Unset assignments are marked the same way as duplicated ones, on the same two
            // fields.
            foreach (var item in errors.OfType<ValidateError未設定のAssign>())
            {
                if (SelectedSymbolGroup != null)
                {
                    foreach (var pinAndAssign in SelectedSymbolGroup.GetLibraryHasPinAndLibraryHasPinAssigns())
                    {
                        foreach (var assign in item.Assigns)
                        {
                            if (pinAndAssign.Type2 == assign)
                            {
                                pinAndAssign.Type1.Error_PinAssignGate = item.Message;
                                pinAndAssign.Type1.Error_PinAssignPinNumber = item.Message;
                            }
                        }
                    }
                }
            }
            
            // A voltage error marks only the pins whose number and name both match.
            foreach (var item in errors.OfType<ValidateError不正な許容電圧設定>())
            {
                foreach (var pin in Pins.Where(p => p.PinNumber == item.PinNumber && p.PinName == item.PinName))
                {
                    pin.Error_PinAllowableVoltage = item.Message;
                }
            }
        }

        /// <summary>
        /// バックアップからインポートしたアトリビュート
        /// ※属性に入っていないCCMアトリビュートも含む
        /// </summary>
        public IEnumerable<LibraryHasAttribute> GetImportAttributes()
        {
            // Yields the group's imported attributes first, then a snapshot of the library
            // attributes.
            if (SelectedSymbolGroup != null)
            {
                foreach (var item in SelectedSymbolGroup.ImportedAttributes)
                    yield return item;
            }

            foreach (var item in Attributes.ToArray())
                yield return item;
        }

        /// <summary>
        /// Applies an imported value to a library-level attribute. An empty current value is
        /// replaced at once. An equal value is left alone. A different value is replaced only if
        /// override_check_message returns true for the current value. For example, with "10k"
        /// current, "22k" imported and a false answer, "10k" stays.
        /// </summary>
        public void OverrideImportAttribute(string attr_name, string attr_value, Func<string, bool> override_check_message)
        {
            // Nothing is changed while the model is not editable.
            if (!IsEditable)
                return;

            var attribute = GetAttribute(attr_name, null);

            // A missing attribute, or one without a name, is skipped without asking.
            if (attribute?.Name is not null)
            {
                string currentValue = attribute.Value;
                string importValue = attr_value;

                var viewname = DefinitionedAttribute.ToViewName(attribute.Name);

                if (!currentValue.IsEmpty() && (currentValue == importValue || !override_check_message(currentValue)))
                    return;

                attribute.Value = attr_value;
            }
        }
    }
}
