/*
 * Base view model for the part-assignment grids. It holds the assignable rows, the selected and
 * previewed row, the column headers, and a text filter applied to the WPF default collection view
 * of the rows. Subclasses fill the columns in _load_impl, add rows, then call Initialize, which
 * picks the filter types from the visible columns. Filter UI events arrive as strings through
 * FilterCommand and are routed to _do_filter, which builds a SearchEngine for the text.
 * _view_filter_update then installs _after_filter as the view's predicate or removes it. Setters
 * announce changes through OnBeforePropertyChanged and OnAfterPropertyChanged.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using Renrano;
    using Renrano.Utility.Extension;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Xml.Serialization;
    using Renrano.Utility;
    using Renrano.Utility.Command;
    using Renrano.Utility.Extension;

    /// <summary>
    /// AssignObjectImpl
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AssignObjectImpl", Namespace="http://schema.vendor.example/2011")]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::Renrano.UI.Dialog.PartsObjects.AssignFootprintImpl))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::Renrano.UI.Dialog.PartsObjects.AssignFootprintImpl))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::Renrano.UI.Dialog.PartsObjects.AssignSymbolImpl))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::Renrano.UI.Dialog.PartsObjects.AssignSymbolImpl))]
    [global::System.Xml.Serialization.XmlInclude(typeof(global::Renrano.UI.Dialog.PartsObjects.AssignLibraryImpl))]
    [global::System.Runtime.Serialization.KnownTypeAttribute(typeof(global::Renrano.UI.Dialog.PartsObjects.AssignLibraryImpl))]
    public class AssignObjectImpl : global::Renrano.UI.Dialog.PartsObjects.MementoBase
    {	
    	private bool _showNoneAssigned;
    	
    	private ObservableCollection<ObjectForAssigningObject> _assignableObjects;
    	
    	private ObjectForAssigningObject _selectedAssignableObject;
    	
    	private ObservableCollection<GridViewColumnHeaderModel> _attributes;
    	
    	/// <summary>
    	/// Exposed by GetAllMetas; nothing in this class adds to it.
    	/// </summary>
    	protected System.Collections.Generic.List<string> _all_metas = new System.Collections.Generic.List<string>();
    	public const string FilterTypePropertyName = "FilterType";
    	
    	private string _filterType;

    	public const string FilterTypesPropertyName = "FilterTypes";
    	
    	private List<string> _filterTypes;
    	
    	public const string FilterTextPropertyName = "FilterText";
    	
    	/// <summary>
    	/// STRING_ALL is the value that means no text filter; _do_filter turns an empty entry back
    	/// into it.
    	/// </summary>
    	private string _filterText = PdeCommon.STRING_ALL;

    	/// <summary>
    	/// Built from FilterText only when that text is not STRING_ALL; while null, rows are not
    	/// matched on text.
    	/// </summary>
    	private SearchEngine _filter_engine;
    	
    	private ICommand _filter_command;
    	
    	/// <summary>
    	/// Text the filter was last applied with. _do_filter compares against it to skip repeat
    	/// work, and setting it to null forces the next run.
    	/// </summary>
    	private string _last_filter_text = PdeCommon.STRING_ALL;

        /// <summary>
        /// Initializes a new instance of the <see cref="AssignObjectImpl"/> class.
        /// </summary>
        public AssignObjectImpl()
        {
        }
        
        /// <summary>
        /// Gets or sets ShowNoneAssigned
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual bool ShowNoneAssigned
        {
            get
            {
                return this._showNoneAssigned;
            }
            set
            {
                // This setter does not touch the view itself; UpdateFilter or InitializeFilter
                // must be called for the view to apply the new value.
                if (this._showNoneAssigned.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ShowNoneAssigned", this);
                    this._showNoneAssigned = value;
                    this.OnAfterPropertyChanged("ShowNoneAssigned", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<ObjectForAssigningObject> AssignableObjects
        {
            get
            {
                // Created on first read and announced, so a first read returns an empty collection
                // rather than null.
                if (this._assignableObjects == null)
                {
                    this._assignableObjects = new ObservableCollection<ObjectForAssigningObject>();
                    OnAfterPropertyChanged("AssignableObjects", this);
                }
                return this._assignableObjects;
            }
            set
            {
                // ObservableCollection compares by reference, so notifications fire only when a
                // different instance is assigned or when the field is still null.
                if (((this._assignableObjects == null) 
                            || (this._assignableObjects.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("AssignableObjects", this);
                    this._assignableObjects = value;
                    this.OnAfterPropertyChanged("AssignableObjects", this);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets SelectedAssignableObject
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObjectForAssigningObject SelectedAssignableObject
        {
            get
            {
                return this._selectedAssignableObject;
            }
            set
            {
                // Notifications fire when the field is null or Equals reports a change, so
                // assigning null twice in a row notifies both times.
                if (((this._selectedAssignableObject == null) 
                            || (this._selectedAssignableObject.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("SelectedAssignableObject", this);
                    this._selectedAssignableObject = value;
                    this.OnAfterPropertyChanged("SelectedAssignableObject", this);
                }
            }
        }
        
        /// <summary>
        /// Gets or sets CustomAttributes
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public virtual ObservableCollection<GridViewColumnHeaderModel> CustomAttributes
        {
            get
            {
                if (this._attributes == null)
                {
                    this._attributes = new ObservableCollection<GridViewColumnHeaderModel>();
                    // Notifications for this property use the name "Attributes", not
                    // "CustomAttributes".
                    OnAfterPropertyChanged("Attributes", this);
                }
                return this._attributes;
            }
            set
            {
                if (((this._attributes == null) 
                            || (this._attributes.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Attributes", this);
                    this._attributes = value;
                    this.OnAfterPropertyChanged("Attributes", this);
                }
            }
        }

        public ObjectForAssigningObject PreviewAssignableObject
        {
            get
            {
                return this._assignableOrigin;
            }
            set
            {
                // Unlike the other setters, this one notifies on every assignment, even when the
                // value is the same.
                this.OnBeforePropertyChanged("PreviewAssignableObject", this);
                this._assignableOrigin = value;
                OnAfterPropertyChanged("PreviewAssignableObject", this);
            }
        }
        
        [IgnoreDataMember, XmlIgnore]
        private ObjectForAssigningObject _assignableOrigin;
        [IgnoreDataMember, XmlIgnore]
        private System.Collections.Generic.Dictionary<string, int> _customOrderDictionary;
        public System.Collections.Generic.Dictionary<string, int> CustomAttributesOrder
        {
            get
            {
                // Created lazily; neither the getter nor the setter raises a change notification.
                if(_customOrderDictionary == null)
                    _customOrderDictionary = new Dictionary<string, int>();
                
                return this._customOrderDictionary;
            }
            set
            {
                if (((this._customOrderDictionary == null) 
                        || (this._customOrderDictionary.Equals(value) != true)))
                {
                    this._customOrderDictionary = value;
                    return;
                }
            }
        }
        
        [IgnoreDataMember, XmlIgnore]
        private ObservableCollection<GridViewColumnHeaderModel> _customAttributesWithOrder;
        public virtual ObservableCollection<GridViewColumnHeaderModel> CustomAttributesWithOrder
        {
            get
            {
                if (this._customAttributesWithOrder == null)
                {
                    this._customAttributesWithOrder = new ObservableCollection<GridViewColumnHeaderModel>();
                    OnAfterPropertyChanged("CustomAttributesWithOrder", this);
                }
                return this._customAttributesWithOrder;
            }
            set
            {
                if (((this._customAttributesWithOrder == null) 
                            || (this._customAttributesWithOrder.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("CustomAttributesWithOrder", this);
                    this._customAttributesWithOrder = value;
                    this.OnAfterPropertyChanged("CustomAttributesWithOrder", this);
                }
            }
        }
        /// <summary>
        /// Only resets the filter state and leaves the view alone, so any predicate already set on
        /// the view stays until the next _view_filter_update.
        /// </summary>
        public void Initialize()
        {
            _initialize_filter();
        }

        public void InitializeFilter()
        {
            // Resets the filter and then reapplies it. With the text back at STRING_ALL, the view
            // keeps a predicate only while ShowNoneAssigned is true.
            _initialize_filter();
            _view_filter_update();
        }

        public virtual bool IsAssignLibrary()
        {
            return false;
        }

        public virtual bool IsAssignSymbol()
        {
            return false;
        }

        public virtual bool IsAssignFootprint()
        {
            return false;
        }

        public void UpdateFilter()
        {
            // Reapplies the predicate from the current ShowNoneAssigned and FilterText without
            // rebuilding the search engine.
            _view_filter_update();
        }

        public string ConvertAttributeToSaveKey(GridViewColumnHeaderModel attr)
        {
            // Example: a column named Size that is not a user attribute gives KEY_ATTRIBUTE
            // followed by Size, while a user attribute named Size gives just Size.
            if (attr.IsUserAttribute)
            {
                return attr.Name;
            }
            else
            {
                return PdeCommon.KEY_ATTRIBUTE + attr.Name;
            }
        }

        /// <summary>
        /// Hook for subclasses to fill CustomAttributes; it must run before Initialize so that
        /// _get_filter_types has columns to read.
        /// </summary>
        protected virtual void _load_impl()
        {
        }

        public string FilterType
        {
            get
            {
                return this._filterType;
            }
            set
            {
                this.Set(FilterTypePropertyName, ref this._filterType, value);
            }
        }

        public List<string> FilterTypes
        {
            get
            {
                return this._filterTypes;
            }
            set
            {
                this.Set(FilterTypesPropertyName, ref this._filterTypes, value);
            }
        }
        
        public string FilterText
        {
            get
            {
                return this._filterText;
            }
            set
            {
                this.Set(FilterTextPropertyName, ref this._filterText, value);
            }
        }
        
        public ICommand FilterCommand
        {
            get
            {
                if (this._filter_command == null)
                {
                    // Created once and reused; its argument is the name of the UI event that
                    // fired.
                    this._filter_command = new ArgumentDelegateCommand(this._fileter_command_dispatcher);
                }
                
                return this._filter_command;
            }
        }

        private void _initialize_filter()
        {
            // Filter types are column display names. FilterType becomes the first one, or null
            // when no column qualifies, and in that case text filtering lets every row through.
            this.FilterTypes = new List<string>(this._get_filter_types());
            this.FilterType = this.FilterTypes.FirstOrDefault();
            this.FilterText = PdeCommon.STRING_ALL;
            // With FilterText and _last_filter_text equal, the next key press or focus loss with
            // unchanged text does nothing.
            this._last_filter_text = PdeCommon.STRING_ALL;
        }
        
        private void _fileter_command_dispatcher(object obj)
        {
            try
            {
                // Arguments that are not strings, or that match none of the three event names, are
                // ignored.
                switch (obj as string)
                {
                    case WpfUI.STRING_KEY_DOWN:
                        this._filter_key_down();
                        break;
                    case WpfUI.STRING_LOST_FOCUS:
                        this._filter_lost_focus();
                        break;
                    case WpfUI.STRING_SELECTION_CHANGED:
                        this._filter_selection_changed();
                        break;
                }
            }
            catch (Exception ex)
            {
                // Filtering errors are shown to the user and are not rethrown into the UI event.
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }
        
        private void _filter_key_down()
        {
            this._do_filter();
        }
        
        private void _filter_lost_focus()
        {
            this._do_filter();
        }
        
        private void _filter_selection_changed()
        {
            // Choosing another filter type leaves the text unchanged, so clearing the last text
            // forces _do_filter to run anyway.
            this._last_filter_text = null;
            this._do_filter();
        }
        
        private void _view_filter_update()
        {
            // The predicate is set on the default view of AssignableObjects, and assigning Filter
            // refreshes that view.
            var view = CollectionViewSource.GetDefaultView(this.AssignableObjects);
            if (view == null)
            {
                return;
            }
            // A predicate is installed only when some condition is active; assigning null removes
            // filtering so that all rows show.
            if (this.ShowNoneAssigned || this.FilterText != PdeCommon.STRING_ALL)
            {
                view.Filter = this._after_filter;
            }
            else
            {
                view.Filter = null;
            }
        }
        
        private void _do_filter()
        {
            if (this.FilterText != this._last_filter_text)
            {
                // Example: clearing the box to an empty string turns it into STRING_ALL, which
                // drops the engine, while typing R1 builds an engine for R1.
                if (this.FilterText.IsEmpty())
                {
                    this.FilterText = PdeCommon.STRING_ALL;
                }
                this._filter_engine = null;
                if (this.FilterText != PdeCommon.STRING_ALL)
                {
                    this._filter_engine = new SearchEngine(this.FilterText, false, true, false);
                }
                this._view_filter_update();
                // Recorded after the view update, so a repeat event with the same text skips all
                // of this.
                this._last_filter_text = this.FilterText;
            }
        }
        
        private bool _after_filter(object obj)
        {
            // Items of any other type always pass. For assignable rows, both active tests must
            // succeed.
            if (obj is ObjectForAssigningObject assigning_object)
            {
                if (this.ShowNoneAssigned)
                {
                    if (!this._after_filter_show_none_assigned(assigning_object))
                    {
                        return false;
                    }
                }
                if (this.FilterText != PdeCommon.STRING_ALL)
                {
                    if (!this._after_filter_text(assigning_object))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        private bool _after_filter_show_none_assigned(ObjectForAssigningObject assigning_object)
        {
            // A row counts as unassigned when it has no assigned object or the assigned object's
            // Path is empty.
            if (assigning_object.AssignedObject is var assigned_object && assigned_object != null)
            {
                if (assigned_object.Path.IsEmpty())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }
        
        private bool _after_filter_text(ObjectForAssigningObject assigning_object)
        {
            var filter_type = this.FilterType;
            var filter_key = filter_type;
            
            // When there is no filter type or no engine has been built, every row passes the text
            // test.
            if (string.IsNullOrEmpty(filter_key))
            {
                return true;
            }
            else
            {
                if (this._filter_engine is null)
                {
                    return true;
                }
                else
                {
                    // The row's value is looked up by the selected column's display name and then
                    // matched by the engine.
                    var meta = assigning_object.GetMeta(filter_key);
                    
                    if (this._filter_engine.IsHit(meta))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        public IEnumerable<string> GetAllMetas()
        {
            // Returns the list itself, not a copy.
            return this._all_metas;
        }

        protected virtual IEnumerable<string> _get_filter_types()
        {
            foreach (var column in this.CustomAttributes)
            {
                // Part, instance and component columns and hidden columns are left out, so for
                // footprint rows only the location column can remain.
                if (column.Tag == PdeCommon.KEY_PART_NAME ||
                    column.Tag == PdeCommon.KEY_INSTANCE_NAME ||
                    column.Tag == PdeCommon.KEY_COMPONENT_NAME ||
                    column.Visibility != System.Windows.Visibility.Visible)
                {
                    continue;
                }
                yield return column.Name;
            }
        }
    }
}
