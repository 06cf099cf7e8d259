/*
 * Holds one row of a bill of materials built from a set of part library pairs, and presents
 * combined values for that row to dialog code. Each getter reads every pair and reduces the
 * results: one distinct value is returned as is, while differing values become null, an empty
 * string, "--", a joined list or a reference range, depending on the property. Each setter first
 * compares the new value with the current combined value and only on a change hands the write to
 * an abstract hook, so subclasses decide how libraries are updated. The constructor must run with
 * an option and a non-empty pair sequence, because the option's attribute headers decide what each
 * indexer position means. A static factory builds and sorts rows with a fixed four-column option,
 * taking them from the current parts data or the current board.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Registers the class with the factory mechanism under the CreateInstance product type; the
    /// abstract _do_set_* members must be supplied by a subclass before it can be built.
    /// </summary>
    [FactoryProductClass(FactoryProductType.CreateInstance)]
    public abstract class BOMData : ObservableObject, IBOMData, IFactoryProduct
    {

        /// <summary>
        /// BOMデータを保持しているパーツのライブラリ一覧を設定、取得する
        /// </summary>
        public IEnumerable<LibraryDataPare> Librarys
        {
            // Assigned only in the constructor and stored as given, so every getter below
            // enumerates this sequence again on each call.
            get;
            private set;
        }

        /// <summary>
        /// UCR or CCMで作られたライブラリから作成されたBOMデータであるか
        /// </summary>
        public bool IsUcrOrCcm
        {
            get;
            set;
        } = false;

        /// <summary>
        /// Supplies the attribute headers, the reference display format used when values differ,
        /// and whether no-mount parts are counted.
        /// </summary>
        protected IBomDataOption _option;
        /// <summary>
        /// Copy of the option's headers taken once in the constructor; every indexer position and
        /// every result of GetBomDataValue refers to a slot in this array.
        /// </summary>
        protected BomSettingAttributeHeader[] _attribute_headers;
        /// <summary>
        /// Passed to every GetBomAttribute call, so one cache is shared by all pairs of this row
        /// and by repeated reads; the readers manage its content.
        /// </summary>
        protected Dictionary<string, string> _link_cache = new Dictionary<string, string>();

        /// <summary>
        /// Filled only when the first pair has a PCB data core with an environment; otherwise it
        /// stays null. It is used as the unit for formatting maximum heights.
        /// </summary>
        private string _unit;
        /// <summary>
        /// Set in the constructor from whether the option's export path is non-empty.
        /// </summary>
        private bool _is_export_link_exists;

        /// <summary>
        /// Text placed between the first and last number of a reference run in range format.
        /// </summary>
        private static string REF_RANGE_KEYWORD = StringTable.GetString(75735);
        /// <summary>
        /// Separator between entries in both listing and range reference output.
        /// </summary>
        private static string REF_DELIMITER = StringTable.GetString(75733);
        /// <summary>
        /// Shown for a three-state flag when the pairs disagree; see _bool_to_show_string.
        /// </summary>
        private static readonly string NULL_STRING = StringTable.GetString(75712);

        #region BOMデータ

        /// <summary>
        /// BOMの指定したアトリビュートの値を取得、設定する。
        /// </summary>
        /// <param name="attribute_index">設定・取得したいアトリビュートのインデックス</param>
        public string this[int attribute_index]
        {
            // An index outside 0..headers-1 returns null, and the setter below ignores it.
            get
            {
                if (!attribute_index.ValidateRange(0, _attribute_headers.Length - 1))
                {
                    return null;
                }

                string at_name = _attribute_headers[attribute_index].AttributeName;
                // Collects the distinct non-empty values across all pairs; pairs with no value for
                // the attribute are skipped, so they never cause a disagreement.
                HashSet<string> set = new HashSet<string>();
                foreach (LibraryDataPare lib in Librarys)
                {
                    string at_val = ((IBomAttributeReader)lib.Library.Value).GetBomAttribute(at_name, _link_cache);
                    if (string.IsNullOrEmpty(at_val))
                    {
                        continue;
                    }
                    set.Add(at_val);
                }
                // Exactly one distinct value is returned directly. With no values at all,
                // ExportBom and NoMount return null and every other attribute goes on to the
                // reference formatting below with an empty set.
                if (set.Count == 1)
                {
                    return set.First();
                }

                //複数選択かつ内容が異なるため、やむなくnullを返す。
                if (at_name.Equals(DefinitionedAttribute.ExportBom.ToString()))
                {
                    return null;
                }
                if (at_name.Equals(DefinitionedAttribute.NoMount.ToString()))
                {
                    return null;
                }

                // For attributes excluded from grouping, all distinct values are joined with ", ",
                // for example "10k, 22k", in the set's enumeration order, not sorted.
                if (DefinitionedAttribute.BomGroupingIgnoreAttributes.Contains(at_name))
                {
                    return string.Join(", ", set.ToArray());
                }

                //グルーピングを行っていないときは散在したリファレンスの値を1つの値として返す
                if (set.Count > 1 && !at_name.Equals(DefinitionedAttribute.Reference.ToString()))
                {
                    return set.FirstOrDefault();
                }

                //REFERENCEの場合
                if (_option.IsGroupingViewFormatListing)
                {
                    //Listing表記
                    var ls = set.ToList();
                    ls.Sort(ReferenceComparer.Instance);

                    return string.Join(REF_DELIMITER, ls.ToArray());
                }

                //Range表記
                var comb_list = new List<Pair<string, string, int>>();
                foreach (var name in set)
                {
                    var hai_num_pair = StringConverter.Instance.GetReferenceHeaderAndNumber(name);
                    comb_list.Add(Pair.New(name, hai_num_pair.Type1, hai_num_pair.Type2));
                }
                // Sorts the triples by full name with the same reference comparer, so that
                // references of one header with adjacent numbers sit next to each other.
                comb_list.Sort(Pair<string, string, int>.ComparerAsType1(ReferenceComparer.Instance));
                var tmp_list = new List<string>();
                Pair<string, string, int> start_pair = null;
                // Walks each triple together with its successor; the null check on n_pair covers
                // the last triple, which has no successor.
                foreach (var pair in comb_list.ZipAll(comb_list.Skip(1)))
                {
                    var c_pair = pair.Type1;
                    var n_pair = pair.Type2;
                    // The current triple continues a run only when it has a number other than -1,
                    // shares the next triple's header, and its number is exactly one less.
                    // Example: R1, R2, R3, R5 gives a run R1..R3 closed at R3, then R5 on its own.
                    if (c_pair.Type3 != -1 && n_pair != null && c_pair.Type2 == n_pair.Type2 && c_pair.Type3 == n_pair.Type3 - 1)
                    {
                        if (start_pair == null)
                        {
                            //連続した
                            start_pair = c_pair;
                        }
                    }
                    else
                    {
                        // Ends a run at the current triple. The entry is rebuilt from the header
                        // and the numbers, as in "R" + "1" + REF_RANGE_KEYWORD + "3".
                        if (start_pair != null)
                        {
                            //連続記法の終了
                            tmp_list.Add(string.Format("{0}{1}{2}{3}", start_pair.Type2, start_pair.Type3, REF_RANGE_KEYWORD, c_pair.Type3));
                        }
                        else
                        {
                            // Not part of a run, so the reference is kept in its original
                            // spelling.
                            tmp_list.Add(c_pair.Type1);
                        }
                        // Cleared after every emitted entry, so the next triple can begin a new
                        // run.
                        start_pair = null;
                    }
                }
                return string.Join(REF_DELIMITER, tmp_list.ToArray());
            }
            // Unlike the part-number setters further down, this setter raises no property change
            // itself.
            set
            {
                if (!attribute_index.ValidateRange(0, _attribute_headers.Length - 1))
                {
                    return;
                }
                // Compares with the combined getter value. Writing the same joined or range text
                // that is shown is a no-op, while any value written over a mixed (null) state goes
                // through.
                if (string.Equals(this[attribute_index], value))
                {
                    return;
                }

                string at_name = _attribute_headers[attribute_index].AttributeName;

                _do_set_attribute_value_to_library(at_name, value);
            }
        }

        /// <summary>
        /// Writes one attribute, by name, to the underlying libraries. Called by the indexer setter
        /// and by the part-number, part-type and mount-type setters.
        /// </summary>
        protected abstract void _do_set_attribute_value_to_library(string attribute, string value);

        /// <summary>
        /// No-mount is the inverse of each library's BOM export flag. One shared value returns that
        /// value; mixed values, or no pairs at all, return null.
        /// </summary>
        public bool? IsNoMount
        {
            get
            {
                var hash = new HashSet<bool>(Librarys.Select(o => { return !o.Library.IsLibExportBom; }));
                switch (hash.Count)
                {
                    case 1:
                        return hash.First();
                    default:
                        return null;
                }
            }
            set
            {
                // The check uses nullable equality, so assigning null over a mixed state does
                // nothing. Assigning null over true or false writes false, because
                // GetValueOrDefault turns null into false.
                if (IsNoMount.Equals(value))
                {
                    return;
                }
                _do_set_nomount_to_library(value.GetValueOrDefault());
            }
        }
        protected abstract void _do_set_nomount_to_library(bool value);

        /// <summary>
        /// Same reduction as IsNoMount. Each Library.Value must implement
        /// ILibrarySystemAttributeReader, or the cast throws.
        /// </summary>
        public bool? IsOutputBom
        {
            get
            {
                var hash = new HashSet<bool>(Librarys.Select(o => { return ((ILibrarySystemAttributeReader)o.Library.Value).IsLibOutputBom; }));
                switch (hash.Count)
                {
                    case 1:
                        return hash.First();
                    default:
                        return null;
                }
            }
            set
            {
                if (IsOutputBom.Equals(value))
                {
                    return;
                }
                _do_set_output_bom_to_library(value.GetValueOrDefault());
            }
        }
        protected abstract void _do_set_output_bom_to_library(bool value);

        /// <summary>
        /// Mechanism-element flag, reduced the same way. GetBomDataValue treats a mixed (null)
        /// result as false.
        /// </summary>
        public bool? MechanismElement
        {
            get
            {
                var hash = new HashSet<bool>(Librarys.Select(o => { return ((ILibrarySystemAttributeReader)o.Library.Value).IsLibMecanismElement; }));
                switch (hash.Count)
                {
                    case 1:
                        return hash.First();
                    default:
                        return null;
                }
            }
            set
            {
                if (MechanismElement.Equals(value))
                {
                    return;
                }
                _do_set_is_mecanism_element_to_library(value.GetValueOrDefault());
            }
        }
        protected abstract void _do_set_is_mecanism_element_to_library(bool value);

        /// <summary>
        /// Un-annotated reference flag, reduced the same way. GetBomDataValue shows a mixed result
        /// as NULL_STRING.
        /// </summary>
        public bool? IsUnAnnotateReference
        {
            get
            {
                var hash = new HashSet<bool>(Librarys.Select(o => { return ((ILibrarySystemAttributeReader)o.Library.Value).IsLibUnAnnotateReference; }));
                switch (hash.Count)
                {
                    case 1:
                        return hash.First();
                    default:
                        return null;
                }
            }
            set
            {
                if (IsUnAnnotateReference.Equals(value))
                {
                    return;
                }
                _do_set_is_un_annotate_reference_to_library(value.GetValueOrDefault());
            }
        }
        protected abstract void _do_set_is_un_annotate_reference_to_library(bool value);

        /// <summary>
        /// Reads the lock flag from the library wrapper itself rather than through the system
        /// attribute reader.
        /// </summary>
        public bool? IsLocked
        {
            get
            {
                var hash = new HashSet<bool>(Librarys.Select(o => { return o.Library.IsLibLocked; }));
                switch (hash.Count)
                {
                    case 1:
                        return hash.First();
                    default:
                        return null;
                }
            }
            set
            {
                if (IsLocked.Equals(value))
                {
                    return;
                }
                _do_set_is_locked_to_library(value.GetValueOrDefault());
            }
        }
        protected abstract void _do_set_is_locked_to_library(bool value);

        /// <summary>
        /// Variation component flag, reduced the same way and written through its own hook.
        /// </summary>
        public bool? VariationComponent
        {
            get
            {
                var hash = new HashSet<bool>(Librarys.Select(o => { return ((ILibrarySystemAttributeReader)o.Library.Value).IsLibVariationComponent; }));
                switch (hash.Count)
                {
                    case 1:
                        return hash.First();
                    default:
                        return null;
                }
            }
            set
            {
                if (VariationComponent.Equals(value))
                {
                    return;
                }
                _do_set_variation_component_to_library(value.GetValueOrDefault());
            }
        }
        protected abstract void _do_set_variation_component_to_library(bool value);

        /// <summary>
        /// Bottom footprint flag, reduced the same way as the flags above.
        /// </summary>
        public bool? UseBottomFootprint
        {
            get
            {
                var hash = new HashSet<bool>(Librarys.Select(i => { return ((ILibrarySystemAttributeReader)i.Library.Value).IsLibUseBottomFootprint; }));
                switch (hash.Count)
                {
                    case 1:
                        return hash.First();
                    default:
                        return null;
                }
            }
            set
            {
                if (UseBottomFootprint.Equals(value))
                {
                    return;
                }
                _do_set_use_bottom_footprint(value.GetValueOrDefault());
            }
        }

        protected abstract void _do_set_use_bottom_footprint(bool value);

        /// <summary>
        /// Counts distinct reference names among pairs that export to the BOM, or among all pairs
        /// when IsCountNoMountParts is set. A null reference counts under the empty key, so all
        /// unreferenced parts together add one. Example: two pairs for U1 plus a no-mount R3 give
        /// 1, or 2 when no-mount parts are counted.
        /// </summary>
        public virtual int Count
        {
            get
            {
                var hash = new Dictionary<string, List<LibraryDataPare>>();
                foreach (var pare in Librarys)
                {
                    if (pare.Library.IsLibExportBom || _option.IsCountNoMountParts)
                    {
                        var key = pare.Library.LibReference == null ? string.Empty : pare.Library.LibReference;
                        if (!hash.ContainsKey(key))
                        {
                            hash.Add(key, new List<LibraryDataPare>());
                        }
                        hash[key].Add(pare);
                    }
                }
                return hash.Count;
            }
        }
        /// <summary>
        /// リファレンスを設定、取得する
        /// </summary>
        public string Reference
        {
            get
            {
                // Finds the Reference header and reads it through the indexer, so the result is in
                // listing or range form. With no such header the result is an empty string.
                var att_header = _attribute_headers.FirstOrDefault(header => { return header.AttributeName.Equals(DefinitionedAttribute.Reference.ToString()); });
                if (att_header != null)
                {
                    return this[Array.IndexOf(_attribute_headers, att_header)];
                }
                return string.Empty;
            }
            // Intentionally empty; assignments to Reference have no effect.
            set
            {

            }
        }
        public string ReferenceFirstKey
        {
            get
            {
                // Parsed from the whole combined Reference text, so with several references it
                // works on the joined string. The setter ignores assignments.
                return StringConverter.Instance.GetReferenceHeader(Reference);
            }
            set
            { }
        }
        public int ReferenceSecondKey
        {
            get
            {
                // Numeric part of the combined Reference text, used as the second sort key; the
                // setter ignores assignments.
                return StringConverter.Instance.GetReferenceIndexToInteger(Reference);
            }
            set
            { }
        }

        /// <summary>
        /// ジャンパーかテストランドであるかを取得する
        /// </summary>
        public string Jumper
        {
            get
            {
                // Only FootPrint values are considered, so symbol-only rows give 0 types and an
                // empty string. One shared Jumper or TestLand type is returned as is, any other
                // single type gives an empty string, and several distinct types give "--".
                var hash = new HashSet<string>(Librarys.Select(o => { return o.Library.Value; }).OfType<FootPrint>().Select(o => { return o.FootPrintType; }));
                switch (hash.Count)
                {
                    case 1:
                        var val = hash.First();
                        if (val.EqualsAny(FootPrintType.Jumper.ToString(), FootPrintType.TestLand.ToString()))
                        {
                            return val;
                        }
                        return string.Empty;
                    case 0:
                        return string.Empty;
                    default:
                        //複数選択した場合設定しない(SILKロジックに倣う)
                        return "--";
                }
            }
            set
            { }
        }

        public virtual string PlacementSide
        {
            get
            {
                // One shared placement side is returned; no footprints or differing sides give an
                // empty string.
                var hash = new HashSet<string>(Librarys.Select(o => { return o.Library.Value; }).OfType<FootPrint>().Select(o => { return o.GetPlacementSide(); }));
                switch (hash.Count)
                {
                    case 1:
                        return hash.First();
                    default:
                        return string.Empty;
                }
            }
            set
            { }
        }

        public string MaxHeightTop
        {
            get
            {
                return _get_max_height(true);
            }
        }

        public string MaxHeightBottom
        {
            get
            {
                return _get_max_height(false);
            }
        }

        /// <summary>
        /// Groups footprints by their maximum height on the chosen layer. Exactly one group means
        /// every footprint agrees, and the first footprint formats that height in _unit. Zero or
        /// several distinct heights give an empty string.
        /// </summary>
        private string _get_max_height(bool is_placed_layer)
        {
            var feet = Librarys.Select(o => { return o.Library.Value; })
                .OfType<FootPrint>()
                .GroupBy(foot => { return foot.GetMaxHeight(is_placed_layer); })
                .Select(grp => { return grp.FirstOrDefault(); })
                .ToArray();
            switch (feet.Length)
            {
                case 1:
                    return feet.FirstOrDefault().GetDu2SomeUnitMaxHeight(_unit.ToUnitType(), is_placed_layer);
                default:
                    return string.Empty;
            }
        }

        #endregion

        #region 追加項目

        /// <summary>
        /// Returns the display value of the first non-null library that has this attribute, in
        /// Librarys order; later libraries are ignored even if they differ. No match gives an empty
        /// string.
        /// </summary>
        public string Chip1StopPartNumber
        {
            get
            {
                foreach (var pair in Librarys)
                {
                    if (pair.Library == null)
                    {
                        continue;
                    }
                    var att = pair.Library.GetAttribute(DefinitionedAttribute.Chip1Stop_Part_Number.ToString(), true);
                    if (att == null)
                    {
                        continue;
                    }
                    return att.DisplayValue ?? string.Empty;
                }
                return string.Empty;
            }
            set
            {
                // Compares with the first-found value, writes through the shared hook, then raises
                // the change explicitly because the hook does not go through this property.
                if (Chip1StopPartNumber == value)
                {
                    return;
                }
                _do_set_attribute_value_to_library(DefinitionedAttribute.Chip1Stop_Part_Number.ToString(), value);
                RaisePropertyChanged(nameof(Chip1StopPartNumber));
            }
        }

        /// <summary>
        /// Same first-found lookup and write-then-notify pattern as Chip1StopPartNumber, for the
        /// Digi-Key attribute.
        /// </summary>
        public string DigiKeyPartNumber
        {
            get
            {
                foreach (var pair in Librarys)
                {
                    if (pair.Library == null)
                    {
                        continue;
                    }
                    var att = pair.Library.GetAttribute(DefinitionedAttribute.Digi_Key_Part_Number.ToString(), true);
                    if (att == null)
                    {
                        continue;
                    }
                    return att.DisplayValue ?? string.Empty;
                }
                return string.Empty;
            }
            set
            {
                if (DigiKeyPartNumber == value)
                {
                    return;
                }
                _do_set_attribute_value_to_library(DefinitionedAttribute.Digi_Key_Part_Number.ToString(), value);
                RaisePropertyChanged(nameof(DigiKeyPartNumber));
            }
        }

        /// <summary>
        /// Same pattern, for the RS Components attribute.
        /// </summary>
        public string RSComponentsPartNumber
        {
            get
            {
                foreach (var pair in Librarys)
                {
                    if (pair.Library == null)
                    {
                        continue;
                    }
                    var att = pair.Library.GetAttribute(DefinitionedAttribute.RS_Components_Part_Number.ToString(), true);
                    if (att == null)
                    {
                        continue;
                    }
                    return att.DisplayValue ?? string.Empty;
                }
                return string.Empty;
            }
            set
            {
                if (RSComponentsPartNumber == value)
                {
                    return;
                }
                _do_set_attribute_value_to_library(DefinitionedAttribute.RS_Components_Part_Number.ToString(), value);
                RaisePropertyChanged(nameof(RSComponentsPartNumber));
            }
        }

        /// <summary>
        /// Same pattern, for the Mouser attribute.
        /// </summary>
        public string MouserPartNumber
        {
            get
            {
                foreach (var pair in Librarys)
                {
                    if (pair.Library == null)
                    {
                        continue;
                    }
                    var att = pair.Library.GetAttribute(DefinitionedAttribute.Mouser_Part_Number.ToString(), true);
                    if (att == null)
                    {
                        continue;
                    }
                    return att.DisplayValue ?? string.Empty;
                }
                return string.Empty;
            }
            set
            {
                if (MouserPartNumber == value)
                {
                    return;
                }
                _do_set_attribute_value_to_library(DefinitionedAttribute.Mouser_Part_Number.ToString(), value);
                RaisePropertyChanged(nameof(MouserPartNumber));
            }
        }

        /// <summary>
        /// Same pattern, for the CoreStaff attribute.
        /// </summary>
        public string CoreStaffPartNumber
        {
            get
            {
                foreach (var pair in Librarys)
                {
                    if (pair.Library == null)
                    {
                        continue;
                    }
                    var att = pair.Library.GetAttribute(DefinitionedAttribute.CoreStaff_Part_Number.ToString(), true);
                    if (att == null)
                    {
                        continue;
                    }
                    return att.DisplayValue ?? string.Empty;
                }
                return string.Empty;
            }
            set
            {
                if (CoreStaffPartNumber == value)
                {
                    return;
                }
                _do_set_attribute_value_to_library(DefinitionedAttribute.CoreStaff_Part_Number.ToString(), value);
                RaisePropertyChanged(nameof(CoreStaffPartNumber));
            }
        }

        /// <summary>
        /// Read the same way as the part numbers. The setter below also restricts the written value
        /// to known types.
        /// </summary>
        public string ElectricalPartType
        {
            get
            {
                foreach (var pair in Librarys)
                {
                    if (pair.Library == null)
                    {
                        continue;
                    }
                    var att = pair.Library.GetAttribute(DefinitionedAttribute.ElectricalPartType.ToString(), true);
                    if (att == null)
                    {
                        continue;
                    }
                    return att.DisplayValue ?? string.Empty;
                }
                return string.Empty;
            }
            set
            {
                if (ElectricalPartType == value)
                {
                    return;
                }
                // A name that is not a known electrical part type is written as an empty string.
                // The equality check runs before this, so an unknown value still writes empty even
                // when the stored value is already empty.
                if (!Renrano.Type.ElectricalPartType.Dictionary.ContainsKey(value))
                {
                    value = string.Empty;
                }
                _do_set_attribute_value_to_library(DefinitionedAttribute.ElectricalPartType.ToString(), value);
                RaisePropertyChanged(nameof(ElectricalPartType));
            }
        }

        /// <summary>
        /// Mount type, read with the same first-found lookup.
        /// </summary>
        public string MountType
        {
            get
            {
                foreach (var pair in Librarys)
                {
                    if (pair.Library == null)
                    {
                        continue;
                    }
                    var att = pair.Library.GetAttribute(DefinitionedAttribute.MountType.ToString(), true);
                    if (att == null)
                    {
                        continue;
                    }
                    return att.DisplayValue ?? string.Empty;
                }
                return string.Empty;
            }
            set
            {
                if (MountType == value)
                {
                    return;
                }
                // Unknown mount types are replaced by an empty string before writing, as for
                // ElectricalPartType.
                if (!Renrano.Type.MountType.Dictionary.ContainsKey(value))
                {
                    value = string.Empty;
                }
                _do_set_attribute_value_to_library(DefinitionedAttribute.MountType.ToString(), value);
                RaisePropertyChanged(nameof(MountType));
            }
        }

        #endregion

        #region COL_CHG用

        /// <summary>
        /// リファレンスのソートキー
        /// </summary>
        public const string INDEX_PROPERTY_NAME = "Index";

        /// <summary>
        /// Sort index backing Index; it starts at 0.
        /// </summary>
        private int _index = 0;
        public int Index
        {
            get
            {
                return _index;
            }
            set
            {
                // Stored through ObservableObject.Set under the name Index, the same text as
                // INDEX_PROPERTY_NAME.
                Set(nameof(Index), ref _index, value);
            }
        }
        #endregion
        #region INTERNAL

        /// <summary>
        /// Converts a three-state flag for display: null, meaning mixed, gives NULL_STRING, and
        /// true or false give bool's own "True" or "False".
        /// </summary>
        private static string _bool_to_show_string(bool? flg)
        {
            if (flg == null)
            {
                return NULL_STRING;
            }
            return flg.ToString();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BOMData(IBomDataOption option, IEnumerable<LibraryDataPare> librarys)
        {
            // The option must not be null: its headers are copied at once, and the copy fixes the
            // meaning of every indexer position.
            _option = option;
            _attribute_headers = _option.AttributeHeader.ToArray();

            Librarys = librarys;
            IsUcrOrCcm = false;
            // The UCR/CCM flag comes from the first pair only. A symbol uses its parent library's
            // flag, a footprint uses its own flag, and anything else leaves it false.
            LibraryDataPare lib_pare = Librarys.FirstOrDefault();
            if (lib_pare != null && lib_pare.Library != null)
            {
                if (lib_pare.Library.Value is Renrano.Data.Symbol symbol && symbol.ParentLibrary != null)
                {
                    IsUcrOrCcm = symbol.ParentLibrary.IsUcrOrCcm;
                }
                else if (lib_pare.Library.Value is Renrano.Data.PCB.FootPrint foot)
                {
                    IsUcrOrCcm = foot.IsUcrOrCcm;
                }
            }
            // Records whether the option has a non-empty export path.
            _is_export_link_exists = !_option.ExportPath.IsEmpty();
            // First() throws on an empty sequence, even though the lookup above tolerates one, so
            // at least one pair is required.
            if (Librarys.First().PCBDataCore == null)
            {
                return;
            }
            if (Librarys.First().PCBDataCore.Environment == null)
            {
                return;
            }
            // Reached only when both the PCB data core and its environment exist; otherwise _unit
            // stays null.
            _unit = Librarys.First().PCBDataCore.Environment.Unit;
        }
        #endregion

        #region 共通処理


        /// <summary>
        /// Turns the given view name into an attribute name and back into a view name, then matches
        /// headers by view name, so defined and custom headers are compared alike. With no match
        /// the first header is used, and with no headers the index passed on is -1.
        /// </summary>
        public string GetBomDataValue(string attribute)
        {
            var at_name = DefinitionedAttribute.FromViewName(attribute);
            var target_att_head = _attribute_headers.FirstOrDefault();
            // この際、Definitionedな見出し、カスタム見出し
            // 区別しない
            var at_view = DefinitionedAttribute.ToViewName(at_name);
            foreach (var att in _attribute_headers)
            {
                if (DefinitionedAttribute.ToViewName(att.AttributeName) != at_view)
                {
                    continue;
                }
                target_att_head = att;
                break;
            }
            return GetBomDataValue(Array.IndexOf(_attribute_headers, target_att_head));
        }

        public string GetBomDataValue(int attribute_index)
        {
            // An index with no header gives an empty string rather than the indexer's null.
            var att = _attribute_headers.At(attribute_index);
            if (att == null)
            {
                return string.Empty;
            }
            var at_name = att.AttributeName;
            // The name is converted to its export form before the dictionary lookup below.
            at_name = DefinitionedAttribute.ConvertAttributeNameToExport(at_name);

            //DefinitionedAttributeにあたるなら各プロパティを参照する。
            if (DefinitionedAttribute.Dictionary.ContainsKey(at_name))
            {
                // Defined attributes of these kinds are served by the computed properties:
                // Quantity by Count, flags through export conversion or display text, and the
                // footprint values as computed. Other defined kinds fall back to the indexer.
                switch (DefinitionedAttribute.GetType(at_name).ToBitType())
                {
                    case DefinitionedAttribute.BitType.Quantity:
                        return Count.ToString();
                    case DefinitionedAttribute.BitType.MechanismElement:
                        // A mixed mechanism-element state is treated as false before being
                        // converted to its export text; no-mount below is handled the same way.
                        bool? mecha = MechanismElement ?? false;
                        return DefinitionedAttribute.ConvertValueToExportString(at_name, mecha.ToString());//AttributeからBomAttributeに変換
                    case DefinitionedAttribute.BitType.NoMount:
                        bool? no_mount = IsNoMount ?? false;
                        return DefinitionedAttribute.ConvertValueToExportString(at_name, no_mount.ToString());//AttributeからBomAttributeに変換
                    case DefinitionedAttribute.BitType.IsUnAnnotateReference:
                        // Unlike the two flags above, a mixed state here is shown as NULL_STRING
                        // rather than false.
                        return _bool_to_show_string(IsUnAnnotateReference);
                    case DefinitionedAttribute.BitType.IsLocked:
                        return _bool_to_show_string(IsLocked);
                    case DefinitionedAttribute.BitType.Jumper:
                        return Jumper;
                    case DefinitionedAttribute.BitType.PlacementSide:
                        return PlacementSide;
                    case DefinitionedAttribute.BitType.MaxHeightTop:
                        return MaxHeightTop;
                    case DefinitionedAttribute.BitType.MaxHeightBottom:
                        return MaxHeightBottom;
                    default:
                        return this[attribute_index];
                }
            }
            else
            {
                //消えているかもしれないDefinitionedAttribute（Version7の切り替え、DefinitionedAttributeを削る対策）代用方法
                return this[attribute_index];
            }
        }

        /// <summary>
        /// Builds rows with four fixed visible columns: quantity, reference, the given part-number
        /// attribute and the given site-id attribute. Parts data is used when present, otherwise
        /// board data, otherwise no rows. ParentWindow must not be null.
        /// </summary>
        public static IEnumerable<BOMData> CreateOnlineBomData(IProjectManager project, string siteid, string partnumber, params (string, SortDirectionType)[] orders)
        {
            var _isParts = project.ParentWindow.CurrentDataCore != null;
            var _isBoard = project.ParentWindow.CurrentPCBDataCore != null;
            var option = new BomOptionSettings(new List<BomSettingAttributeHeader>()
            {
                new BomSettingAttributeHeader(){AttributeName = DefinitionedAttribute.Quantity.ToString() , IsVisible = true},
                new BomSettingAttributeHeader(){AttributeName = DefinitionedAttribute.Reference.ToString() , IsVisible = true},
                new BomSettingAttributeHeader(){AttributeName = partnumber , IsVisible = true},
                new BomSettingAttributeHeader(){AttributeName = siteid , IsVisible = true},
            });

            List<BOMData> at_list = null;
            if (_isParts)
            {
                // Parts path: rows come from BOMDatas with an empty dictionary as its last
                // argument.
                at_list = new BOMDatas(project, option,
                    new Dictionary<string, string>()).ToList();
            }
            else if (_isBoard)
            {
                at_list = new PCBBOMDatas(project.ParentWindow.CurrentPCBDataCore, option).ToList();
            }
            else
            {
                at_list = new List<BOMData>();
            }
            // Orders are applied in the given sequence through one combined comparer; with none,
            // the source order is kept. List.Sort is not stable, so rows that are equal under
            // every order may change places.
            if (orders.Any())
            {
                var multi_comp = MultiComparer<BOMData>.Instance(orders.Select(o => new BomListSort(o.Item1, o.Item2)).ToArray());
                at_list.Sort(multi_comp);
            }
            return at_list;

        }
        #endregion

        /// <summary>
        /// Fixed option for CreateOnlineBomData: only the headers vary. Grouping is on, references
        /// use listing format, no-mount parts are not counted, and the export path is empty.
        /// </summary>
        private class BomOptionSettings : IBomDataOption
        {
            public bool UseOutputBom
            {
                get;
                private set;
            }

            public IEnumerable<BomSettingAttributeHeader> AttributeHeader
            {
                get;
                private set;
            }

            public string ExportPath
            {
                get;
                private set;
            }

            public bool IsCountNoMountParts
            {
                get;
                private set;
            }

            public bool IsGroupingSameAttribute
            {
                get;
                private set;
            }

            public bool IsGroupingViewFormatListing
            {
                get;
                private set;
            }

            public bool IsExportNoMountLibrary
            {
                get;
                private set;
            }

            public string VariationName
            {
                get;
                private set;
            }

            public BomOptionSettings(IEnumerable<BomSettingAttributeHeader> attribute_header)
            {
                AttributeHeader = attribute_header;
                ExportPath = string.Empty;
                IsCountNoMountParts = false;
                UseOutputBom = false;
                IsGroupingSameAttribute = true;
                IsGroupingViewFormatListing = true;
                IsExportNoMountLibrary = true;
                VariationName = string.Empty;
            }
        }
    }
}
