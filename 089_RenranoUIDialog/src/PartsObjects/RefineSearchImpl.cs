/*
 * Holds the state of a refine-search panel for a parent SearchImpl: the facet groups in
 * RefineItems, result counts and messages, two search-option toggles and visibility flags, each
 * setter raising before/after change notifications. Selections in the Refine groups named
 * Manufacturers and Packages become ID sets through GetManufacturersFilter and GetPackagesFilter.
 * apply_filter reruns the parent search and then stores the non-empty sets in refineFilter, which
 * get_refine_filter uses as a fallback when a group has no selection. Reset, apply and
 * more-results commands, and changes to either search option, all lead into apply_filter, which
 * does nothing when GetParent<SearchImpl> returns null.
 */
using Prism.Commands;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Policy;
using System.Windows;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "RefineSearchImpl", Namespace = "http://schema.vendor.example/2011")]
    public partial class RefineSearchImpl : VisualBase
    {
        /// <summary>
        /// Last applied ID sets, keyed by the Manufacturers or Packages name. It has no DataMember,
        /// so it is not serialized, and DataContract deserialization skips field initializers;
        /// get_refine_filter and the reset command's can-execute check test it for null.
        /// </summary>
        private Dictionary<string, HashSet<int>> refineFilter { get; set; } = new Dictionary<string, HashSet<int>>();


		#region Constructor

        public RefineSearchImpl()
		{   
		}

		[OnDeserialized]
		void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
		{   
		}

		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();
		}

		#endregion


        #region Properties

        [DataMember]
        public virtual string BreadcrumbList
        {
            get
            {
                return _BreadcrumbList;
            }
            set
            {
                // The null guard means assigning null while the value is already null still raises
                // both notifications; only an equal non-null value is skipped.
                if (_BreadcrumbList != null && _BreadcrumbList.Equals(value)) return;
                OnBeforePropertyChanged(BreadcrumbListPropertyName, this);
                _BreadcrumbList = value;
                OnAfterPropertyChanged(BreadcrumbListPropertyName, this);
            }
        }
        /// <summary>
        /// ResultCount.
        /// </summary>
        [DataMember]
        public virtual int ResultCount
        {
            get
            {
                return _ResultCount;
            }
            set
            {
                if (_ResultCount.Equals(value)) return;
                OnBeforePropertyChanged(ResultCountPropertyName, this);
                _ResultCount = value;
                OnAfterPropertyChanged(ResultCountPropertyName, this);
            }
        }

        /// <summary>
        /// ResultLimit.
        /// </summary>
        [DataMember]
        public virtual int? ResultLimit
        {
            get
            {
                return _ResultLimit;
            }
            set
            {
                // As with the string properties, null over null is not skipped, while 5 over 5
                // returns early.
                if (_ResultLimit != null && _ResultLimit.Equals(value)) return;
                OnBeforePropertyChanged(ResultLimitPropertyName, this);
                _ResultLimit = value;
                OnAfterPropertyChanged(ResultLimitPropertyName, this);
            }
        }

        /// <summary>
        /// ErrorMessage.
        /// </summary>
        [DataMember]
        public virtual string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                if (_ErrorMessage != null && _ErrorMessage.Equals(value)) return;
                OnBeforePropertyChanged(ErrorMessagePropertyName, this);
                _ErrorMessage = value;
                OnAfterPropertyChanged(ErrorMessagePropertyName, this);
            }
        }

        /// <summary>
        /// WarningMessage.
        /// </summary>
        [DataMember]
        public virtual string WarningMessage
        {
            get
            {
                return _WarningMessage;
            }
            set
            {
                if (_WarningMessage != null && _WarningMessage.Equals(value)) return;
                OnBeforePropertyChanged(WarningMessagePropertyName, this);
                _WarningMessage = value;
                OnAfterPropertyChanged(WarningMessagePropertyName, this);
            }
        }

        /// <summary>
        /// RefineItems.
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<Refine> RefineItems
        {
            get
            {
                // Created lazily, so readers such as get_refine_filter never see null. Only the
                // after-change notification is raised here, with no before-change call.
                if( null == _RefineItems )
                {
					_RefineItems = new ObservableCollection<Refine>();
                    OnAfterPropertyChanged(RefineItemsPropertyName, this);
				}
                return _RefineItems;
            }
            set
            {
                if (_RefineItems != null && _RefineItems.Equals(value)) return;
                OnBeforePropertyChanged(RefineItemsPropertyName, this);
                _RefineItems = value;
                OnAfterPropertyChanged(RefineItemsPropertyName, this);
            }
		}

		#endregion

		#region Tree Properties

		public SearchOption_EolType SearchOption_Eol
		{
			get { return _SearchOption_Eol; }
			set
			{
				// Enum comparison skips same-value writes, so OnAfterPropertyChanged, and with it
				// the reset and re-search, runs only on a real change.
				if (value == _SearchOption_Eol) return;
				OnBeforePropertyChanged("SearchOption_Eol", this);
				_SearchOption_Eol = value;
				OnAfterPropertyChanged("SearchOption_Eol", this);
			}
		}

		public SearchOption_StandardType SearchOption_Standard
		{
			get { return _SearchOption_Standard; }
			set
			{
				if (value == _SearchOption_Standard) return;
				OnBeforePropertyChanged("SearchOption_Standard", this);
				_SearchOption_Standard = value;
				OnAfterPropertyChanged("SearchOption_Standard", this);
			}
		}

		/// <summary>
		/// None (-1) is the starting value of both option fields and differs from the 0 and 1
		/// members.
		/// </summary>
		public enum SearchOption_StandardType
		{
			None = -1,
			Standard = 1,
			NonStandard = 0
		}
		public enum SearchOption_EolType
		{
			None = -1,
			OnSale = 0,
			Eol = 1
		}
		public Visibility RefineVisibility
		{
			get { return _RefineVisibility; }
			set
			{
				if (value == _RefineVisibility) return;
				OnBeforePropertyChanged("RefineVisibility", this);
				_RefineVisibility = value;
				OnAfterPropertyChanged("RefineVisibility", this);
			}
		}

		public Visibility NeedUpdateVisibility
		{
			get { return _NeedUpdateVisibility; }
			set
			{
				if (value == _NeedUpdateVisibility) return;
				OnBeforePropertyChanged("NeedUpdateVisibility", this);
				_NeedUpdateVisibility = value;
				OnAfterPropertyChanged("NeedUpdateVisibility", this);
			}
		}

        public Visibility VisibleCCM2
        {
            get { return _VisibleCCM2; }
            set
            {
                if (value.Equals(_VisibleCCM2)) return;
                OnBeforePropertyChanged(VisibleCCM2PropertyName, this);
                _VisibleCCM2 = value;
                OnAfterPropertyChanged(VisibleCCM2PropertyName, this);
            }
        }

        #endregion


        #region Properties Name



		/// <summary>
		///     The property name for the "SearchOption_Eol" property.
		/// </summary>
		public const string SearchOption_EolPropertyName = "SearchOption_Eol";
		/// <summary>
		///     The property name for the "SearchOption_Standard" property.
		/// </summary>
		public const string SearchOption_StandardPropertyName = "SearchOption_Standard";

		/// <summary>
		///     The property name for the "RefineVisibility" property.
		/// </summary>
		public const string RefineVisibilityPropertyName = "RefineVisibility";

		/// <summary>
		///     The property name for the "NeedUpdateVisibility" property.
		/// </summary>
		public const string NeedUpdateVisibilityPropertyName = "NeedUpdateVisibility";

        /// <summary>
        ///     The property name for the "VisibleCCM2" property.
        /// </summary>
        public const string VisibleCCM2PropertyName = "VisibleCCM2";

        /// <summary>
        /// These values are the Refine.Name keys matched in get_refine_filter.
        /// nameof(Manufacturers) in apply_filter yields the same text, so refineFilter keys match
        /// them.
        /// </summary>
        const string Manufacturers = "Manufacturers";
        const string Packages = "Packages";

        #endregion



        private string _BreadcrumbList;

        
        private int _ResultCount;

        private int? _ResultLimit;

        private string _ErrorMessage;

        private string _WarningMessage;

        private ObservableCollection<Refine> _RefineItems;

        private Visibility _VisibleCCM2 = Visibility.Collapsed;

	    private SearchOption_EolType _SearchOption_Eol = SearchOption_EolType.None;
		private SearchOption_StandardType _SearchOption_Standard = SearchOption_StandardType.None;

	    private Visibility _RefineVisibility;
	    private Visibility _NeedUpdateVisibility = Visibility.Collapsed;

		#region RelayCommands
		/// <summary>
		/// Built once on first access and cached in resetAllCommand.
		/// </summary>
		public RelayCommand ResetAllCommand =>
            resetAllCommand
            ?? ( resetAllCommand = new RelayCommand(
            () =>
            {
	            
				// If any group has a selected item, each group's own reset is run. The remembered
				// refineFilter is cleared only when nothing is selected.
				if(this.RefineItems.Where(refine => refine.Items.Where(o=>o.IsSelected).Any()).Any() )
				{
                    foreach ( var item in this.RefineItems )
				    {
                        item.ResetCommand.Execute(null);
				    }
	            }
				else
				{
			        // Clearing first means apply_filter reruns the search with empty filters. With
			        // no selections, apply_filter then leaves refineFilter empty.
			        this.refineFilter.Clear();
			        this.apply_filter();
				}
            },
            () =>
            {
				// The command can run when there are live selections or a non-empty remembered
				// filter, the two cases its execute branch handles.
				if( RefineItems.Where(refine => refine.Items.Where(o => o.IsSelected).Any()).Any())
				{		            
                return true;
                }
				if(refineFilter != null && refineFilter.Any())
				{
					return true;
				}
				return false;
            } ) );
        private RelayCommand resetAllCommand;
        public RelayCommand ApplyFiltersCommand =>
            applyFiltersCommand
            ?? ( applyFiltersCommand = new RelayCommand(
            () =>
            {
                this.apply_filter();
            } ) );
        private RelayCommand applyFiltersCommand;
        public RelayCommand MoreSearchCommand =>
            more_searchCommand
            ?? ( more_searchCommand = new RelayCommand(
            () =>
            {
                this.more_search();
            },
            () =>
            {
                return this.can_more_search();
            } ) );
        private RelayCommand more_searchCommand;

        #endregion

        /// <summary>
        /// Runs after every property notification. base is called first so normal change handling
        /// happens before the reset below.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender);
			// Only the two search-option changes trigger the reset; the other properties pass
			// through.
			if( propertyName.EqualsAny( new object[] { nameof( SearchOption_Eol ), nameof( SearchOption_Standard ) } ) )
			{
				// UnSelected runs ResetAllCommand; the clear and apply_filter that follow then run
				// whichever branch it took.
				UnSelected();

	            this.refineFilter.Clear();
	            this.apply_filter();
			}
        }

        /// <summary>
        /// Sets the parent before returning, because apply_filter, can_more_search and more_search
        /// all look up the SearchImpl through GetParent.
        /// </summary>
        public static RefineSearchImpl LoadView(Entity parent)
        {
            var model = new RefineSearchImpl();
            model.SetParent(parent);
			model.UpdateCheck();
            return model;
        }

        /// <summary>
        /// Manufacturers의 Filter Parameter생성
        /// </summary>
        /// <returns></returns>
        public IEnumerable<int> GetManufacturersFilter()
        {
            return this.get_refine_filter(Manufacturers);
        }

        /// <summary>
        /// Packages의 Filter Parameter생성
        /// </summary>
        /// <returns></returns>
        public IEnumerable<int> GetPackagesFilter()
        {
            return this.get_refine_filter(Packages);
        }

        /// <summary>
        /// Combines the selected IDs of every group whose Name equals key. Example: nothing
        /// selected and refineFilter["Manufacturers"] = {3, 7} returns {3, 7}; selecting ID 5
        /// returns {5}. When no group has that name, the result is empty even if IDs are
        /// remembered.
        /// </summary>
        private IEnumerable<int> get_refine_filter(string key)
        {
            HashSet<int> filter = new HashSet<int>();

            foreach (var refine in this.RefineItems)
            {
                if (refine.Name != key) continue;

                foreach (var item in refine.Items.Where(o => o.IsSelected))
                {
	                 filter.Add(item.ID);
                }

                // The fallback is checked after each matching group, so remembered IDs are added
                // only while no group with this key has contributed a selection.
                if ( !filter.Any( ) )
				{
					if ( this.refineFilter == null ) continue;

					if ( this.refineFilter.ContainsKey( key ) == false ) continue;

					foreach ( var id in this.refineFilter[ key ] )
					{
						filter.Add( id );
					}
				}
            }
            return filter;
        }

        private void apply_filter()
        {
            var search = this.GetParent<SearchImpl>();
            if (search != null)
            {
                // The search runs before refineParam is built, so refineFilter still holds the
                // previous sets while DoSearch executes.
                search.DoSearch();

                var refineParam = new Dictionary<string, HashSet<int>>();

                var manufacturers = this.GetManufacturersFilter();
                if (manufacturers.Any()) refineParam.Add(nameof(Manufacturers), new HashSet<int>(manufacturers));

                var packages = this.GetPackagesFilter();
                if (packages.Any()) refineParam.Add(nameof(Packages), new HashSet<int>(packages));

                // An empty result leaves refineFilter unchanged. It is emptied only through the
                // Clear calls in the reset command and OnAfterPropertyChanged.
                if (refineParam.Any()) this.refineFilter = refineParam;
            }
        }

        private bool can_more_search( )
        {
            var search = this.GetParent<SearchImpl>();
            if (search != null)
            {
                // More results are offered only when the pager shows fewer than the total.
                // Example: Limit 100, TotalCount 250 gives true; Limit 250, TotalCount 250 gives
                // false.
                if( search.Pager.Limit < search.Pager.TotalCount )
                {
					// A Limit of exactly 300 disables the command even when TotalCount is larger,
					// such as 1000.
					return search.Pager.Limit != 300;
                }
            }
			return false;

		}

        private void more_search()
        {
            var search = this.GetParent<SearchImpl>();
            if (search != null)
            {
				// The pager is adjusted before apply_filter, so the DoSearch call inside it runs
				// with the new pager state.
				search.Pager.SetMoreSearchAgain();
	            this.apply_filter();
            }
        }

        /// <summary>
        /// The null-conditional call is only a guard, since the ResetAllCommand getter always
        /// creates the command.
        /// </summary>
        public void UnSelected()
		{
							
            this.ResetAllCommand?.Execute(null);

		}

		/// <summary>
		/// Both flags are set back to Collapsed first, so a repeated call with UseCCM off hides
		/// VisibleCCM2 again.
		/// </summary>
		public void UpdateCheck()
        {
			this.VisibleCCM2 = Visibility.Collapsed;
            this.NeedUpdateVisibility = Visibility.Collapsed;
			if (GlobalFlag.Instance.UseCCM)
			{
				this.VisibleCCM2 = Visibility.Visible;
			}
        }
    }
}
