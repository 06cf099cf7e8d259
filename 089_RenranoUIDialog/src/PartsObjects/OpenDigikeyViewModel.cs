/*
 * Drives a dialog for browsing and searching DigiKey parts through DigikeyAPI, and exposes
 * bindable state for a category tree, parametric filters, a parts list and pane lock flags. Each
 * request follows the same path: a public method builds a KeywordSearchRequest (none for the
 * category list), locks panes and passes an observee/dispatchee pair to
 * OnlineBomApiHelper.ObservableDelayer.SetCallback. The observee calls the API and stores either
 * the response or a 429 marker in the args, and the dispatchee checks it with validate_status_code
 * and validate_search_out before rebuilding the collections. _filter_data holds the request behind
 * the last accepted result and is the state that apply_category, apply_filter and the reset
 * command build on. setup starts everything by loading the top-level categories.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Windows;
using Renrano.Soap;
using Renrano.Soap.DigiKey;
using Renrano.Soap.DigiKey.DkApiSolutionsv3;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Log;
using Renrano.Utility.Wpf;
using static System.LM;

namespace Renrano.UI.Dialog.PartsObjects {
    public partial class OpenDigikeyViewModel : ObservableObject {
        /// <summary>
        /// HTTP 429 Too Many Requests. When an observee catches a per-minute or per-day rate-limit
        /// exception, it stores this value in place of a response, so the dispatchee's status check
        /// receives a status code rather than a response object.
        /// </summary>
        private const HttpStatusCode TooManyRequests = (HttpStatusCode)429;

        /// <summary>
        /// Set from the constructor argument, which defaults to null.
        /// </summary>
        public string[] _importable_attributes;
        public IEnumerable<KeyValuePair<string, string>> _importing_attributes;

        /// <summary>
        /// The request behind the last accepted keyword, category or filter result. apply_category
        /// reuses its keywords, apply_filter extends it, and ResetAll clears its parametric
        /// filters. It is null before any keyword search and after the search text is emptied, and
        /// apply_filter does nothing while it is null.
        /// </summary>
        private KeywordSearchRequest _filter_data;

        /// <summary>
        /// Each bindable property below pairs a name constant with a backing field and writes
        /// through base.Set using that name.
        /// </summary>
        public const string SearchPropertyName = "Search";
        private string _search = null;
        /// <summary>
        /// Search スプライシング プロパティ
        /// </summary>
        public string Search {
            get => _search;
            set => base.Set(SearchPropertyName, ref _search, value);
        }

        public const string BreadcrumbListPropertyName = "BreadcrumbList";
        private string _breadcrumb_list = null;
        /// <summary>
        /// BreadcrumbList スプライシング プロパティ
        /// </summary>
        public string BreadcrumbList {
            get => _breadcrumb_list;
            set => base.Set(BreadcrumbListPropertyName, ref _breadcrumb_list, value);
        }
        
        public const string ResultCountPropertyName = "ResultCount";
        private int _result_count = 0;
        /// <summary>
        /// ResultCount スプライシング プロパティ
        /// </summary>
        public int ResultCount {
            get => _result_count;
            set => base.Set(ResultCountPropertyName, ref _result_count, value);
        }

        public const string FiltersPropertyName = "Filters";
        private ObservableCollection<DigikeyFilter> _filters = new ObservableCollection<DigikeyFilter>();
        /// <summary>
        /// Filters スプライシング プロパティ
        /// </summary>
        public ObservableCollection<DigikeyFilter> Filters {
            get => _filters;
            set => base.Set(FiltersPropertyName, ref _filters, value);
        }

        public const string CategoriesPropertyName = "Categories";
        private ObservableCollection<DigikeyCategory> _categories = new ObservableCollection<DigikeyCategory>();
        /// <summary>
        /// Categories スプライシング プロパティ
        /// </summary>
        public ObservableCollection<DigikeyCategory> Categories {
            get => _categories;
            set => base.Set(CategoriesPropertyName, ref _categories, value);
        }

        public const string PartsPropertyName = "Parts";
        private ObservableCollection<DigikeyPart> _parts = new ObservableCollection<DigikeyPart>();
        /// <summary>
        /// Parts スプライシング プロパティ
        /// </summary>
        public ObservableCollection<DigikeyPart> Parts {
            get => _parts;
            set => base.Set(PartsPropertyName, ref _parts, value);
        }

        public const string SelectedPartPropertyName = "SelectedPart";
        private DigikeyPart _selected_part = null;
        /// <summary>
        /// SelectedPart スプライシング プロパティ
        /// </summary>
        public DigikeyPart SelectedPart {
            get => _selected_part;
            set => base.Set(SelectedPartPropertyName, ref _selected_part, value);
        }

        /// <summary>
        /// Locking flags are set to true before a request is queued. validate_search_out clears all
        /// three once a non-null response arrives, and dispatchers then re-lock whichever panes
        /// have nothing new to show.
        /// </summary>
        public const string LockingCategoryPropertyName = "LockingCategory";
        private bool _locking_category = false;
        /// <summary>
        /// LockingCategory スプライシング プロパティ
        /// </summary>
        public bool LockingCategory {
            get => _locking_category;
            set => base.Set(LockingCategoryPropertyName, ref _locking_category, value);
        }

        public const string LockingFilterPropertyName = "LockingFilter";
        private bool _locking_filter = false;
        /// <summary>
        /// LockingFilter スプライシング プロパティ
        /// </summary>
        public bool LockingFilter {
            get => _locking_filter;
            set => base.Set(LockingFilterPropertyName, ref _locking_filter, value);
        }

        public const string LockingPartsPropertyName = "LockingParts";
        private bool _locking_parts = false;
        /// <summary>
        /// LockingParts スプライシング プロパティ
        /// </summary>
        public bool LockingParts {
            get => _locking_parts;
            set => base.Set(LockingPartsPropertyName, ref _locking_parts, value);
        }

        /// <summary>
        /// Shows the searching text while a request is pending, the connection-error text when the
        /// response is null, and null once any response arrives.
        /// </summary>
        public const string LockingMessagePropertyName = "LockingMessage";
        private string _locking_message = null;
        /// <summary>
        /// LockingMessage スプライシング プロパティ
        /// </summary>
        public string LockingMessage {
            get => _locking_message;
            set => base.Set(LockingMessagePropertyName, ref _locking_message, value);
        }
        
        /// <summary>
        /// Set to the no-result text when a search returns no products or the category list is
        /// empty; set to null when results are present.
        /// </summary>
        public const string ErrorMessagePropertyName = "ErrorMessage";
        private string _error_message = null;
        /// <summary>
        /// ErrorMessage スプライシング プロパティ
        /// </summary>
        public string ErrorMessage {
            get => _error_message;
            set => base.Set(ErrorMessagePropertyName, ref _error_message, value);
        }
        
        /// <summary>
        /// Set to 300 after the category list or a keyword search is loaded, and to NaN after a
        /// category search succeeds.
        /// </summary>
        public const string MinWidth_categoryPropertyName = "MinWidth_category";
        private double _min_width_category = 0;
        /// <summary>
        /// MinWidth_category スプライシング プロパティ
        /// </summary>
        public double MinWidth_category {
            get => _min_width_category;
            set => base.Set(MinWidth_categoryPropertyName, ref _min_width_category, value);
        }
        
        public const string GridLength_categoryPropertyName = "GridLength_category";
        private string _grid_length_category = null;
        /// <summary>
        /// GridLength_category スプライシング プロパティ
        /// </summary>
        public string GridLength_category {
            get => _grid_length_category; 
            set => base.Set(GridLength_categoryPropertyName, ref _grid_length_category, value);
        }

        public const string GridLength_partPropertyName = "GridLength_part";
        private string _grid_length_part = null;
        /// <summary>
        /// GridLength_part スプライシング プロパティ
        /// </summary>
        public string GridLength_part {
            get => _grid_length_part;
            set => base.Set(GridLength_partPropertyName, ref _grid_length_part, value);
        }

        /// <summary>
        /// The three search-option flags are read only when apply_category or apply_filter builds a
        /// request; each flag that is true adds its SearchOptions name to the request.
        /// </summary>
        public const string SearchOption_InStockPropertyName = "SearchOption_InStock";
        private bool _search_option_in_stock = false;
        /// <summary>
        /// SearchOption_InStock スプライシング プロパティ
        /// </summary>
        public bool SearchOption_InStock {
            get => _search_option_in_stock;
            set => base.Set(SearchOption_InStockPropertyName, ref _search_option_in_stock, value);
        }

        public const string SearchOption_LeadFreePropertyName = "SearchOption_LeadFree";
        private bool _search_option_lead_free = false;
        /// <summary>
        /// SearchOption_LeadFree スプライシング プロパティ
        /// </summary>
        public bool SearchOption_LeadFree {
            get => _search_option_lead_free;
            set => base.Set(SearchOption_LeadFreePropertyName, ref _search_option_lead_free, value);
        }

        public const string SearchOption_RoHSCompliantPropertyName = "SearchOption_RoHSCompliant";
        private bool _search_option_rohs_compliant = false;
        /// <summary>
        /// SearchOption_RoHSCompliant スプライシング プロパティ
        /// </summary>
        public bool SearchOption_RoHSCompliant {
            get => _search_option_rohs_compliant;
            set => base.Set(SearchOption_RoHSCompliantPropertyName, ref _search_option_rohs_compliant, value);
        }

        /// <summary>
        /// Rebuilt by setup_parts from result.CustomColumns() on every parts refresh.
        /// </summary>
        public const string CustomColumnsPropertyName = "CustomColumns";
        private ObservableCollection<DigikeyParameter> _custom_columns = new ObservableCollection<DigikeyParameter>();
        /// <summary>
        /// CustomColumns スプライシング プロパティ
        /// </summary>
        public ObservableCollection<DigikeyParameter> CustomColumns {
            get => _custom_columns;
            set => base.Set(CustomColumnsPropertyName, ref _custom_columns, value);
        }

        public const string PricesCurrencyPropertyName = "PricesCurrency";
        private string _prices_currency = null;
        /// <summary>
        /// PricesCurrency スプライシング プロパティ
        /// </summary>
        public string PricesCurrency {
            get => _prices_currency;
            set => base.Set(PricesCurrencyPropertyName, ref _prices_currency, value);
        }

        /// <summary>
        /// Visible only when setup_filters produced at least one filter, and collapsed whenever the
        /// category list is rebuilt.
        /// </summary>
        public const string FiltersVisibilityPropertyName = "FiltersVisibility";
        private Visibility _filters_visibility = Visibility.Collapsed;
        /// <summary>
        /// FiltersVisibility スプライシング プロパティ
        /// </summary>
        public Visibility FiltersVisibility {
            get => _filters_visibility;
            set => base.Set(FiltersVisibilityPropertyName, ref _filters_visibility, value);
        }

        /// <summary>
        /// setup_parts resets this to 100 after every parts refresh.
        /// </summary>
        public const string UnitPriceWidthPropertyName = "UnitPriceWidth";
        private double _unit_price_width = 100;
        /// <summary>
        /// UnitPriceWidth スプライシング プロパティ
        /// </summary>
        public double UnitPriceWidth {
            get => _unit_price_width;
            set => base.Set(UnitPriceWidthPropertyName, ref _unit_price_width, value);
        }

        /// <summary>
        /// The "clear" argument empties the search text first, so do_search then takes its
        /// empty-text branch and reloads the category list. Any other argument, null included,
        /// searches the current text.
        /// </summary>
        private RelayCommand<string> _search_command;
        /// <summary>
        /// Search RelayCommand を取得します。
        /// </summary>
        public RelayCommand<string> SearchCommand => _search_command ??
            (_search_command = new RelayCommand<string>((arg) => {
                switch (arg) {
                    case "clear":
                    Search = string.Empty;
                    break;
                }
                do_search();
            }));

        private RelayCommand _reset_all_command;
        /// <summary>
        /// ResetAll RelayCommand を取得します。
        /// </summary>
        public RelayCommand ResetAllCommand => _reset_all_command ??
            (_reset_all_command = new RelayCommand(
                () => {
                // True when any filter has a selected item. Those selections are local only, so
                // pressing the command resets them through each filter's ResetCommand and sends no
                // request.
                bool f_applied = Filters.Where(filter => filter.Items.Where(o => o.IsSelected).Any()).Any();
                if (f_applied) {
                    foreach (DigikeyFilter filter in Filters) {
                        filter.ResetCommand.Execute(null);
                    }
                }
                else {
                    // With nothing selected locally, the active filters exist only in
                    // _filter_data. Dropping its ParametricFilters and re-running apply_filter
                    // searches again with taxonomy, keywords and options alone.
                    if (_filter_data?.Filters != null) {
                        _filter_data.Filters.ParametricFilters = null;
                    }
                    // apply_filter returns at once when _filter_data is null, so on a fresh dialog
                    // this branch does nothing.
                    apply_filter();
                }
                },
                () => {
                // The command is enabled while any filter item is selected or the last request
                // still carries parametric filters.
                bool f_applied = Filters.Where(filter => filter.Items.Where(o => o.IsSelected).Any()).Any();
                if (f_applied) {
                    return true;
                }
                KeywordSearchRequest param = _filter_data;
                // The loop runs at most once. It acts as an if that returns true when _filter_data
                // has a non-empty ParametricFilters list.
                while (param?.Filters != null) {
                    if (param.Filters.ParametricFilters.Tap().Any()) {
                        return true;
                    }
                    break;
                }
                return false;
                }));

        /// <summary>
        /// This command has no can-execute check; apply_filter guards itself against a missing
        /// _filter_data.
        /// </summary>
        private RelayCommand _apply_filters_command;
        /// <summary>
        /// ApplyFilters RelayCommand を取得します。
        /// </summary>
        public RelayCommand ApplyFiltersCommand => _apply_filters_command ??
            (_apply_filters_command = new RelayCommand(
                () => apply_filter()
            ));

        public OpenDigikeyViewModel(string[] importable_attributes = null) {
            _importable_attributes = importable_attributes;
        }

        /// <summary>
        /// Entry point for the dialog. It zeroes the result count, sets the category column width
        /// and queues the top-level category request.
        /// </summary>
        public void setup() {
            ResultCount = 0;
            MinWidth_category = 300;
            do_search_categories();
        }

        /// <summary>
        /// With text, queues a keyword search for up to 50 records and locks all three panes. With
        /// empty text, it forgets the last request and reloads the category list, returning before
        /// the log call so that only keyword searches are logged from here.
        /// </summary>
        public void do_search() {
            if (Search.LengthOrZero() != 0) {
                KeywordSearchRequest _search_param = new KeywordSearchRequest {
                    CacheTag = CacheTags.find_keywords,
                    Keywords = this.Search,
                    RecordCount = 50
                };
                ObservableDelayer.Args args = new ObservableDelayer.Args {
                    args = new object[] { _search_param }
                };
                LockingCategory = true;
                LockingFilter = true;
                LockingParts = true;
                LockingMessage = Renrano_.Message(LM.Message.searching);
                // The args object carries the request to the observee and the response back to the
                // dispatchee through returnvalue.
                OnlineBomApiHelper.ObservableDelayer.SetCallback(search_observee, search_dispatchee, args);
            }
            else {
                _filter_data = null;
                do_search_categories();
                return;
            }
            Renrano.Utility.Log.Logger.DigiKeySearchByKeyword(Search, null, null);
        }

        /// <summary>
        /// Returns without setting the callback flag when the args hold no KeywordSearchRequest.
        /// Rate-limit exceptions become the 429 marker; any other exception is written to the debug
        /// log and leaves a null return value, which validate_search_out reports as a connection
        /// error.
        /// </summary>
        private void search_observee(ObservableDelayer.Args e) {
            KeywordSearchRequest _search_param = e.args?.FirstOrDefault() as KeywordSearchRequest;
            if (_search_param == null) {
                return;
            }

            try {
                e.returnvalue = DigikeyAPI.Search(_search_param);
                e.callback = true;
            }
            catch (WebTooManyRequestsPerMinuteException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            }
            catch (WebTooManyRequestsPerDayException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            }
            catch (Exception err) {
                Renrano.Utility.Debug.Logger.Default.Out(err.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        /// <summary>
        /// terminated is set first so it is recorded even when the status check returns early.
        /// </summary>
        private void search_dispatchee(ObservableDelayer.Args e) {
            e.terminated = true;
            if (!this.validate_status_code(e.returnvalue)) {
                return;
            }

            KeywordSearchResponse response = e.returnvalue as KeywordSearchResponse;
            if (this.validate_search_out(response)) {
                // validate_search_out has just unlocked every pane. Filters and parts are locked
                // again until the code below decides there is something to show.
                LockingFilter = true;
                LockingParts = true;
                this.setup_category(response.LimitedTaxonomy);
                this.ResultCount = response.ProductsCount;
                this.MinWidth_category = 300;
                // Stored before the count check, so a later category pick reuses these keywords
                // even when no parts are shown yet.
                _filter_data = e.args?.FirstOrDefault() as KeywordSearchRequest;
                // Filters and parts are filled only when DigiKey returned fewer products than
                // requested. For example, 49 products for RecordCount 50 fills both and unlocks
                // all panes, while 50 products leaves only the category list usable, so the user
                // must narrow by category.
                if (_filter_data != null && response.Products.Count < _filter_data.RecordCount) {
                    this.setup_filters(response);
                    this.setup_parts(response);
                    LockingCategory = false;
                    LockingFilter = false;
                    LockingParts = false;
                }
            }
            else {
                LockingFilter = true;
                LockingParts = true;
            }
        }

        /// <summary>
        /// Sends no request object; search_categories_observee ignores args and calls
        /// DigikeyAPI.Categories.
        /// </summary>
        public void do_search_categories() {
            ObservableDelayer.Args args = new ObservableDelayer.Args();
            LockingCategory = true;
            LockingFilter = true;
            LockingParts = true;
            LockingMessage = Renrano_.Message(LM.Message.searching);
            OnlineBomApiHelper.ObservableDelayer.SetCallback(search_categories_observee, search_categories_dispatchee, args);

            Renrano.Utility.Log.Logger.DigiKeySearchByKeyword(
                null,
                "CATEGORIES",
                null);
        }

        private void search_categories_observee(ObservableDelayer.Args e) {
            try {
                e.returnvalue = DigikeyAPI.Categories();
                e.callback = true;
            }
            catch (WebTooManyRequestsPerMinuteException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            }
            catch (WebTooManyRequestsPerDayException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            }
            catch (Exception err) {
                Renrano.Utility.Debug.Logger.Default.Out(err.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        /// <summary>
        /// On success, filters and parts stay locked because only categories are shown. ResultCount
        /// becomes the sum of category product counts; for example, counts of 120 and 30 give 150.
        /// </summary>
        private void search_categories_dispatchee(ObservableDelayer.Args e) {
            e.terminated = true;
            if (!this.validate_status_code(e.returnvalue)) {
                return;
            }

            CategoriesResponse response = e.returnvalue as CategoriesResponse;
            // validate_search_out accepts a CategoriesResponse only when both its ProductCount and
            // its category list are non-zero.
            if (this.validate_search_out(response)) {
                LockingFilter = true;
                LockingParts = true;
            }
            else {
                LockingFilter = true;
                LockingParts = true;
                return;
            }

            this.ResultCount = this.setup_category(response.Categories);
            MinWidth_category = 300;
        }

        /// <summary>
        /// Builds a new request from the last keywords, the selected category's taxonomy ID and the
        /// ticked search options, then queues it. The category pane stays unlocked while the
        /// request runs, unlike the other searches.
        /// </summary>
        public void apply_category(DigikeyCategory category) {
            if (category == null) {
                return;
            }
            ObservableDelayer.Args args = new ObservableDelayer.Args();

            KeywordSearchRequest _clean_request = new KeywordSearchRequest() {
                CacheTag = CacheTags.find_keywords_and_filtered,
                Keywords = string.Empty,
                RecordCount = 50
            };
            // _param refers to the same object as _clean_request.
            KeywordSearchRequest _param = _clean_request;
            if (_filter_data != null) {
                _param.Keywords = _filter_data.Keywords;
            }
            // The walk stops at the first top-level subtree that contains the category. If no node
            // matches, this code sets no taxonomy filter on the request.
            foreach (DigikeyCategory item in this.Categories) {
                if (this.set_search_category_keyword(item, category, _param)) {
                    break;
                }
            }

            var search_user_options = new List<string>();
            {
                if (this.SearchOption_InStock) {
                    search_user_options.Add(SearchOptions.InStock.ToString());
                }
                if (this.SearchOption_LeadFree) {
                    search_user_options.Add(SearchOptions.LeadFree.ToString());
                }
                if (this.SearchOption_RoHSCompliant) {
                    search_user_options.Add(SearchOptions.RoHSCompliant.ToString());
                }
                // An empty option list is sent as null rather than as an empty list.
                _param.SearchOptions = search_user_options.Any() ? search_user_options : null;
            }
            args.args = new[] { _param };

            LockingCategory = false;
            LockingFilter = true;
            LockingParts = true;
            LockingMessage = Renrano_.Message(LM.Message.searching);
            OnlineBomApiHelper.ObservableDelayer.SetCallback(apply_category_observee, apply_category_dispatchee, args);

            // Logs the keywords from the previous request and the description built during the
            // category walk.
            Renrano.Utility.Log.Logger.DigiKeySearchByKeyword(
                _filter_data?.Keywords,
                _description_from_category,
                string.Join(", ", search_user_options));
        }
        /// <summary>
        /// Log text built by set_search_category_keyword and reused by apply_filter's log call.
        /// </summary>
        private string _description_from_category;
        /// <summary>
        /// Depth-first search comparing each node with the target using ==. On a match it sets a
        /// one-ID taxonomy filter on search_input and returns true. Each non-matching node
        /// overwrites the description with its own name plus "カテゴリを", and the match appends its
        /// name. For parent P with children A (a leaf) and then B (the target), the result is
        /// "AカテゴリをB", so the prefix is the last non-matching node visited, not always the parent.
        /// </summary>
        private bool set_search_category_keyword(DigikeyCategory source, DigikeyCategory category, KeywordSearchRequest search_input) {
            if (source == category) {
                search_input.Filters = new Filters {
                    TaxonomyIds = new List<int>() { source.ID.ToInteger() }
                };
                // If the very first node checked matches, the name is appended to whatever text
                // the field still holds from an earlier call.
                this._description_from_category += source.Name;
                return true;
            }
            else {
                this._description_from_category = $"{source.Name}カテゴリを";
            }

            // Only child items that are DigikeyCategory instances are searched; any other item
            // types are skipped.
            foreach (DigikeyCategory child in source.Items.OfType<DigikeyCategory>()) {
                if (this.set_search_category_keyword(child, category, search_input)) {
                    return true;
                }
            }

            return false;
        }

        private void apply_category_observee(ObservableDelayer.Args e) {
            KeywordSearchRequest _search_param = e.args?.FirstOrDefault() as KeywordSearchRequest;
            if (_search_param == null) {
                return;
            }

            try {
                e.returnvalue = DigikeyAPI.Search(_search_param);
                e.callback = true;
            }
            catch (WebTooManyRequestsPerMinuteException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            }
            catch (WebTooManyRequestsPerDayException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            }
            catch (Exception err) {
                Renrano.Utility.Debug.Logger.Default.Out(err.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        /// <summary>
        /// On success, fills filters and parts and lets the category column size itself via NaN.
        /// The request becomes _filter_data only after validation passes, so a failed category
        /// search keeps the previous request.
        /// </summary>
        private void apply_category_dispatchee(ObservableDelayer.Args e) {
            e.terminated = true;
            if (!this.validate_status_code(e.returnvalue)) {
                return;
            }

            KeywordSearchResponse response = e.returnvalue as KeywordSearchResponse;
            if (!this.validate_search_out(response)) {
                return;
            }
            this.setup_filters(response);
            this.setup_parts(response);

            MinWidth_category = double.NaN;
            _filter_data = e.args?.FirstOrDefault() as KeywordSearchRequest;
        }

        /// <summary>
        /// Extends the last accepted request rather than starting fresh. It keeps keywords, record
        /// count and taxonomy IDs, sends an empty manufacturer list, and keeps earlier parametric
        /// filters while appending every selected item. For example, a previous filter (P1,V1) plus
        /// newly selected value V2 of parameter P2 sends [(P1,V1),(P2,V2)].
        /// </summary>
        public void apply_filter() {
            if (this._filter_data == null) {
                return; // 初期状態
            }

            ObservableDelayer.Args args = new ObservableDelayer.Args();

            KeywordSearchRequest _param = new KeywordSearchRequest {
                CacheTag = CacheTags.find_keywords_and_filtered,
                Keywords = this._filter_data.Keywords,
                RecordCount = this._filter_data.RecordCount
            };
            var _custom_parametric_filter = new List<ParametricFilter>();
            var _search_user_options = new List<string>();
            {
                var _current = this._filter_data.Filters;
                if (_current != null) {
                    _param.Filters = new Filters {
                        TaxonomyIds = this._filter_data.Filters.TaxonomyIds,
                        ManufacturerIds = new List<int>()
                    };
                    if (this._filter_data.Filters.ParametricFilters != null) { 
                        _custom_parametric_filter.AddRange(this._filter_data.Filters.ParametricFilters);
                    }
                }
                else {
                    // Without earlier filters, an empty Filters object is created so that
                    // ParametricFilters can be assigned below.
                    _param.Filters = new Filters();
                }
            }
            // Starts as null. Appending to null yields just the appended text, so items "10uF" and
            // "X7R" build "10uF, X7R, ".
            string print = null;
            foreach (DigikeyFilter f in this.Filters) {
                foreach (DigikeyFilterItem item in f.Items.Where(o => o.IsSelected)) {
                    _custom_parametric_filter.Add(new ParametricFilter {
                        ParameterId = f.ID,
                        ValueId = item.ID
                    });
                    print += $"{item.Name}, ";
                }
            }
            if (this.SearchOption_InStock) {
                _search_user_options.Add(SearchOptions.InStock.ToString());
            }
            if (this.SearchOption_LeadFree) {
                _search_user_options.Add(SearchOptions.LeadFree.ToString());
            }
            if (this.SearchOption_RoHSCompliant) {
                _search_user_options.Add(SearchOptions.RoHSCompliant.ToString());
            }
            if (_search_user_options.Any()) {
                _param.SearchOptions = _search_user_options;
            }
            else {
                _param.SearchOptions = null;
            }

            // Always assigned, even when the list is empty.
            _param.Filters.ParametricFilters = _custom_parametric_filter;
            args.args = new[] { _param };

            // Unlike apply_category, the category pane is locked as well while filters are
            // applied.
            LockingCategory = true;
            LockingFilter = true;
            LockingParts = true;
            LockingMessage = Renrano_.Message(LM.Message.searching);
            OnlineBomApiHelper.ObservableDelayer.SetCallback(apply_filter_observee, apply_filter_dispatchee, args);

            Renrano.Utility.Log.Logger.DigiKeySearchByKeyword(
                this._filter_data.Keywords,
                this._description_from_category,
                print += string.Join(", ", _search_user_options));
        }

        private void apply_filter_observee(ObservableDelayer.Args e) {
            KeywordSearchRequest _search_param = e.args?.FirstOrDefault() as KeywordSearchRequest;
            if (_search_param == null) {
                return;
            }

            try {
                e.returnvalue = DigikeyAPI.Search(_search_param);
                e.callback = true;
            }
            catch (WebTooManyRequestsPerMinuteException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            }
            catch (WebTooManyRequestsPerDayException) {
                e.returnvalue = TooManyRequests;
                e.callback = true;
            }
            catch (Exception err) {
                Renrano.Utility.Debug.Logger.Default.Out(err.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        /// <summary>
        /// Storing the sent request makes its parametric filters the base for the next
        /// apply_filter. setup_filters rebuilds the filter items without setting IsSelected, so the
        /// applied values live in _filter_data from then on.
        /// </summary>
        private void apply_filter_dispatchee(ObservableDelayer.Args e) {
            e.terminated = true;
            if (!this.validate_status_code(e.returnvalue)) {
                return;
            }

            KeywordSearchResponse response = e.returnvalue as KeywordSearchResponse;
            if (!this.validate_search_out(response)) {
                return;
            }
            this.setup_filters(response);

            this.setup_parts(response);
            _filter_data = e.args?.FirstOrDefault() as KeywordSearchRequest;
        }

        /// <summary>
        /// Used after a keyword search. Clears categories, parts and filters, resets the breadcrumb
        /// and hides the filter pane, then adds one category per child of the returned taxonomy; a
        /// null taxonomy leaves the list empty.
        /// </summary>
        private void setup_category(LimitedTaxonomy categories) {
            this.Categories.Clear();
            this.Parts.Clear();
            this.Filters.Clear();
            this.BreadcrumbList = Renrano_.Message(LM.String.all_categories);
            this.FiltersVisibility = Visibility.Collapsed;
            if (categories == null) {
                return;
            }

            foreach (LimitedTaxonomy item in categories.Children) {
                DigikeyCategory new_item = new DigikeyCategory(item, false);
                Categories.Add(new_item);
            }
        }

        /// <summary>
        /// Used for the category list. It clears the same state as the other overload and returns
        /// the sum of ProductCount over the categories, or 0 when the list is null.
        /// </summary>
        private int setup_category(List<Category> categories) {
            int count = 0;

            this.Categories.Clear();
            this.Parts.Clear();
            this.Filters.Clear();
            this.BreadcrumbList = Renrano_.Message(LM.String.all_categories);
            this.FiltersVisibility = Visibility.Collapsed;
            if (categories == null) {
                return count;
            }

            foreach (Category item in categories) {
                DigikeyCategory new_item = new DigikeyCategory(item);
                Categories.Add(new_item);
                count += item.ProductCount;
            }

            return count;
        }

        private void setup_filters(KeywordSearchResponse result) {
            this.Filters.Clear();
            {
                string first_category = null;
                // The breadcrumb shows a category path only when the taxonomy has exactly one
                // child. With several children it reads as the all-categories text followed by " >
                // " and nothing else.
                int current_level = result.LimitedTaxonomy.Children.Count;
                int level_limit = 1;
                if (current_level == level_limit) {
                    first_category = result.LimitedTaxonomy.Children[0].GetCategoryString(" > ");
                }
                this.BreadcrumbList = $"{Renrano_.Message(LM.String.all_categories)} > {first_category}";
            }
            this.ResultCount = result.ProductsCount;

            // Each filter option becomes one DigikeyFilter keyed by ParameterId, with one item per
            // value keyed by ValueId, in response order.
            foreach (LimitedParameter filter_option in result.FilterOptions) {
                DigikeyFilter new_filter = new DigikeyFilter {
                    ID = filter_option.ParameterId,
                    Name = filter_option.Parameter,
                };

                foreach (ValuePair value in filter_option.Values) {
                    DigikeyFilterItem item = new DigikeyFilterItem {
                        ID = value.ValueId,
                        Name = value.Value,
                    };
                    new_filter.Items.Add(item);
                }
                this.Filters.Add(new_filter);
            }

            if (this.Filters.Any()) {
                this.FiltersVisibility = Visibility.Visible;
            }
            else {
                this.FiltersVisibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Clears parts and rebuilds the custom columns from the response. A change notification
        /// for Parts is raised after the columns are rebuilt and before any part is added.
        /// </summary>
        private void setup_parts(KeywordSearchResponse result) {
            this.Parts.Clear();
            this.CustomColumns.Clear();

            foreach (PidVid custom_column in result.CustomColumns().Tap()) {
                this.CustomColumns.Add(new DigikeyParameter {
                    ID = custom_column.ParameterId,
                    Name = custom_column.Parameter
                });
            }
            OnPropertyChanged(nameof(Parts));

            string currency_code = null;
            {
                // The currency comes from the host application only when it implements
                // IRenranoApplication. Otherwise parts are built with a null currency code.
                if (System.Windows.Application.Current is IRenranoApplication current) {
                    // Only the currency code is used; the other out values are discarded.
                    current.GetDigikeyLocal(
                       out string lang,
                       out currency_code,
                       out string os_currency,
                       out string credential);
                }
            }

            foreach (Product part in result.Products) {
                // Each part receives this view model along with the currency code, which may be
                // null.
                DigikeyPart new_part = new DigikeyPart(this, part, currency_code);
                this.Parts.Add(new_part);
            }

            this.UnitPriceWidth = 100;
        }

        /// <summary>
        /// Returns false for a null response after showing the connection error, and leaves the
        /// lock flags as the request set them. Any non-null response clears the message and unlocks
        /// all panes before its content is checked, so callers must re-lock panes themselves. A
        /// search response needs at least one product; a categories response needs a non-zero
        /// product count and at least one category. Any other type passes.
        /// </summary>
        private bool validate_search_out(object result) {
            if (result == null) {
                this.LockingMessage = Renrano_.Message(LM.Message.error_connecting);
                return false;
            }
            this.LockingMessage = null;
            this.LockingCategory = false;
            this.LockingFilter = false;
            this.LockingParts = false;

            switch (result) {
                case KeywordSearchResponse search:
                if (search.Products == null || search.Products.Count == 0) {
                    this.ErrorMessage = Renrano_.Message(LM.Message.no_result);
                    return false;
                }
                else {
                    this.ErrorMessage = null;
                }
                break;
                case CategoriesResponse categories:
                if (categories.ProductCount != 0 && categories.Categories.Count != 0) {
                    this.ErrorMessage = null;
                }
                else {
                    this.ErrorMessage = Renrano_.Message(LM.Message.no_result);
                    return false;
                }
                break;
            }
            return true;
        }
    }
}
