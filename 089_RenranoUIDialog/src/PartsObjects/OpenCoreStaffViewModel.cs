/*
 * Runs a paged part search against the CoreStaff API for the dialog. do_search checks the keyword,
 * advances the page number and gives a shared ObservableDelayer two callbacks: search_observee,
 * which calls the API and stores the outcome in the args, and search_dispatchee, which applies it.
 * The dispatch step validates the response, turns each record into a CoreStaffPart row and updates
 * the result, view and search counters that decide whether more pages remain. setup clears that
 * state, and it runs before a fresh search when the site changes or when certain notified
 * properties change. LockingParts and LockingMessage mark the list as busy while a request is
 * outstanding.
 */
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Windows.Data;
using Message = System.LM.Message;

namespace Renrano.UI.Dialog.PartsObjects {
    public partial class OpenCoreStaffViewModel : ObservableObject, IDisposable {
        public const string SearchPropertyName = "Search";
        public const string ResultCountPropertyName = "ResultCount";
        public const string ViewCountPropertyName = "ViewCount";
        public const string PageCountPropertyName = "PageCount";
        public const string PartsPropertyName = "Parts";
        public const string SelectedPartPropertyName = "SelectedPart";
        public const string LockingCategoryPropertyName = "LockingCategory";
        public const string LockingFilterPropertyName = "LockingFilter";
        public const string LockingPartsPropertyName = "LockingParts";
        public const string LockingMessagePropertyName = "LockingMessage";
        public const string ErrorMessagePropertyName = "ErrorMessage";
        public const string SearchOption_InStockPropertyName = "SearchOption_InStock";
        public const string SearchOption_RoHSCompliantPropertyName = "SearchOption_RoHSCompliant";
        public const string SearchedAllPropertyName = "SearchedAll";
        public const string UnitPriceWidthPropertyName = "UnitPriceWidth";
        public const string NumSearchedWithTheKeywordPropertyName = "NumSearchedWithTheKeyword";

        /// <summary>
        /// HTTP 429 Too Many Requests. search_observee stores it when either rate-limit exception
        /// is caught, so that outcome reaches the dispatch step as a status code rather than as a
        /// result.
        /// </summary>
        private const HttpStatusCode TooManyRequests = (HttpStatusCode)429;

        /// <summary>
        /// The attributes, which default to null, are passed on to each row's product-detail
        /// dialog.
        /// </summary>
        public OpenCoreStaffViewModel(string[] importable_attributes = null) {
            _importable_attributes = importable_attributes;
        }

        /// <summary>
        /// Empties the list, the counters, the error text and last_search, and clears SearchedAll.
        /// As a result, the next do_search counts as a new keyword and requests page 1.
        /// </summary>
        public void setup() {
            Parts.Clear();
            NumSearchedWithTheKeyword = ResultCount = ViewCount = PageCount = 0;
            ErrorMessage = last_search = String.Empty;
            SearchedAll = false;
        }

        /// <summary>
        /// A null or empty keyword clears the list and the page and result counts, then stops. If
        /// the keyword equals last_search and SearchedAll is already true, nothing happens, so
        /// repeating a search only fetches further pages while results remain.
        /// </summary>
        public void do_search() {
            var search = Search;
            if (search == null) {
                search = String.Empty;
            }
            if (String.IsNullOrEmpty(search)) {
                Parts.Clear();
                PageCount = ResultCount = 0;
                return;
            }
            if (last_search != search) {
                last_search = search;
            } else if (SearchedAll) {
                return;
            }
            // The page number is incremented before it is packed with the keyword. After setup
            // this sends page 1, and the next call with the same keyword sends page 2.
            var args = new ObservableDelayer.Args { args = new object[] { search, ++PageCount } };
            // The list stays busy, with a progress message, until the dispatch step clears
            // LockingParts.
            LockingParts = true;
            LockingMessage = Renrano_.Message(Message.MWS00436);

            OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, args);
        }

        /// <summary>
        /// Expects exactly two args: the keyword string and the page as a boxed int. With anything
        /// else it returns without setting callback. Each page requests a single record. Both
        /// rate-limit exceptions yield status 429, while any other exception is logged and yields
        /// null.
        /// </summary>
        private void search_observee(ObservableDelayer.Args e) {
            if (((object[])e.args).Count() != 2) { return; }
            if ((((object[])e.args).FirstOrDefault() as string) is not { } search) { return; }

            var page = (int)((object[])e.args)[1];
            var page_size = 1;
            try {
                e.returnvalue = Soap.CoreStaff.CoreStaffAPI.Search(search, page, page_size);
                e.callback = true;
            } catch (WebTooManyRequestsPerMinuteException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            } catch (WebTooManyRequestsPerDayException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            } catch (Exception ex) {
                Logger.Default.Out($"{ex}");
                e.returnvalue = null;
                e.callback = true;
            }
        }

        /// <summary>
        /// Marks the delayed operation as terminated, then stops at the first failed check and
        /// releases LockingParts. On success it adds the rows, counts one more search, takes the
        /// total from resultCnt and adds the page's record count to ViewCount. With a total of 3,
        /// SearchedAll becomes true after three one-record pages.
        /// </summary>
        private void search_dispatchee(ObservableDelayer.Args e) {
            e.terminated = true;
            if (!validate_status_code(e.returnvalue)) { LockingParts = false; return; }
            var result = e.returnvalue as Soap.CoreStaff.SearchAPI.ResultParts;

            if (!validate_search_out(result)) { LockingParts = false; return; }
            LockingParts = true;
            setup_parts(result);
            NumSearchedWithTheKeyword++;
            ResultCount = result.resultCnt.Value;
            ViewCount += result.stockList.Count();
            SearchedAll = ResultCount <= ViewCount;
        }

        /// <summary>
        /// A null result sets one message in LockingMessage and fails. Otherwise the busy state is
        /// cleared first. If rows are already listed, a missing stockList fails. If none are
        /// listed, a list that is missing, empty or has a null first entry resets PageCount and
        /// sets a message. With a total of 10, ViewCount 4 and one new record, 10 &gt; 5, so
        /// ErrorMessage is set; when the total has been reached, PageCount returns to zero and the
        /// message clears.
        /// </summary>
        private bool validate_search_out(Soap.CoreStaff.SearchAPI.ResultParts result) {
            if (result == null) {
                LockingMessage = Renrano_.Message(Message.MWS00434);
                return false;
            }

            LockingMessage = null;
            LockingParts = false;
            if (Parts.Count != 0 && result.stockList == null) { return false; }
            if (Parts.Count == 0) {
                if (result.stockList == null || result.stockList.Count == 0 || result.stockList[0] == null) {
                    PageCount = 0;
                    ErrorMessage = Renrano_.Message(Message.MWS00196);
                    return false;
                }
            }

            if (result.resultCnt > (ViewCount + result.stockList.CountOrZero())) {
                ErrorMessage = Renrano_.Message(Message.MWS00195);
            } else {
                PageCount = 0;
                ErrorMessage = null;
            }
            return true;
        }

        /// <summary>
        /// Raises a string-table notification before adding rows. Each record is inserted at index
        /// 0, so newer rows appear above older ones. A null record ends the loop, and the records
        /// after it are not added. The price column then widens from its initial 90 to 100.
        /// </summary>
        private void setup_parts(Soap.CoreStaff.SearchAPI.ResultParts result) {
            OnPropertyChanged(StringTable.GetString(221948));
            foreach (var record in result.stockList) {
                if (record == null) { break; }
                var part = new CoreStaffPart(this, record);
                Parts.Insert(0, part);
            }
            UnitPriceWidth = 100;
            LockingParts = false;
        }

        private int _page_count = 0;
        public int PageCount {
            get => _page_count; set { Set(StringTable.GetString(221735), ref _page_count, value); }
        }

        private string _search;
        public string Search {
            get => _search; set { Set(StringTable.GetString(221698), ref _search, value); }
        }

        private int _result_count;
        public int ResultCount {
            get => _result_count; set { Set(StringTable.GetString(221725), ref _result_count, value); }
        }

        private int _view_count;
        public int ViewCount {
            get => _view_count; set { Set(StringTable.GetString(221713), ref _view_count, value); }
        }

        /// <summary>
        /// Created once here and then cleared rather than replaced, so the default view that
        /// Dispose reads is for this same collection.
        /// </summary>
        private ObservableCollection<CoreStaffPart> _parts = new ObservableCollection<CoreStaffPart>();
        public ObservableCollection<CoreStaffPart> Parts {
            get => _parts; set { Set(StringTable.GetString(221757), ref _parts, value); }
        }

        private CoreStaffPart _selected_part;
        public CoreStaffPart SelectedPart {
            get => _selected_part; set { Set(StringTable.GetString(221751), ref _selected_part, value); }
        }

        private bool _locking_category;
        public bool LockingCategory {
            get => _locking_category; set { Set(StringTable.GetString(221768), ref _locking_category, value); }
        }

        private bool _locking_filter;
        public bool LockingFilter {
            get => _locking_filter; set { Set(StringTable.GetString(221784), ref _locking_filter, value); }
        }

        private bool _locking_parts;
        public bool LockingParts {
            get => _locking_parts; set { Set(StringTable.GetString(221802), ref _locking_parts, value); }
        }

        private string _locking_message;
        public string LockingMessage {
            get => _locking_message; set { Set(StringTable.GetString(221823), ref _locking_message, value); }
        }

        private string _error_message;
        public string ErrorMessage {
            get => _error_message; set { Set(StringTable.GetString(221838), ref _error_message, value); }
        }

        private bool _search_option_in_stock;
        public bool SearchOption_InStock {
            get => _search_option_in_stock; set { Set(StringTable.GetString(221827), ref _search_option_in_stock, value); }
        }

        private bool _search_option_rohs_compliant;
        public bool SearchOption_RoHSCompliant {
            get => _search_option_rohs_compliant; set { Set(StringTable.GetString(221868), ref _search_option_rohs_compliant, value); }
        }

        private bool _searched_all;
        public bool SearchedAll {
            get => _searched_all; set { Set(StringTable.GetString(221875), ref _searched_all, value); }
        }

        private double _unit_price_width = 90;
        public double UnitPriceWidth {
            get => _unit_price_width; set { Set(StringTable.GetString(221895), ref _unit_price_width, value); }
        }

        /// <summary>
        /// One string-table argument empties Search first, and do_search's empty-keyword path then
        /// clears the list. Any other argument searches with the current keyword.
        /// </summary>
        private RelayCommand<string> _search_command;
        public RelayCommand<string> SearchCommand {
            get {
                if (_search_command == null) {
                    _search_command = new RelayCommand<string>(arg => {
                        if (arg == StringTable.GetString(221494)) {
                            Search = String.Empty;
                        }
                        do_search();
                    });
                }
                return _search_command;
            }
        }
        /// <summary>
        /// The keyword of the last page request. setup empties it so that the same keyword is
        /// treated as new.
        /// </summary>
        private string last_search = String.Empty;
        /// <summary>
        /// Extends every property notification. One name calls setup, but only after at least one
        /// successful search for the keyword. Two other names call setup and then start a fresh
        /// search.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName) {
            base.RaisePropertyChanged(propertyName);

            if (propertyName == StringTable.GetString(221455)) {
                if (NumSearchedWithTheKeyword > 0) {
                    setup();
                }
                return;
            }
            if (propertyName == StringTable.GetString(221446) || propertyName == StringTable.GetString(221459)) {
                setup();
                do_search();
            }
        }

        /// <summary>
        /// Restarts the current keyword from page 1 after the site changes.
        /// </summary>
        private RelayCommand _site_changed_command;
        public RelayCommand SiteChangedCommand {
            get {
                if (_site_changed_command == null) {
                    _site_changed_command = new RelayCommand(() => {
                        setup();
                        do_search();
                    });
                }
                return _site_changed_command;
            }
        }

        private int _num_searched_with_the_keyword;
        public int NumSearchedWithTheKeyword {
            get => _num_searched_with_the_keyword; set { Set(StringTable.GetString(221910), ref _num_searched_with_the_keyword, value); }
        }

        /// <summary>
        /// Removes any filter from the default collection view of Parts and leaves the rows
        /// themselves in place.
        /// </summary>
        public void Dispose() {
            var collectionViewSource = CollectionViewSource.GetDefaultView(Parts);
            collectionViewSource.Filter = null;
        }

        /// <summary>
        /// Offered to each row's product-detail dialog. CoreStaffPart writes the accepted selection
        /// to _importing_attributes before it notifies this model.
        /// </summary>
        public string[] _importable_attributes;
        public IEnumerable<KeyValuePair<string, string>> _importing_attributes;
    }
}
