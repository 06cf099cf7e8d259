/*
 * Lists the grouped BOM components as rows and lets the user assign each row to one of five
 * supplier sites. The assignment is stored as an Order code: "1" ChipOne, "2" DigiKey, "3" RS, "4"
 * Mouser, "5" CoreStaff, and empty for none. Changing a row's Order clears its manufacturer part
 * number, fills it again from a cache-only lookup through Recalc and _get_mpn, and recolours the
 * row. The constructor builds the grid columns, and _initialize then builds the rows, runs Recalc
 * on rows not yet loaded, and calls LoadUI. ReadModel and WriteModel copy Order and part number to
 * and from the parent's dictionaries, keyed by each row's References string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Renrano.Soap.ChipOne;
using Renrano.Soap.CoreStaff;
using Renrano.Soap.DigiKey;
using Renrano.Soap.DigiKey.DkApiSolutionsv3;
using Renrano.Soap.Mouser;
using Renrano.Soap.RS;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using static Renrano.Data.Web.Rest;
using Renrano.Utility.CSharp;
using Renrano.UI.Dialog.PartsObjects;

namespace Renrano.UI.Dialog
{
    public class MixedBomPanelViewModel : AbstractBomPanelViewModel
    {
        /// <summary>
        /// One grid row per component group returned by GetComponents. It holds the group's number
        /// at each site and the site currently chosen through Order.
        /// </summary>
        public class BomItem : AbstractBomItem
        {
            public BomItem(MixedBomPanelViewModel parent) : base(parent) { }

            public StateCondition<bool> Running_BatchSetting = new StateCondition<bool>(false);

            /// <summary>
            /// A 1-based sequence number set in _setup_boms. Recalc finds rows by this number, so
            /// it must stay unique within BomDatas.
            /// </summary>
            public int Item { get; set; }
            public string ChipOneNumber { get; set; }
            public string DigiKeyNumber { get; set; }
            public string RSNumber { get; set; }
            public string MouserNumber { get; set; }
            public string CoreStaffNumber { get; set; }

            /// <summary>
            /// Order holds a site code ("1" to "5") or an empty string. When its change
            /// notification is raised, the RaisePropertyChanged override below refreshes the part
            /// number and the background colour.
            /// </summary>
            public const string OrderPropertyName = "Order";
            private string _order;
            public string Order
            {
                get { return _order; }
                set
                {
                    Set(OrderPropertyName, ref _order, value);
                }
            }

            /// <summary>
            /// Yields a site's display name only when the row has a number for that site and
            /// Profile does not deny that site's function key. The keys match the
            /// SetTo...Visibility properties and the column visibility in _setup_columns. Names
            /// come out in the order ChipOne, DigiKey, RS, Mouser, CoreStaff.
            /// </summary>
            private IEnumerable<string> _get_enable_site_names()
            {
                if (!string.IsNullOrEmpty(ChipOneNumber) && !Profile.IsDenyFunc("2_3_2_2_1"))
                    yield return "ChipOne";

                if (!string.IsNullOrEmpty(DigiKeyNumber) && !Profile.IsDenyFunc("2_3_2_2_5"))
                    yield return "DigiKey";

                if (!string.IsNullOrEmpty(RSNumber) && !Profile.IsDenyFunc(AboutRS.FunctionKey))
                    yield return AboutRS.SiteNameMessage;

                if (!string.IsNullOrEmpty(MouserNumber) && !Profile.IsDenyFunc(AboutMouser.FunctionKey))
                    yield return AboutMouser.SiteNameMessage;

                if (!string.IsNullOrEmpty(CoreStaffNumber) && !Profile.IsDenyFunc(AboutCoreStaff.FunctionKey))
                    yield return AboutCoreStaff.SiteNameMessage;
            }

            /// <summary>
            /// Builds a new collection on every get and appends an empty string, so a "none" entry
            /// is present even when no site qualifies.
            /// </summary>
            public ObservableCollection<string> EnableSites
            {
                get { return new ObservableCollection<string>(_get_enable_site_names()) { string.Empty }; }
            }

            /// <summary>
            /// True when at least one enabled site name remains after empty strings are removed.
            /// For example, a row with only a Mouser number and Mouser allowed gives true.
            /// </summary>
            public bool IsAnySite
            {
                get { return _get_enable_site_names().Except(new string[] { string.Empty }).Any(); }
            }

            /// <summary>
            /// Runs the base notification first, then reacts only to Order changes. Order "3" gives
            /// LightBlue, for example, and an empty or unknown code resets BackgroundColor to null.
            /// </summary>
            protected override void RaisePropertyChanged(string property_name)
            {
                base.RaisePropertyChanged(property_name);

                if (property_name == OrderPropertyName)
                {
                    // The part number is cleared before Recalc because Recalc writes only a
                    // non-empty result. Without this step, a cache miss would leave the previous
                    // site's part number on the row.
                    this.ManufacturerPartNumber = string.Empty;
                    ((MixedBomPanelViewModel)_parent).Recalc(new int[] { Item });

                    switch (Order)
                    {
                        case "1": BackgroundColor = "LightYellow"; break;
                        case "2": BackgroundColor = "LightPink"; break;
                        case "3": BackgroundColor = "LightBlue"; break;
                        case "4": BackgroundColor = "LightGreen"; break;
                        case "5": BackgroundColor = "LightGray"; break;
                        default: BackgroundColor = null; break;
                    }
                }
            }
        }

        public const string BomDatasPropertyName = "BomDatas";
        /// <summary>
        /// The rows shown in the grid. The SetTo... commands, Recalc, SetOrder, ReadModel and
        /// WriteModel all work on this collection.
        /// </summary>
        private ObservableCollection<BomItem> _bom_datas = new ObservableCollection<BomItem>();
        public ObservableCollection<BomItem> BomDatas
        {
            get { return _bom_datas; }
            set
            {
                Set(BomDatasPropertyName, ref _bom_datas, value);
            }
        }

        public const string SelectedBomDataPropertyName = "SelectedBomData";
        private BomItem _selected_bom_data;
        public BomItem SelectedBomData
        {
            get { return _selected_bom_data; }
            set
            {
                Set(SelectedBomDataPropertyName, ref _selected_bom_data, value);
            }
        }
        
        /// <summary>
        /// Each visibility getter checks Profile on every read, using the same function key as
        /// _get_enable_site_names for that site. A denied site's menu entry is collapsed.
        /// </summary>
        public const string SetToChipOneVisibilityPropertyName = "SetToChipOneVisibility";
        public Visibility SetToChipOneVisibility
        {
            get
            {
                if (!Profile.IsDenyFunc("2_3_2_2_1"))
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        public const string SetToDigikeyVisibilityPropertyName = "SetToDigikeyVisibility";
        public Visibility SetToDigikeyVisibility
        {
            get
            {
                if (!Profile.IsDenyFunc("2_3_2_2_5"))
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }
        
        public const string SetToRSVisibilityPropertyName = "SetToRSVisibility";
        public Visibility SetToRSVisibility
        {
            get
            {
                if (!Profile.IsDenyFunc(AboutRS.FunctionKey))
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        public const string SetToMouserVisibilityPropertyName = "SetToMouserVisibility";
        public Visibility SetToMouserVisibility
        {
            get
            {
                if (!Profile.IsDenyFunc(AboutMouser.FunctionKey))
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }
        
        public const string SetToCoreStaffVisibilityPropertyName = "SetToCoreStaffVisibility";
        public Visibility SetToCoreStaffVisibility
        {
            get
            {
                if (!Profile.IsDenyFunc(AboutCoreStaff.FunctionKey))
                    return Visibility.Visible;
                else
                    return Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Each SetTo... command is created on first access and reused after that. Its argument is
        /// the list of selected rows, and it can run only when that list is not empty. It applies
        /// one site code through SetOrder, clears the selection, and swallows any exception.
        /// </summary>
        private RelayCommand<IList> _set_to_chip1s_command;
        public RelayCommand<IList> SetToChipOneCommand
        {
            get
            {
                return _set_to_chip1s_command ??
                    (_set_to_chip1s_command = new RelayCommand<IList>(
                        (arg) =>
                        {
                            try
                            {
                                SetOrder(arg, "1");
                                SelectedBomData = null;
                            }
                            catch { }
                        },
                        (arg) => 0 < arg.Count));
            }
        }

        private RelayCommand<IList> _set_to_digi_key_command;
        public RelayCommand<IList> SetToDigikeyCommand
        {
            get
            {
                return _set_to_digi_key_command ??
                    (_set_to_digi_key_command = new RelayCommand<IList>(
                        (arg) =>
                        {
                            try
                            {
                                SetOrder(arg, "2");
                                SelectedBomData = null;
                            }
                            catch { }
                        },
                        (arg) => 0 < arg.Count));
            }
        }

        private RelayCommand<IList> _set_to_rs_command;
        public RelayCommand<IList> SetToRSCommand
        {
            get
            {
                return _set_to_rs_command ??
                    (_set_to_rs_command = new RelayCommand<IList>(
                        (arg) =>
                        {
                            try
                            {
                                SetOrder(arg, "3");
                                SelectedBomData = null;
                            }
                            catch { }
                        },
                        (arg) => 0 < arg.Count));
            }
        }

        private RelayCommand<IList> _set_to_mouser_command;
        public RelayCommand<IList> SetToMouserCommand
        {
            get
            {
                return _set_to_mouser_command ??
                    (_set_to_mouser_command = new RelayCommand<IList>(
                        (arg) =>
                        {
                            try
                            {
                                SetOrder(arg, "4");
                                SelectedBomData = null;
                            }
                            catch { }
                        },
                        (arg) => 0 < arg.Count));
            }
        }

        private RelayCommand<IList> _set_to_core_staff_command;
        public RelayCommand<IList> SetToCoreStaffCommand
        {
            get
            {
                return _set_to_core_staff_command ??
                    (_set_to_core_staff_command = new RelayCommand<IList>(
                        (arg) =>
                        {
                            try
                            {
                                SetOrder(arg, "5");
                                SelectedBomData = null;
                            }
                            catch { }
                        },
                        (arg) => 0 < arg.Count));
            }
        }

        private RelayCommand<IList> _set_to_none_command;
        public RelayCommand<IList> SetToNoneCommand
        {
            get
            {
                return _set_to_none_command ??
                    (_set_to_none_command = new RelayCommand<IList>(
                        (arg) =>
                        {
                            try
                            {
                                SetOrder(arg, string.Empty);
                                SelectedBomData = null;
                            }
                            catch { }
                        },
                        (arg) => 0 < arg.Count));
            }
        }

        /// <summary>
        /// Clears the site for every row by passing BomDatas itself as the list. It can run only
        /// when the grid has at least one row, and unlike the per-selection commands it does not
        /// catch exceptions.
        /// </summary>
        private RelayCommand _set_to_all_none_command;
        public RelayCommand SetToAllNoneCommand
        {
            get
            {
                return _set_to_all_none_command ??
                    (_set_to_all_none_command = new RelayCommand(
                        () =>
                        {
                            SetOrder(BomDatas, string.Empty);
                            SelectedBomData = null;
                        },
                        () => 0 < BomDatas.Count));
            }
        }

        /// <summary>
        /// The result of one lookup in _get_mpn. Recalc reads only MPN, and both fields stay at
        /// empty and 0 when nothing is found.
        /// </summary>
        class PartLookupResult
        {
            public string MPN { get; set; }
            public int MOQ { get; set; }
            public PartLookupResult(string mpn, int moq) { this.MPN = mpn; this.MOQ = moq; }
        }

        /// <summary>
        /// Only the columns are built here. The rows are built later by _initialize, which the base
        /// class is expected to call.
        /// </summary>
        public MixedBomPanelViewModel(OnlineBomViewModel parent) : base(parent)
        {
            Header = Renrano_.Message(LM.String.Mixed);
            Icon = null;
            _setup_columns();
        }

        /// <summary>
        /// The order matters: _setup_online reads BomDatas, so the rows must exist first, and the
        /// UI loads once the part numbers have been filled from cache.
        /// </summary>
        protected override void _initialize()
        {
            _setup_boms();
            _setup_online();
            LoadUI();
        }

        /// <summary>
        /// For each requested Item number, scans BomDatas for the first row with that number and a
        /// non-empty Order, then looks its part number up in cache only. For example, indexes {3}
        /// with row 3 set to "2" reads the DigiKey cache for that row's DigiKeyNumber. Rows without
        /// an Order are skipped, and a cache miss leaves the part number unchanged.
        /// </summary>
        public void Recalc(IEnumerable<int> indexes)
        {
            var tasks = new List<int>();
            foreach (var ix in indexes)
            {
                foreach (BomItem item in BomDatas)
                {
                    if (item.Item == ix && !string.IsNullOrEmpty(item.Order))
                    {
                        var mpn = _get_mpn(item.Order, item.ChipOneNumber, item.DigiKeyNumber, item.RSNumber, item.MouserNumber, item.CoreStaffNumber, true);
                        if (!string.IsNullOrEmpty(mpn.MPN))
                            item.ManufacturerPartNumber = mpn.MPN;
                        else
                        {
                            tasks.Add(ix);
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Snapshots the argument with ToArray and ignores entries that are not BomItem. It also
        /// ignores rows no longer found in BomDatas. A row changes only when its EnableSites list
        /// contains the given value, and each change starts the Order reaction in BomItem.
        /// </summary>
        public void SetOrder(IList arg, string order)
        {
            foreach (BomItem item in arg.OfType<BomItem>().ToArray())
            {
                int i = BomDatas.IndexOf(item);
                if (i != -1)
                {
                    BomItem set_item = BomDatas[i];
                    if (set_item.EnableSites.Contains(order))
                        set_item.Order = order;
                }
            }
        }

        /// <summary>
        /// Gathers rows whose IsLoaded is false and pairs each References value with its Item
        /// number. Only the Item numbers (Type2s) are passed to Recalc, and nothing happens when
        /// every row is already loaded.
        /// </summary>
        private void _setup_online()
        {
            List<Pair<string, int>> pairs = new List<Pair<string, int>>();
            foreach (var data in BomDatas)
            {
                if (!data.IsLoaded)
                    pairs.Add(Pair.New<string, int>(data.References, data.Item));
            }
            if (pairs.Count == 0)
                return;

            this.Recalc(pairs.Type2s());
        }

        /// <summary>
        /// Each column's Tag names the row property it shows. Columns for sites denied by Profile
        /// are set to Hidden rather than Collapsed, so they are not shown but still hold their
        /// place in the layout.
        /// </summary>
        private void _setup_columns()
        {
            this.Columns.Add(new GridViewColumnHeaderModel { Name = LM.GetResource("Item"), Width = 100, Tag = "Item", Visibility = Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = LM.GetResource("Reference"), Width = 110, Tag = "Reference", Visibility = Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = LM.GetResource("QTY"), Width = 60, Tag = "QTY", Visibility = Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = LM.GetResource("NoMount"), Width = 55, Tag = "NoMount", Visibility = Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(272), Width = 160, Tag = "ManufacturerPartNumber", Visibility = Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(259), Width = 155, Tag = "ChipOneNumber", Visibility = Profile.IsDenyFunc("2_3_2_2_1") ? Visibility.Hidden : Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = LM.GetResource(261), Width = 155, Tag = "DigiKeyNumber", Visibility = Profile.IsDenyFunc("2_3_2_2_5") ? Visibility.Hidden : Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = AboutRS.HeaderMessage, Width = 175, Tag = "RSNumber", Visibility = Profile.IsDenyFunc(AboutRS.FunctionKey) ? Visibility.Hidden : Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = AboutMouser.HeaderMessage, Width = 155, Tag = "MouserNumber", Visibility = Profile.IsDenyFunc(AboutMouser.FunctionKey) ? Visibility.Hidden : Visibility.Visible });
            this.Columns.Add(new GridViewColumnHeaderModel { Name = AboutCoreStaff.HeaderMessage, Width = 155, Tag = "CoreStaffNumber", Visibility = Profile.IsDenyFunc(AboutCoreStaff.FunctionKey) ? Visibility.Hidden : Visibility.Visible });
        }

        /// <summary>
        /// Turns each component group into one row numbered from 1. The site numbers and the
        /// NoMount flag come from the group's first component only, while References joins every
        /// component's reference, for example "R1, R2, R5".
        /// </summary>
        private void _setup_boms()
        {
            var components = this.GetComponents();

            int item = 0;
            foreach (var comps in components)
            {
                BomItem bom_item = new BomItem(this);

                bom_item.Item = ++item;

                var chip1s_number = comps.Value.First().ChipOneNumber;
                var digikey_number = comps.Value.First().DigiKeyNumber;
                var rs_number = comps.Value.First().RSNumber;
                var mouser_number = comps.Value.First().MouserNumber;
                var corestaff_number = comps.Value.First().CoreStaffNumber;
                bom_item.ChipOneNumber = chip1s_number;
                bom_item.DigiKeyNumber = digikey_number;
                bom_item.RSNumber = rs_number;
                bom_item.MouserNumber = mouser_number;
                bom_item.CoreStaffNumber = corestaff_number;

                // With three components of which one is NoMount, QTY is 3 when no-mount parts are
                // counted, and 2 otherwise.
                if (_is_count_no_mount_parts)
                    bom_item.QTY = comps.Value.Count;
                else
                    bom_item.QTY = comps.Value.Where((lib) => !lib.NoMount).Count();

                bom_item.References = string.Join(", ", comps.Value.Select((comp) => comp.Reference).ToArray());
                bom_item.NoMount = comps.Value.First().NoMount;
                
                // The purchase quantity is seeded only when the parent has no entry for these
                // References, so an existing amount is kept. For example, QTY 2 with PieceCount 10
                // stores 20.
                if (!_parent.Purchases.ContainsKey(bom_item.References))
                    _parent.Purchases[bom_item.References] = bom_item.QTY * this.PieceCount;

                this.BomDatas.Add(bom_item);
            }
        }

        /// <summary>
        /// Chooses the supplier API by the Order code, and any other code returns an empty part
        /// number with MOQ 0. ChipOne and RS receive the cache-only flag directly, while DigiKey,
        /// Mouser and CoreStaff switch between a cache-only call and a live At call. MOQ is taken
        /// from the first price break, and a missing value stays 0.
        /// </summary>
        private static PartLookupResult _get_mpn(string order, string chip1s_number, string digikey_number, string rs_number, string mouser_number, string corestaff_number, bool is_cache_only)
        {
            string mpn = string.Empty;
            int moq = 0;

            switch (order)
            {
                case "1":
                    var chip1s_item = ChipOneAPI.SearchByPartsInfo(chip1s_number, is_cache_only);
                    if (chip1s_item != null)
                    {
                        mpn = chip1s_item.manufacturerPartNumber;
                        if (chip1s_item.MOQ != null)
                            moq = (int)chip1s_item.MOQ;
                    }
                    break;
                case "2":
                    if (is_cache_only)
                    {
                        // The cache-only result is read only when the out flag comes back false,
                        // so the item is not dereferenced in the other case.
                        var digikey_at_item = DigikeyAPI.FastAt_CacheOnly(digikey_number, out var digikey_notify);
                        if (!digikey_notify)
                        {
                            mpn = digikey_at_item.ManufacturerPartNumber;
                            if (digikey_at_item.StandardPricing.Any())
                                moq = digikey_at_item.StandardPricing.First().BreakQuantity;
                        }
                    }
                    else
                    {
                        var digikey_item = DigikeyAPI.At(digikey_number);
                        if (digikey_item != null)
                        {
                            mpn = digikey_item.ManufacturerPartNumber;
                            if (digikey_item.StandardPricing.Any())
                                moq = digikey_item.StandardPricing.First().BreakQuantity;
                        }
                    }
                    break;
                case "3":
                    var rs_item = RSAPI.GetProductInfoWithoutAttributes(rs_number, is_cache_only);
                    // An RS result counts only when it is non-null and reports
                    // IsSuccessfullyLoaded. Otherwise the part number stays empty.
                    if (rs_item != null && rs_item.IsSuccessfullyLoaded)
                    {
                        mpn = rs_item.Summary.MPN;
                        if (rs_item.Prices.Any())
                            moq = rs_item.Prices.First().MOQ;
                    }
                    break;
                case "4":
                    if (is_cache_only)
                    {
                        var mouser_at_item = MouserAPI.At_CacheOnly(mouser_number, out var mouser_notify);
                        if (!mouser_notify)
                        {
                            mpn = mouser_at_item.ManufacturerPartNumber;
                            if (mouser_at_item.PriceBreaks.Any())
                                moq = mouser_at_item.PriceBreaks.First().Quantity;
                        }
                    }
                    else
                    {
                        var mouser_item = MouserAPI.At(mouser_number);
                        if (mouser_item != null)
                        {
                            mpn = mouser_item.ManufacturerPartNumber;
                            if (mouser_item.PriceBreaks.Any())
                                moq = mouser_item.PriceBreaks.First().Quantity;
                        }
                    }
                    break;
                case "5":
                    if (is_cache_only)
                    {
                        // CoreStaff supplies the part number through productName. A null moq
                        // becomes 0.
                        var corestaff_at_item = CoreStaffAPI.At_CacheOnly(corestaff_number, out var corestaff_notify);
                        if (!corestaff_notify)
                        {
                            mpn = corestaff_at_item.productName;
                            moq = corestaff_at_item.moq ?? 0;
                        }
                    }
                    else
                    {
                        var corestaff_item = CoreStaffAPI.At(corestaff_number);
                        if (corestaff_item != null)
                        {
                            mpn = corestaff_item.productName;
                            moq = corestaff_item.moq ?? 0;
                        }
                    }
                    break;
            }

            return new PartLookupResult(mpn, moq);
        }

        /// <summary>
        /// Calls Load first, then applies each row's saved site from the parent's Sites, looked up
        /// by References, when it differs from the current Order. A saved code for a site where the
        /// row has no number is skipped, because continue moves on to the next row. A saved empty
        /// string clears the site, and unknown codes are ignored. Each assignment triggers the
        /// Order reaction: the part number is cleared, looked up again and recoloured.
        /// </summary>
        public override void ReadModel()
        {
            this.Load();

            foreach (BomItem item in BomDatas)
            {
                if (_parent.Sites.ContainsKey(item.References) && item.Order != _parent.Sites[item.References])
                {
                    switch (_parent.Sites[item.References])
                    {
                        case "2":
                            if (string.IsNullOrEmpty(item.DigiKeyNumber))
                                continue;

                            item.Order = _parent.Sites[item.References];
                            break;
                        case "1":
                            if (string.IsNullOrEmpty(item.ChipOneNumber))
                                continue;

                            item.Order = _parent.Sites[item.References];
                            break;
                        case "3":
                            if (string.IsNullOrEmpty(item.RSNumber))
                                continue;

                            item.Order = _parent.Sites[item.References];
                            break;
                        case "4":
                            if (string.IsNullOrEmpty(item.MouserNumber))
                                continue;

                            item.Order = _parent.Sites[item.References];
                            break;
                        case "5":
                            if (string.IsNullOrEmpty(item.CoreStaffNumber))
                                continue;

                            item.Order = _parent.Sites[item.References];
                            break;
                        case "":
                            item.Order = string.Empty;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes every row's Order and current part number into the parent's dictionaries keyed by
        /// References, overwriting earlier values. An empty Order is written too, and ReadModel
        /// later reads it back as "no site".
        /// </summary>
        public override void WriteModel()
        {
            foreach (BomItem item in this.BomDatas)
            {
                _parent.Sites[item.References] = item.Order;
                _parent.ManufactrerPartNumbers[item.References] = item.ManufacturerPartNumber;
            }
        }
    }
}
