/*
 * Runs a paged keyword search against the RS product summary service and exposes the results as
 * bindable state for a WPF dialog. SearchCommand and SiteChangedCommand lead into do_search.
 * do_search packs the keyword and ViewCount + 1 into delayer arguments and hands search_observee
 * and search_dispatchee to OnlineBomApiHelper.ObservableDelayer. search_observee makes the service
 * call and stores the response, or null, in the shared Args. search_dispatchee checks that
 * response through validate_search_out, then setup_parts turns each record into an RSPart and the
 * counters advance. The Locking properties and LockingMessage tell the view while a request is
 * pending.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Concurrency;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Threading;

using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Debug = Renrano.Utility.Debug;

namespace Renrano.UI.Dialog.PartsObjects
{
    public class OpenRSViewModel : ObservableObject, IDisposable
    {
        public const string SearchPropertyName = nameof(Search);
        private string search;
        
        public const string ResultCountPropertyName = nameof(ResultCount);
        /// <summary>
        /// Total rows reported by the service for the current keyword, taken from Paging.TotalRows.
        /// </summary>
        private int resultCount;
        
        public const string ViewCountPropertyName = nameof(ViewCount);
        /// <summary>
        /// Records received so far; do_search sends ViewCount + 1 with the keyword, and SearchedAll
        /// compares this value with ResultCount.
        /// </summary>
        private int viewCount;

        public const string PartsPropertyName = nameof(Parts);
        private ObservableCollection<RSPart> parts = new ObservableCollection<RSPart>();
        
        public const string SelectedPartPropertyName = nameof(SelectedPart);
        private RSPart selectedPart;
        
        public const string LockingCategoryPropertyName = nameof(LockingCategory);
        private bool lockingCategory = false;
        
        public const string LockingFilterPropertyName = nameof(LockingFilter);
        private bool lockingFilter = false;
        
        public const string LockingPartsPropertyName = nameof(LockingParts);
        private bool lockingParts = false;
        
        public const string LockingMessagePropertyName = nameof(LockingMessage);
        private string lockingMessage;
        
        public const string ErrorMessagePropertyName = nameof(ErrorMessage);
        private string errorMessage;
        
        public const string SearchedAllPropertyName = nameof(SearchedAll);
        private bool searchedAll;
        
        public const string NumSearchedWithTheKeywordPropertyName = nameof(NumSearchedWithTheKeyword);
        private int numSearchedWithTheKeyword;

        public string Search
        {
            get => this.search;
            set => this.Set(SearchPropertyName, ref this.search, value);
        }
        
        public int ResultCount
        {
            get => this.resultCount;
            set
            {
                this.Set(ResultCountPropertyName, ref this.resultCount, value);             
            }
        }
        
        public int ViewCount
        {
            get => this.viewCount;
            set
            {
                this.Set(ViewCountPropertyName, ref this.viewCount, value);
            }
        }

        public ObservableCollection<RSPart> Parts
        {
            get => this.parts;
            set => this.Set(PartsPropertyName, ref this.parts, value);
        }
        
        public RSPart SelectedPart
        {
            get => this.selectedPart;
            set => this.Set(SelectedPartPropertyName, ref this.selectedPart, value);
        }
        
        public bool LockingCategory
        {
            get => this.lockingCategory;
            set => this.Set(LockingCategoryPropertyName, ref this.lockingCategory, value);
        }
        
        public bool LockingFilter
        {
            get => this.lockingFilter;
            set => this.Set(LockingFilterPropertyName, ref this.lockingFilter, value);
        }
        
        public bool LockingParts
        {
            get => this.lockingParts;
            set => this.Set(LockingPartsPropertyName, ref this.lockingParts, value);
        }
        
        public string LockingMessage
        {
            get => this.lockingMessage;
            set => this.Set(LockingMessagePropertyName, ref this.lockingMessage, value);
        }
        
        public string ErrorMessage
        {
            get => this.errorMessage;
            set => this.Set(ErrorMessagePropertyName, ref this.errorMessage, value);
        }

        public bool SearchedAll
        {
            get => this.searchedAll;
            set => this.Set(SearchedAllPropertyName, ref this.searchedAll, value);
        }
        
        public int NumSearchedWithTheKeyword
        {
            get => this.numSearchedWithTheKeyword;
            set => this.Set(NumSearchedWithTheKeywordPropertyName, ref this.numSearchedWithTheKeyword, value);
        }

        private RelayCommand<string> searchCommand;
        public RelayCommand<string> SearchCommand => this.searchCommand ?? (this.searchCommand = new RelayCommand<string>(arg =>
        {
            // An argument equal to the localized reset-request text clears Search first, so
            // do_search takes its empty-keyword branch and empties the list instead of querying.
            if (arg == Renrano_.Message(LM.Message.RS_ALL_RESULTVIEW_RESET_REQUEST))
            {
                this.Search = string.Empty;
            }
            this.do_search();
        }));
        
        private RelayCommand siteChangedCommand;
        
        public RelayCommand SiteChangedCommand => this.siteChangedCommand ?? (this.siteChangedCommand = new RelayCommand(() => 
        {
            // setup runs first, so the new site's search starts from ViewCount 0 and sends 1 as
            // the second argument.
            this.setup();
            this.do_search();
        }));

        /// <summary>
        /// Last keyword that do_search went on to search; together with SearchedAll it stops a
        /// repeated search for the same keyword once every row is loaded.
        /// </summary>
        private string searchStrErrorCheck = string.Empty;
        
        /// <summary>
        /// Passed unchanged by each RSPart to its product detail dialog; null when the constructor
        /// gets no argument.
        /// </summary>
        public string[] _importable_attributes;

        /// <summary>
        /// Written by an RSPart after its detail dialog is confirmed, followed by a change
        /// notification under this field's name.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> _importing_attributes;

        public OpenRSViewModel(string[] importable_attributes = null)
        {
            this._importable_attributes = importable_attributes;
        }

        public void setup()
        {
            this.Parts.Clear();
            this.NumSearchedWithTheKeyword = this.ResultCount = this.ViewCount = 0;
            this.ErrorMessage = this.searchStrErrorCheck = string.Empty;

            this.SearchedAll = false;
        }

        public void do_search()
        {
            var keyword = this.Search ?? string.Empty;

            // An empty keyword never reaches the service: the list and ResultCount are cleared,
            // but ViewCount and the remembered keyword are left as they are.
            if (string.IsNullOrEmpty(keyword))
            {
                this.Parts.Clear();
                this.ResultCount = 0;
                return;
            }

            // A new keyword is remembered and searched; the same keyword is searched again only
            // while SearchedAll is false.
            if (this.searchStrErrorCheck != keyword)
            {
                this.searchStrErrorCheck = keyword;
            }
            else if (this.SearchedAll)
            {
                return;
            }
            
            // search_observee expects exactly this layout: the keyword string followed by a boxed
            // int, here 1 on a fresh search or 51 after 50 rows.
            var args = new ObservableDelayer.Args
                       {
                            args = new object[]
                                   {
                                        keyword,
                                        this.ViewCount + 1,
                                   },
                       };

            // The list stays locked under the searching message until the dispatch side unlocks
            // it.
            this.LockingParts = true;
            this.LockingMessage = Renrano_.Message(LM.Message.SEARCHING);
            
            OnlineBomApiHelper.ObservableDelayer.SetCallback(this.search_observee, this.search_dispatchee, args);
        }
        
        private void search_observee(ObservableDelayer.Args e)
        {
            // Arguments not in the two-element layout built by do_search return without setting
            // returnvalue or callback.
            if (((object[])e.args).Count() != 2)
            {
                return;
            }
            
            if (!(((object[])e.args).FirstOrDefault() is string keyword))
            {
                return;
            }

            // Unboxing cast; do_search stores an int in this slot.
            var count = (int)((object[])e.args)[1];

            try
            {
                e.returnvalue = Soap.RS.RSAPI.GetProductSummary(keyword, count, true, false);
                e.callback = true;
            }
            catch (Exception ex)
            {
                // A failing call is logged and reported as a null result with callback still set,
                // so the dispatch side runs and validate_search_out shows the read-failed message.
                Debug.Logger.Default.Out(ex.ToString());
                e.returnvalue = null;
                e.callback = true;
            }
        }

        private void search_dispatchee(ObservableDelayer.Args e)
        {
            // Set before validation, so it holds on every path out of this method.
            e.terminated = true;

            // A null or differently typed return value becomes null here and is rejected by
            // validate_search_out.
            var result = e.returnvalue as Soap.RS.GetProductSummariesResp;

            if (!this.validate_search_out(result))
            {
                this.LockingParts = false;
                return;
            }

            this.LockingParts = true;

            this.setup_parts(result);

            this.NumSearchedWithTheKeyword++;
            this.ResultCount = result.Paging.TotalRows;
            this.ViewCount += result.ProductSummaryRecordCollection.Count;
            // With TotalRows 120 and ViewCount 120 this becomes true, and do_search stops calling
            // for the same keyword; ViewCount 100 leaves it false.
            this.SearchedAll = this.ResultCount <= this.ViewCount;
        }
        
        private bool validate_search_out(Soap.RS.GetProductSummariesResp result)
        {
            // The failure message stays in LockingMessage; the caller unlocks the list.
            if (result == null)
            {
                this.LockingMessage = Renrano_.Message(LM.Message.RS_ALL_RESULT_READ_FAILED);
                return false;
            }

            // Any non-null response clears the searching message and unlocks the list, even when
            // it is rejected below.
            this.LockingMessage = null;
            this.LockingParts = false;

            // The empty-result message only applies to the first page; later pages with no rows
            // fall through to the paging check, and one without a list adds nothing.
            if (this.Parts.Count != 0 && result.ProductSummaryRecordCollection == null)
                return false;

            // With nothing listed yet, a missing paging block, a zero total or a missing record
            // list all count as no match.
            if (this.Parts.Count == 0
                && (result.Paging == null || result.Paging.TotalRows == 0 || result.ProductSummaryRecordCollection == null))
            {
                this.ErrorMessage = Renrano_.Message(LM.Message.RS_ALL_RESULT_NOT_FOUND);
                return false;
            }

            // Both null record-list cases have returned by now. TotalRows 120 with ViewCount 50
            // and 50 new records gives 120 > 100, so the split message shows and the page is still
            // accepted.
            if (result.Paging.TotalRows > this.ViewCount + result.ProductSummaryRecordCollection.CountOrZero())
            {
                this.ErrorMessage = Renrano_.Message(LM.Message.RS_ALL_RESULT_SPLITTED);
                return true;
            }

            // The last page clears any earlier split or not-found message.
            this.ErrorMessage = null;
            return true;
        }
        
        private void setup_parts(Soap.RS.GetProductSummariesResp result)
        {
            // Notifies bindings of a ResultCountDisplay name before the records are added.
            this.OnPropertyChanged("ResultCountDisplay");
            
            foreach (var rec in result.ProductSummaryRecordCollection)
            {
                // The first null record ends the loop, so no record after it is added.
                if (rec == null) break;
                
                var part = new RSPart(this, rec);
                // Inserting at index 0 reverses the batch and places it above earlier rows:
                // records A, B, C appear as C, B, A.
                this.Parts.Insert(0, part);
            }

            this.LockingParts = false;
        }

        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);

            if (propertyName == NumSearchedWithTheKeywordPropertyName && this.NumSearchedWithTheKeyword > 0)
            {
                this.setup();
            }
        }

        public void Dispose()
        {
            // Removes whatever filter was set on the default collection view of Parts, which every
            // binding to that collection shares.
            CollectionViewSource.GetDefaultView(this.Parts).Filter = null;
        }
    }
}
