/*
 * Drives a product detail dialog for one RS part number: it fills summary rows, detail rows, price
 * breaks and an image from a ProductResponseChunk, and lets the user map each detail row to an
 * import field. The constructor first shows placeholder rows, then uses a cached lookup if one
 * exists. When the lookup reports locking, it registers search_observee and search_dispatchee with
 * the shared ObservableDelayer to fetch the product and rerun setup. Each setup pass rebuilds the
 * rows, prices, currency and import choices in that order and re-evaluates ApplyCommand. Each
 * ProductDetailRSViewModel_Item keeps its parent, whose DetailItems its choice filter reads, so a
 * field picked in one row is hidden from the other rows' lists.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using Renrano.Data.Web.Teams;
    using Renrano.Soap.RS;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Converter;
    using Renrano.Utility.CSharp;
    using Renrano.Utility.Debug;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;

    public class ProductDetailRSViewModel : ObservableObject, IDisposable
    {
        #region RSID プロパティ

        public const string RSIDPropertyName = nameof(RSID);
        /// <summary>
        /// Null until the constructor receives a non-empty id; setup later replaces it with the
        /// number the response reports.
        /// </summary>
        private string _rsid = null;

        public string RSID
        {
            get { return _rsid; }
            set { Set(RSIDPropertyName, ref _rsid, value); }
        }

        #endregion

        #region BreadcrumbList プロパティ

        public const string BreadcrumbListPropertyName = nameof(BreadcrumbList);
        private string _breadcrumbList = "";

        public string BreadcrumbList
        {
            get { return _breadcrumbList; }
            set { Set(BreadcrumbListPropertyName, ref _breadcrumbList, value); }
        }

        #endregion

        #region ImageUrl プロパティ

        public const string ImageUrlPropertyName = nameof(ImageUrl);
        private string _imageUrl = "";

        public string ImageUrl
        {
            get { return _imageUrl; }
            set { Set(ImageUrlPropertyName, ref _imageUrl, value); }
        }

        #endregion

        #region ImageBackground プロパティ

        public const string ImageBackgroundPropertyName = nameof(ImageBackground);
        /// <summary>
        /// Default backdrop, kept while a product image is shown; setup switches to white only when
        /// it falls back to the bundled image.
        /// </summary>
        private string _imageBackground = "#D2D428";

        public string ImageBackground
        {
            get { return _imageBackground; }
            set { Set(ImageBackgroundPropertyName, ref _imageBackground, value); }
        }

        #endregion

        #region UnitPrice プロパティ

        public const string UnitPricePropertyName = nameof(UnitPrice);
        private string _unitPrice = "";

        /// <summary>
        /// Text of the first price break after ConvertHelper.ChangeCurrency; stays empty when the
        /// response has no breaks.
        /// </summary>
        public string UnitPrice
        {
            get { return _unitPrice; }
            set { Set(UnitPricePropertyName, ref _unitPrice, value); }
        }

        #endregion

        #region MinimumQuantity プロパティ

        public const string MinimumQuantityPropertyName = nameof(MinimumQuantity);
        private string _minimumQuantity = "";

        public string MinimumQuantity
        {
            get { return _minimumQuantity; }
            set { Set(MinimumQuantityPropertyName, ref _minimumQuantity, value); }
        }

        #endregion

        #region IsPricePopuped プロパティ

        public const string IsPricePopupedPropertyName = nameof(IsPricePopuped);
        /// <summary>
        /// Toggled by PricePopupCommand; nothing else in this class sets it.
        /// </summary>
        private bool _isPricePopuped = false;

        public bool IsPricePopuped
        {
            get { return _isPricePopuped; }
            set { Set(IsPricePopupedPropertyName, ref _isPricePopuped, value); }
        }

        #endregion

        #region MainItems プロパティ

        public const string MainItemsPropertyName = nameof(MainItems);
        private ObservableCollection<ProductDetailRSViewModel_Item> _mainItems = new ObservableCollection<ProductDetailRSViewModel_Item>();

        public ObservableCollection<ProductDetailRSViewModel_Item> MainItems
        {
            get { return _mainItems; }
            set { Set(MainItemsPropertyName, ref _mainItems, value); }
        }

        #endregion

        #region DetailItems プロパティ

        public const string DetailItemsPropertyName = nameof(DetailItems);
        /// <summary>
        /// Holds the same item objects as MainItems, followed by availability and one row per
        /// product attribute; the choice filters and Dispose both walk this list.
        /// </summary>
        private ObservableCollection<ProductDetailRSViewModel_Item> _detailItems = new ObservableCollection<ProductDetailRSViewModel_Item>();

        public ObservableCollection<ProductDetailRSViewModel_Item> DetailItems
        {
            get { return _detailItems; }
            set { Set(DetailItemsPropertyName, ref _detailItems, value); }
        }

        #endregion

        #region Prices プロパティ

        public const string PricesPropertyName = nameof(Prices);
        private ObservableCollection<RSPriceBreak> _prices = new ObservableCollection<RSPriceBreak>();

        public ObservableCollection<RSPriceBreak> Prices
        {
            get { return _prices; }
            set { Set(PricesPropertyName, ref _prices, value); }
        }

        #endregion

        #region LockingMessage プロパティ

        public const string LockingMessagePropertyName = nameof(LockingMessage);
        /// <summary>
        /// Set to the searching text while a search is queued and to the failure text when it
        /// fails; a successful dispatch resets it to null.
        /// </summary>
        private string _lockingMessage = null;

        public string LockingMessage
        {
            get { return _lockingMessage; }
            set { Set(LockingMessagePropertyName, ref _lockingMessage, value); }
        }

        #endregion

        #region ErrorMessage プロパティ

        public const string ErrorMessagePropertyName = nameof(ErrorMessage);
        /// <summary>
        /// Set only when the constructor gets an empty id, and cleared after a successful search.
        /// </summary>
        private string _errorMessage = null;

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { Set(ErrorMessagePropertyName, ref _errorMessage, value); }
        }

        #endregion

        #region PricesCurrency プロパティ

        public const string PricesCurrencyPropertyName = nameof(PricesCurrency);
        /// <summary>
        /// setup first copies the response currency here, then setup_currency overwrites it with
        /// the application's currency, which may be null.
        /// </summary>
        private string _pricesCurrency = "";

        public string PricesCurrency
        {
            get { return _pricesCurrency; }
            set { Set(PricesCurrencyPropertyName, ref _pricesCurrency, value); }
        }

        #endregion

        #region ImportToVisibility プロパティ

        public const string ImportToVisibilityPropertyName = nameof(ImportToVisibility);

        /// <summary>
        /// Depends only on _importableAttributes, which is assigned once in the constructor, so no
        /// change notice is raised for it; rows read it through their own ImportToVisibility.
        /// </summary>
        public Visibility ImportToVisibility
        {
            get
            {
                return _importableAttributes == null ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        #endregion

        #region ApplyCommand

        private RelayCommand _applyCommand = null;

        public RelayCommand ApplyCommand
        {
            get
            {
                // Executing stores nothing itself: it raises the "DialogResult" notice the dialog
                // closes on, and the dialog then reads the chosen mappings from DetailItems.
                return _applyCommand ?? (_applyCommand = new RelayCommand(() =>
                {
                    OnPropertyChanged("DialogResult");
                }, () =>
                {
                    // Enabled once any detail row has a non-empty selection; setup calls
                    // RaiseCanExecuteChanged after it may have preselected the part-number row.
                    foreach (ProductDetailRSViewModel_Item di in DetailItems)
                        if (!di.SelectedImportField.IsEmpty())
                            return true;

                    return false;
                }));
            }
        }

        #endregion

        #region PricePopupCommand

        private RelayCommand _pricePopupCommand = null;

        public RelayCommand PricePopupCommand
        {
            get
            {
                // Always executable; each run flips the popup flag.
                return _pricePopupCommand ?? (_pricePopupCommand = new RelayCommand(() =>
                {
                    IsPricePopuped = !IsPricePopuped;
                }, () =>
                {
                    return true;
                }));
            }
        }

        #endregion

        /// <summary>
        /// Returns null when the running application does not implement IRenranoApplication, so
        /// callers must accept a null currency code.
        /// </summary>
        internal static string __get_currency()
        {
            Renrano.Soap.Interface.IRenranoApplication app = System.Windows.Application.Current as Renrano.Soap.Interface.IRenranoApplication;

            if (app != null)
            {
                app.GetRSLocal(out var _Country, out var _CountryName, out var _CurrencyCode, out var _Language);

                return _CurrencyCode;
            }

            return null;
        }

        /// <summary>
        /// Falls back to true when the running application does not implement IRenranoApplication;
        /// otherwise true only for the USD currency code.
        /// </summary>
        internal static bool __use_usd()
        {
            Renrano.Soap.Interface.IRenranoApplication app = System.Windows.Application.Current as Renrano.Soap.Interface.IRenranoApplication;

            if (app != null)
            {
                app.GetRSLocal(out var _Country, out var _CountryName, out var _CurrencyCode, out var _Language);

                return _CurrencyCode == CurrencyCode.USD;
            }

            return true;
        }

        /// <summary>
        /// Null means no import mapping: the choice lists stay empty and the import column is
        /// collapsed.
        /// </summary>
        private string[] _importableAttributes = null;

        /// <summary>
        /// Placeholder rows go in first, so the dialog has rows even when the id is empty or
        /// nothing is cached; RSID is assigned only for a non-empty id.
        /// </summary>
        public ProductDetailRSViewModel(string rs_id, string[] importable_attributes = null)
        {
            _importableAttributes = importable_attributes;

            setup_skelton(rs_id);

            if (rs_id.IsEmpty())
            {
                ErrorMessage = Renrano_.Message(LM.Message.RS_NO_INFO);
                return;
            }

            RSID = rs_id;

            // A cache hit fills the rows now; the out flag alone decides whether a live search is
            // still queued, even after a hit.
            var _model = RSAPI.At_CacheOnly(rs_id, out var locking);
            if (_model != null)
                setup(_model);

            // With locking false no search is queued, so LockingMessage stays null and the dialog
            // keeps what it already shows.
            if (!locking)
                return;

            LockingMessage = Renrano_.Message(LM.Message.RS_SEARCHING);
            // Each registration gets a fresh Args; search_observee fills returnvalue and callback,
            // and search_dispatchee reads returnvalue and sets terminated.
            OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, new ObservableDelayer.Args());
        }

        private void search_observee(ObservableDelayer.Args e)
        {
            // Any exception is logged and turned into a null returnvalue, so the dispatcher shows
            // the failure message instead of the exception propagating.
            try
            {
                e.returnvalue = RSAPI.GetProductInfo(RSID, false);
                e.callback = true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        private void search_dispatchee(ObservableDelayer.Args e)
        {
            // Marked terminated on every path, success or failure.
            e.terminated = true;

            var _model = e.returnvalue as ProductResponseChunk;
            // A missing response and one with IsSuccessfullyLoaded false both end in the failure
            // message; the cached or placeholder rows stay as they were.
            if (_model == null || !_model.IsSuccessfullyLoaded)
            {
                LockingMessage = Renrano_.Message(LM.Message.RS_SEARCH_FAILURE);
                return;
            }

            // Clearing both messages before setup removes the searching text and any earlier
            // error.
            LockingMessage = null;
            ErrorMessage = null;

            setup(_model);
        }

        /// <summary>
        /// Builds the six summary rows with only the part number filled, in the same order setup
        /// uses for real data.
        /// </summary>
        private void setup_skelton(string id)
        {
            MainItems.Clear();
            MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = DefinitionedAttribute.RS_Components_Part_Number.ViewName, Value = id });
            MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.BRAND), Value = "" });
            MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.MANUFACTURE_PARTNO), Value = "" });
            MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.DESCRIPTION), Value = "" });
            MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.ROHS), Value = "" });
            MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.STOCK), Value = "" });
        }

        private void setup(ProductResponseChunk model)
        {
            if (model == null)
            {
                LockingMessage = Renrano_.Message(LM.Message.RS_SEARCH_FAILURE);
                return;
            }

            // Prices is refilled only from the first ProductPrice below, so a second setup pass
            // replaces the breaks rather than appending to them.
            Prices.Clear();

            RSID = model.RSNumber;

            // New item objects are created on every pass, so the import choices added later never
            // pile up on old rows.
            MainItems.Clear();
            {
                MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = DefinitionedAttribute.RS_Components_Part_Number.ViewName, Value = model.RSNumber });

                int _stock = 0;
                string _availability = string.Empty;

                // Only the first stock entry counts; with none, stock shows 0 and availability
                // stays empty.
                if (model.Stocks.Any())
                {
                    var _stock_info = model.Stocks.First();
                    _availability = _stock_info.EarliestAvailabilityDate;
                    _stock = _stock_info.Quantity;
                }

                MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.BRAND), Value = model.Summary.Brand });
                MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.MANUFACTURE_PARTNO), Value = model.Summary.MPN });
                MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.DESCRIPTION), Value = model.Summary.LongDescription });
                MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.ROHS), Value = model.RoHS.ToStringOrEmpty() });
                MainItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.STOCK), Value = $"{_stock}" });

                // DetailItems reuses the MainItems objects themselves, so a value or selection
                // change on one of those rows shows in both lists.
                DetailItems.Clear();
                foreach (ProductDetailRSViewModel_Item item in MainItems)
                    DetailItems.Add(item);

                DetailItems.Add(new ProductDetailRSViewModel_Item(this) { Name = Renrano_.Message(LM.String.AVAILABILITY), Value = _availability });

                foreach (ProductAttribute attr in model.Attributes)
                    DetailItems.Add(new ProductDetailRSViewModel_Item(this) { Name = attr.Name, Value = attr.Value });
            }

            if (model.Summary.PrimaryImage != null)
                ImageUrl = model.Summary.PrimaryImage.Thumbnail.ResourceURL;

            // The loop breaks after its first element, so only the first ProductPrice supplies a
            // currency and breaks; with no prices, Prices stays empty.
            foreach (ProductPrice price in model.Prices)
            {
                PricesCurrency = price.CurrencyCode;

                foreach (BreakPrice b in price.CatalogueBreakPriceCollection)
                    Prices.Add(new RSPriceBreak(b));

                break;
            }

            // Falls back to the bundled RS image on a white backdrop when no thumbnail URL has
            // been set.
            if (ImageUrl.IsEmpty())
            {
                ImageUrl = "Image/RS.png";
                ImageBackground = "#FFFFFF";
            }
            else
                ImageBackground = "#D2D428";

            // Currency must run after Prices is filled, because it reads the first break; import
            // fields must run after DetailItems is rebuilt, because they add choices to each row.
            setup_currency();
            setup_import_fields();

            ApplyCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Example: a first break with BreakQuantity 10 gives MinimumQuantity "10/reel", and
        /// UnitPrice is that break's UnitPrice passed through ConvertHelper.ChangeCurrency with the
        /// currency just read; with no breaks, both keep their earlier values.
        /// </summary>
        private void setup_currency()
        {
            var _currency = __get_currency();

            PricesCurrency = _currency;

            if (Prices.Any())
            {
                UnitPrice = ConvertHelper.ChangeCurrency(Prices[0].UnitPrice, PricesCurrency, true);
                MinimumQuantity = $"{Prices[0].BreakQuantity}/reel";
            }
        }

        private void setup_import_fields()
        {
            var _part_number = DefinitionedAttribute.RS_Components_Part_Number.ViewName;
            var _avaliable = new List<string>();
            {
                var _header_attributes = new Renrano.Data.IO.Parts.Header_attributes(Renrano.Data.IO.Parts.Header.Spatials.Centimeter);

                // Without importable attributes, no row receives any choice and the part-number
                // row is not preselected.
                if (_importableAttributes == null)
                    return;

                // Keeps an importable name only if it is absent from the defined attribute keys
                // after Value and PCBFootprint are removed; example: importable {"Value", K},
                // where K is any other defined key, gives available {"Value"}, and an undefined
                // name is also kept.
                var _full_list = DefinitionedAttribute.Dictionary.Keys.ToList();
                _full_list.Remove(DefinitionedAttribute.Value.ToString());
                _full_list.Remove(DefinitionedAttribute.PCBFootprint.ToString());

                foreach (var _add in _importableAttributes)
                {
                    if (_full_list.Contains(_add))
                        continue;

                    _avaliable.Add(_add);
                }
            }

            if (DetailItems.Any())
                foreach (var _attr in DetailItems)
                {
                    // Each row's list starts with a blank choice, which the filter never hides,
                    // then the part-number view name, then the view names of the available
                    // attributes.
                    _attr.ImportFields.Add("");
                    _attr.ImportFields.Add(_part_number);

                    foreach (var imp in _avaliable)
                        _attr.ImportFields.Add(DefinitionedAttribute.ToViewName(imp));

                    // Only the row whose Name equals the part-number view name is preselected;
                    // setup puts that row first.
                    if (_attr.Name == _part_number)
                        _attr.SelectedImportField = _part_number;
                }
        }

        #region IDisposable Support

        /// <summary>
        /// Detaches each row's filter; after setup the MainItems rows are the same objects, so they
        /// are covered too.
        /// </summary>
        public void Dispose()
        {
            foreach (var di in DetailItems)
                di.Dispose();
        }

        #endregion
    }

    /// <summary>
    /// One label/value row of the product dialog plus its import-field choice; it reads its parent
    /// for the choice filter and visibility, so it must be built with a live
    /// ProductDetailRSViewModel.
    /// </summary>
    public class ProductDetailRSViewModel_Item : ObservableObject, IDisposable
    {
        private ProductDetailRSViewModel _parent;

        #region ID プロパティ

        public const string IDPropertyName = nameof(ID);
        private int _id = 0;

        public int ID
        {
            get { return _id; }
            set { Set(IDPropertyName, ref _id, value); }
        }

        #endregion

        #region Name プロパティ

        public const string NamePropertyName = nameof(Name);
        private string _name = null;

        public string Name
        {
            get { return _name; }
            set { Set(NamePropertyName, ref _name, value); }
        }

        #endregion

        #region Value プロパティ

        public const string ValuePropertyName = nameof(Value);
        private string _value = null;

        public string Value
        {
            get { return _value; }
            set { Set(ValuePropertyName, ref _value, value); }
        }

        #endregion

        #region Navi プロパティ

        public const string NaviPropertyName = nameof(Navi);
        private string _navi = null;

        public string Navi
        {
            get { return _navi; }
            set { Set(NaviPropertyName, ref _navi, value); }
        }

        #endregion

        #region UseNaviIcon プロパティ

        public const string UseNaviIconPropertyName = nameof(UseNaviIcon);
        private bool _use_navi_icon = false;

        public bool UseNaviIcon
        {
            get { return _use_navi_icon; }
            set { Set(UseNaviIconPropertyName, ref _use_navi_icon, value); }
        }

        #endregion

        #region SelectedImportField プロパティ

        public const string SelectedImportFieldPropertyName = nameof(SelectedImportField);
        private string _selectedImport = null;

        public string SelectedImportField
        {
            get { return _selectedImport; }
            set { Set(SelectedImportFieldPropertyName, ref _selectedImport, value); }
        }

        #endregion

        #region ImportFields プロパティ

        public const string ImportFieldsPropertyName = nameof(ImportFields);
        private ObservableCollection<string> _importFields = new ObservableCollection<string>();

        public ObservableCollection<string> ImportFields
        {
            get { return _importFields; }
            set { Set(ImportFieldsPropertyName, ref _importFields, value); }
        }

        #endregion

        #region IsEnabled プロパティ

        public const string IsEnabledPropertyName = nameof(IsEnabled);
        private bool _isEnabled = true;

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(IsEnabledPropertyName, ref _isEnabled, value); }
        }

        #endregion

        #region OpenUrlCommand

        private RelayCommand _openUrlCommand = null;

        public RelayCommand OpenUrlCommand
        {
            get
            {
                return _openUrlCommand ?? (_openUrlCommand = new RelayCommand(() =>
                {
                    // An empty Navi makes the command do nothing; otherwise the string is passed
                    // to Renrano.Utility.IO.Process.Start as it is.
                    if (Navi.IsEmpty())
                        return;

                    Renrano.Utility.IO.Process.Start(Navi, null);
                }));
            }
        }

        #endregion

        /// <summary>
        /// Forwards the parent's value without raising its own change notice.
        /// </summary>
        public System.Windows.Visibility ImportToVisibility { get { return _parent.ImportToVisibility; } }

        public ProductDetailRSViewModel_Item(ProductDetailRSViewModel parent)
        {
            _parent = parent;

            // The filter is attached to the default view of the collection present now; a list
            // assigned later through the ImportFields setter gets no filter. Example: with row A
            // on "X", row B's list hides "X" while A's list still shows it, and the blank entry
            // stays in every list.
            CollectionViewSource.GetDefaultView(ImportFields).Filter = p =>
            {
                var str = p.ToString();

                if (!string.IsNullOrEmpty(str))
                {
                    if (SelectedImportField == str)
                        return true;
                }
                else
                    return true;

                // Collects every row's selection, this row's included, but this row's own pick has
                // already returned true above.
                HashSet<string> _selected = new HashSet<string>();
                foreach (var di in _parent.DetailItems)
                    _selected.Add(di.SelectedImportField);

                return !_selected.Contains(str);
            };
        }

        protected override void RaisePropertyChanged(string propertyName)
        {
            // The base notice goes out first; then a change of SelectedImportField refreshes every
            // row's view, this one included, so each filter reruns against the new selections.
            base.RaisePropertyChanged(propertyName);

            {
                switch (propertyName)
                {
                    case nameof(SelectedImportField):
                        foreach (var di in _parent.DetailItems)
                            CollectionViewSource.GetDefaultView(di.ImportFields).Refresh();
                        break;
                    default:
                        break;
                }
            }
        }

        #region IDisposable Support

        public void Dispose()
        {
            // Clearing the filter drops the delegate, which holds this row and, through it, the
            // parent.
            CollectionViewSource.GetDefaultView(ImportFields).Filter = null;
        }

        #endregion
    }
}
