/*
 * Backs a part search dialog. do_search takes the Search keyword, locks the list and hands a
 * keyword and start offset to OnlineBomApiHelper.ObservableDelayer. search_observee calls
 * MouserAPI.Search with an option code built from the two search options, and search_dispatchee
 * validates the response, adds MouserPart rows and updates the counters. Running the same keyword
 * again fetches the next page, starting at the current row count, until SearchedAll is set; setup
 * resets this paging state. MouserPart wraps one response record and can open its links or a
 * detail dialog that writes chosen attributes back to this view model, and MouserPriceBreak turns
 * a price break into decimal unit and total prices.
 */
using System;
using System.Collections.ObjectModel;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Data;
using Renrano.Soap.Mouser;
using Renrano.Soap.Mouser.SearchAPI;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class OpenMouserViewModel : ObservableObject, IDisposable
    {
        public const string SearchPropertyName = "Search";
        private string _search;
        public const string ResultCountPropertyName = "ResultCount";
        private int _resultCount;
        public const string ViewCountPropertyName = "ViewCount";
        private int _viewCount;
        public const string PartsPropertyName = "Parts";
        private ObservableCollection<MouserPart> _parts = new ObservableCollection<MouserPart>();
        public const string SelectedPartPropertyName = "SelectedPart";
        private MouserPart _selectedPart;
        public const string LockingCategoryPropertyName = "LockingCategory";
        private bool _lockingCategory;
        public const string LockingFilterPropertyName = "LockingFilter";
        private bool _lockingFilter;
        public const string LockingPartsPropertyName = "LockingParts";
        private bool _lockingParts;
        public const string LockingMessagePropertyName = "LockingMessage";
        private string _lockingMessage;
        public const string ErrorMessagePropertyName = "ErrorMessage";
        private string _errorMessage;
        public const string SearchOption_InStockPropertyName = "SearchOption_InStock";
        private bool _searchOptionInStock;
        public const string SearchOption_RoHSCompliantPropertyName = "SearchOption_RoHSCompliant";
        private bool _searchOptionRoHSCompliant;
        public const string SearchedAllPropertyName = "SearchedAll";
        private bool _searchedAll;
        public const string UnitPriceWidthPropertyName = "UnitPriceWidth";
        private double _unitPriceWidth = 90d;
        private RelayCommand<string> _searchCommand;
        private RelayCommand _siteChangedCommand;
        public const string NumSearchedWithTheKeywordPropertyName = "NumSearchedWithTheKeyword";
        private int _numSearchedWithTheKeyword;
        /// <summary>
        /// Keyword of the last search started. do_search compares it with Search to tell a new
        /// keyword from a request for the next page of the same keyword.
        /// </summary>
        private string search_string = string.Empty;

        /// <summary>
        /// Attribute names handed to ProductDetailMixedDialog by
        /// MouserPart.OpenProductDetailCommand. It stays null when the constructor gets no
        /// argument.
        /// </summary>
        public string[] _importable_attributes;
        /// <summary>
        /// Filled by MouserPart.OpenProductDetailCommand with the attributes chosen when the detail
        /// dialog is accepted.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> _importing_attributes;

        public OpenMouserViewModel(string[] importable_attributes = null)
        {
            _importable_attributes = importable_attributes;
        }

        public string Search
        {
            get { return _search; }
            set { Set(StringTable.GetString(212774), ref _search, value); }
        }

        public int ResultCount
        {
            get { return _resultCount; }
            set { Set(StringTable.GetString(212769), ref _resultCount, value); }
        }

        public int ViewCount
        {
            get { return _viewCount; }
            set { Set(StringTable.GetString(212789), ref _viewCount, value); }
        }

        public ObservableCollection<MouserPart> Parts
        {
            get { return _parts; }
            set { Set(StringTable.GetString(212811), ref _parts, value); }
        }

        public MouserPart SelectedPart
        {
            get { return _selectedPart; }
            set { Set(StringTable.GetString(212805), ref _selectedPart, value); }
        }

        public bool LockingCategory
        {
            get { return _lockingCategory; }
            set { Set(StringTable.GetString(212822), ref _lockingCategory, value); }
        }

        public bool LockingFilter
        {
            get { return _lockingFilter; }
            set { Set(StringTable.GetString(212838), ref _lockingFilter, value); }
        }

        public bool LockingParts
        {
            get { return _lockingParts; }
            set { Set(StringTable.GetString(212856), ref _lockingParts, value); }
        }

        public string LockingMessage
        {
            get { return _lockingMessage; }
            set { Set(StringTable.GetString(212877), ref _lockingMessage, value); }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { Set(StringTable.GetString(212892), ref _errorMessage, value); }
        }

        public bool SearchOption_InStock
        {
            get { return _searchOptionInStock; }
            set { Set(StringTable.GetString(212881), ref _searchOptionInStock, value); }
        }

        public bool SearchOption_RoHSCompliant
        {
            get { return _searchOptionRoHSCompliant; }
            set { Set(StringTable.GetString(212922), ref _searchOptionRoHSCompliant, value); }
        }

        public bool SearchedAll
        {
            get { return _searchedAll; }
            set { Set(StringTable.GetString(212929), ref _searchedAll, value); }
        }

        public double UnitPriceWidth
        {
            get { return _unitPriceWidth; }
            set { Set(StringTable.GetString(212949), ref _unitPriceWidth, value); }
        }

        /// <summary>
        /// When the argument equals one particular string table entry, Search is cleared first, so
        /// do_search then empties the list and resets ResultCount instead of sending a query.
        /// </summary>
        public RelayCommand<string> SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand<string>(arg =>
                {
                    if (arg == StringTable.GetString(212548))
                        Search = string.Empty;

                    do_search();
                }));
            }
        }

        /// <summary>
        /// Calls setup before searching so the search starts at offset zero with SearchedAll false,
        /// instead of paging on from the rows already shown.
        /// </summary>
        public RelayCommand SiteChangedCommand
        {
            get
            {
                return _siteChangedCommand ?? (_siteChangedCommand = new RelayCommand(() =>
                {
                    setup();
                    do_search();
                }));
            }
        }

        public int NumSearchedWithTheKeyword
        {
            get { return _numSearchedWithTheKeyword; }
            set { Set(StringTable.GetString(212964), ref _numSearchedWithTheKeyword, value); }
        }


        /// <summary>
        /// Clears the rows, counters and error text. Clearing search_string also makes the next
        /// do_search treat the current keyword as new, so a finished SearchedAll state no longer
        /// blocks it.
        /// </summary>
        public void setup()
        {
            Parts.Clear();

            ResultCount =
            ViewCount = 0;
            NumSearchedWithTheKeyword = 0;

            ErrorMessage = search_string = string.Empty;
            SearchedAll = false;

            return;
        }

        public void do_search()
        {
            // A null Search is treated the same as an empty one.
            var search = Search ?? string.Empty;

            // For an empty keyword only the rows and ResultCount are cleared. ViewCount,
            // search_string and SearchedAll keep their values.
            if (string.IsNullOrEmpty(search))
            {
                Parts.Clear();

                ResultCount = 0;
                
                return;
            }

            // Repeating the last keyword is a request for more rows, and nothing is sent once all
            // results are shown. A new keyword is only recorded here and Parts is not cleared, so
            // the start offset is whatever row count is current.
            if (search_string != search)
                search_string = search;
            else if (SearchedAll)
                return;

            // Packs exactly two values, the keyword and the start offset, which search_observee
            // checks for. For example, with 50 rows shown the next request starts at 50.
            var args = new ObservableDelayer.Args()
            {
                args = new object[] { search, Parts.Count }
            };

            // The list stays locked with the progress message until search_dispatchee or the
            // validation clears it.
            LockingParts = true;

            LockingMessage = Renrano_.Message(LM.Message._436);

            // search_observee fills e.returnvalue and search_dispatchee reads it, so the two
            // handlers must agree on what returnvalue may hold: a SearchResponse, an
            // HttpStatusCode or null.
            OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, args);

            return;
        }

        /// <summary>
        /// Returns without setting e.callback if the args are not the two values packed by
        /// do_search or the first is not a string.
        /// </summary>
        private void search_observee(ObservableDelayer.Args e)
        {
            if (((object[])e.args).Count() != 2)
                return;

            var search = ((object[])e.args).FirstOrDefault() as string;
            if (search == null)
                return;

            var start = (int)((object[])e.args)[1];

            // Maps the two checkboxes to one option code. Neither checked gives 1, RoHS only gives
            // 2, stock only gives 4 and both give 8.
            var option = 1;
            if (SearchOption_InStock && SearchOption_RoHSCompliant)
                option = 8;
            else if (SearchOption_InStock)
                option = 4;
            else if (SearchOption_RoHSCompliant)
                option = 2;

            // Every outcome sets e.callback to true. A rate-limit exception is turned into status
            // 429 so that validate_status_code can react to it. Any other exception is logged and
            // yields null, which validate_search_out reports as a failed search.
            try
            {
                e.returnvalue = MouserAPI.Search(search, start, option);
                e.callback = true;
            }
            catch (WebTooManyRequestsPerMinuteException)
            {
                e.returnvalue = (HttpStatusCode)429;
                e.callback = true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        /// <summary>
        /// e.terminated is set before any check, so it is set on every path, including the early
        /// returns.
        /// </summary>
        private void search_dispatchee(ObservableDelayer.Args e)
        {
            e.terminated = true;

            // Each rejected result unlocks the list and returns without touching the rows or
            // counters.
            if (!validate_status_code(e.returnvalue))
            {
                LockingParts = false;
                return;
            }

            var result = e.returnvalue as SearchResponse;
            if (!validate_search_out(result))
            {
                LockingParts = false;
                return;
            }

            // validate_search_out has just cleared the lock, so it is set again while rows are
            // added. setup_parts clears it at the end.
            LockingParts = true;

            setup_parts(result);

            NumSearchedWithTheKeyword += 1;

            // ViewCount adds up across pages. For example, with NumberOfResult 120 and pages of
            // 50, 50 and 20, ViewCount goes 50, 100, 120, and SearchedAll turns true only after
            // the third page.
            ResultCount = result.NumberOfResult;
            ViewCount += result.Parts.Count();

            SearchedAll = ResultCount <= ViewCount;
        }

        /// <summary>
        /// A null response sets the failure text as LockingMessage and returns false. Every other
        /// path clears LockingMessage and unlocks the list before checking the rows.
        /// </summary>
        private bool validate_search_out(SearchResponse _result)
        {
            if (_result == null)
            {
                LockingMessage = Renrano_.Message(LM.Message._434);
                return false;
            }

            LockingMessage = null;
            LockingParts = false;

            // On a later page a missing Parts array is rejected without a message, so the rows
            // already shown and the earlier ErrorMessage stay.
            if (Parts.Count != 0 && _result.Parts == null)
                return false;

            // On the first page, a missing, empty or null-led array sets the no-results message.
            if (Parts.Count == 0 && (_result.Parts == null || _result.Parts.Count == 0 || _result.Parts[0] == null))
            {
                ErrorMessage = Renrano_.Message(LM.Message._196);
                return false;
            }

            // Sets a message while more results exist than will be shown after this page. For
            // example, NumberOfResult 120 with ViewCount 50 and 50 new rows gives 120 > 100, so
            // the message is set.
            if (_result.NumberOfResult > (ViewCount + _result.Parts.CountOrZero()))
            {
                ErrorMessage = Renrano_.Message(LM.Message._195);
            }
            else
            {
                ErrorMessage = null;
            }

            return true;
        }

        /// <summary>
        /// Raises the Parts change before inserting. Each record goes in at index 0, so one page
        /// appears in reverse order and each later page lands above the earlier rows.
        /// </summary>
        private void setup_parts(SearchResponse result)
        {
            var property = "Parts";

            OnPropertyChanged(property);

            foreach(var e in result.Parts)
            {
                // The loop stops at the first null record, so no record after it is added.
                if (e == null)
                    break;

                var item = new MouserPart(this, e);
                Parts.Insert(0, item);
            }

            // Switches the column width from its starting 90 to 100 once rows have been added.
            UnitPriceWidth = 100d;

            LockingParts = false;
        }

        /// <summary>
        /// Runs for every property change, including those raised by setup and the search handlers.
        /// One string table entry resets the state only after at least one search has completed,
        /// and two others reset and immediately search again.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);

            if (propertyName == StringTable.GetString(212509))
            {
                if (NumSearchedWithTheKeyword > 0)
                    setup();
                return;
            }

            if (propertyName == StringTable.GetString(212500) || propertyName == StringTable.GetString(212513))
            {
                setup();
                do_search();
            }
        }
        /// <summary>
        /// Clears any filter set on the default collection view of Parts.
        /// </summary>
        public void Dispose()
        {
            CollectionViewSource.GetDefaultView(Parts).Filter = null;
        }
    }

    /// <summary>
    /// One result row copied from a search API record. It keeps the parent view model so the detail
    /// dialog can read and write its attribute lists.
    /// </summary>
    public class MouserPart : ObservableObject
    {
        public const string MouserIDPropertyName = "MouserID";
        private string _mouserID;
        public const string AvailabilityPropertyName = "Availability";
        private string _availability;
        public const string DataSheetUrlPropertyName = "DataSheetUrl";
        private string _dataSheetUrl;
        public const string DescriptionPropertyName = "Description";
        private string _description;
        public const string ImagePathPropertyName = "ImagePath";
        private string _imagePath;
        public const string CategoryPropertyName = "Category";
        private string _category;
        public const string LeadTimePropertyName = "LeadTime";
        private string _leadTime;
        public const string LifecycleStatusPropertyName = "LifecycleStatus";
        private string _lifecycleStatus;
        public const string ManufacturerPropertyName = "Manufacturer";
        private string _manufacturer;
        public const string ManufacturerPartNumberPropertyName = "ManufacturerPartNumber";
        private string _manufacturerPartNumber;
        public const string MinPropertyName = "Min";
        private string _min;
        public const string MultPropertyName = "Mult";
        private string _mult;
        public const string ProductDetailUrlPropertyName = "ProductDetailUrl";
        private string _productDetailUrl;
        public const string ReelingPropertyName = "Reeling";
        private bool _reeling;
        public const string ROHSStatusPropertyName = "ROHSStatus";
        private string _rohsStatus;
        public const string UnitPricePropertyName = "UnitPrice";
        private string _unitPrice;
        public const string SuggestedReplacementPropertyName = "SuggestedReplacement";
        private string _suggestedReplacement;
        private RelayCommand<string> _openUrlCommand;
        private RelayCommand _openProductDetailCommand;

        OpenMouserViewModel _parent;

        public string MouserID
        {
            get { return _mouserID; }
            set { Set(StringTable.GetString(212574), ref _mouserID, value); }
        }

        public string Availability
        {
            get { return _availability; }
            set { Set(StringTable.GetString(212567), ref _availability, value); }
        }

        public string DataSheetUrl
        {
            get { return _dataSheetUrl; }
            set { Set(StringTable.GetString(212584), ref _dataSheetUrl, value); }
        }

        public string Description
        {
            get { return _description; }
            set { Set(StringTable.GetString(212605), ref _description, value); }
        }

        public string ImagePath
        {
            get { return _imagePath; }
            set { Set(StringTable.GetString(212593), ref _imagePath, value); }
        }

        public string Category
        {
            get { return _category; }
            set { Set(StringTable.GetString(212615), ref _category, value); }
        }

        public string LeadTime
        {
            get { return _leadTime; }
            set { Set(StringTable.GetString(212636), ref _leadTime, value); }
        }

        public string LifecycleStatus
        {
            get { return _lifecycleStatus; }
            set { Set(StringTable.GetString(212629), ref _lifecycleStatus, value); }
        }

        public string Manufacturer
        {
            get { return _manufacturer; }
            set { Set(StringTable.GetString(212645), ref _manufacturer, value); }
        }

        public string ManufacturerPartNumber
        {
            get { return _manufacturerPartNumber; }
            set { Set(StringTable.GetString(212662), ref _manufacturerPartNumber, value); }
        }

        public string Min
        {
            get { return _min; }
            set { Set(StringTable.GetString(212673), ref _min, value); }
        }

        public string Mult
        {
            get { return _mult; }
            set { Set(StringTable.GetString(212701), ref _mult, value); }
        }

        public string ProductDetailUrl
        {
            get { return _productDetailUrl; }
            set { Set(StringTable.GetString(212694), ref _productDetailUrl, value); }
        }

        public bool Reeling
        {
            get { return _reeling; }
            set { Set(StringTable.GetString(212711), ref _reeling, value); }
        }

        public string ROHSStatus
        {
            get { return _rohsStatus; }
            set { Set(StringTable.GetString(212735), ref _rohsStatus, value); }
        }

        public string UnitPrice
        {
            get { return _unitPrice; }
            set { Set(StringTable.GetString(212722), ref _unitPrice, value); }
        }

        public string SuggestedReplacement
        {
            get { return _suggestedReplacement; }
            set { Set(StringTable.GetString(212232), ref _suggestedReplacement, value); }
        }

        public MouserPart(OpenMouserViewModel parent, Renrano.Soap.Mouser.SearchAPI.MouserPart record)
        {
            this._parent = parent;

            MouserID = record.MouserPartNumber;
            Manufacturer = record.Manufacturer;
            ManufacturerPartNumber = record.ManufacturerPartNumber;
            Description = record.Description;

            ROHSStatus = record.ROHSStatus;
            Reeling = record.Reeling;

            // Strips every non-digit before parsing. For example, "1,234 In Stock" becomes 1234
            // and is shown with the counter suffix. An empty value, an unparsable value or a
            // number too large for int leaves 0.
            int availability = default;
            if (!record.Availability.IsEmpty())
                int.TryParse(Regex.Replace(record.Availability, @"[^\d]", ""), out availability);
            Availability = $"{availability}個";

            // Only the first price break is used, kept as its raw string. Without price breaks
            // UnitPrice stays null.
            if (record.PriceBreaks?.Any() == true)
            {
                UnitPrice = record.PriceBreaks[0].Price;
            }

            LeadTime = record.LeadTime;
            Category = record.Category;
            LifecycleStatus = record.LifecycleStatus;
            Min = record.Min;
            Mult = record.Mult;
            ProductDetailUrl = record.ProductDetailUrl;
            ImagePath = record.ImagePath;
            DataSheetUrl = record.DataSheetUrl;

            SuggestedReplacement = record.SuggestedReplacement;
        }

        /// <summary>
        /// Accepts "Detail" or "DataSheet". Any other argument, an empty URL or one that is not
        /// absolute http or https launches nothing.
        /// </summary>
        public RelayCommand<string> OpenUrlCommand
        {
            get
            {
                return _openUrlCommand ?? (_openUrlCommand = new RelayCommand<string>(arg =>
                {
                    switch (arg)
                    {
                        case "Detail":
                            if (ProductDetailUrl.IsEmpty() || !is_web_url(ProductDetailUrl))
                                return;
                            Process.Start(ProductDetailUrl, null);
                            break;
                        case "DataSheet":
                            if (DataSheetUrl.IsEmpty() || !is_web_url(DataSheetUrl))
                                return;
                            Process.Start(DataSheetUrl, null);
                            break;
                        default:
                            return;
                    }
                }));
            }
        }

        /// <summary>
        /// Requires an absolute URI whose scheme is http or https, so relative paths and file URIs
        /// return false.
        /// </summary>
        private static bool is_web_url(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Opens the detail dialog keyed by the part number attribute and MouserID, and disposes it
        /// when it closes. Only a true ShowDialog result copies the chosen attributes to the
        /// parent; nameof gives the field name "_importing_attributes" as the changed property.
        /// </summary>
        public RelayCommand OpenProductDetailCommand
        {
            get
            {
                return _openProductDetailCommand ?? (_openProductDetailCommand = new RelayCommand(() =>
                {
                    using (var dialog = new ProductDetailMixedDialog(DefinitionedAttribute.Mouser_Part_Number.ToString(), MouserID, _parent._importable_attributes))
                    {
                        if (dialog.ShowDialog() == true)
                        {
                            _parent._importing_attributes = dialog.ImportingAttributes().ToArray();
                            _parent.OnPropertyChanged(nameof(_parent._importing_attributes));
                        }
                    }
                }));
            }
        }
    }

    /// <summary>
    /// Converts one price break into a quantity, a decimal unit price and the total for that
    /// quantity.
    /// </summary>
    public class MouserPriceBreak : ObservableObject
    {
        public const string BreakQuantityPropertyName = "BreakQuantity";
        private int _breakQuantity;
        public const string TotalPricePropertyName = "TotalPrice";
        private decimal _totalPrice;
        public const string UnitPricePropertyName = "UnitPrice";
        private decimal _unitPrice;

        public int BreakQuantity
        {
            get { return _breakQuantity; }
            set { Set(StringTable.GetString(212298), ref _breakQuantity, value); }
        }

        public decimal TotalPrice
        {
            get { return _totalPrice; }
            set { Set(StringTable.GetString(212316), ref _totalPrice, value); }
        }

        public decimal UnitPrice
        {
            get { return _unitPrice; }
            set { Set(StringTable.GetString(212307), ref _unitPrice, value); }
        }

        public MouserPriceBreak(Pricebreak price)
        {
            // tempPrice starts at "0" so that an empty price string still parses to zero.
            BreakQuantity = price.Quantity;

            var tempPrice = "0";
            // Keeps digits, the decimal point and the '-', '?' and '+' characters, so currency
            // signs and thousands separators are dropped; "$1.25" becomes "1.25".
            if (!price.Price.IsEmpty())
                tempPrice = Regex.Replace(price.Price, @"[^-?\+?0-9.]", "");

            // decimal.Zero is the fallback passed to OrDefault.
            UnitPrice = tempPrice.OrDefault(decimal.Zero);

            // Total is quantity times unit price. For example, a break of 100 at "$0.25" gives
            // UnitPrice 0.25 and TotalPrice 25.00.
            TotalPrice = BreakQuantity * UnitPrice;
        }
    }
}
