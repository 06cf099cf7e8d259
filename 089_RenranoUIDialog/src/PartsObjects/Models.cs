/*
 * View models for a dialog that picks library attributes, plus a small model for reloading
 * reference libraries. LoadView gathers attribute names from the option flags, a messenger request
 * and the default library setting. It builds a synthetic "none" category holding those names and
 * adds the setting's categories after it. It then selects a category, which makes
 * OnAfterPropertyChanged rebuild Attributes from that category. Every serializable property setter
 * raises before and after notifications through MementoBase, and AttributesView filters the list
 * using CanNotOkAttributes and VisibleCannotOkAttribute. Save writes deletions and renames to
 * SQLite, while SaveUI and LoadUI keep a checkbox state and the selected attribute name in a UI
 * cache.
 */
namespace Renrano.UI.Dialog.PartsObjects {
	using System;
	using System.Runtime.Serialization;
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using Renrano.Utility.Extension;
	using Renrano.Utility.Wpf;

	/// <summary>
	/// Holds the dialog's attribute list, its categories and the selection and filter flags;
	/// rebuilding Attributes is driven by property notifications rather than explicit calls.
	/// </summary>
	[DataContract(Name="LibraryAttributeViewModel", Namespace="http://schema.vendor.example/2011")]
	public class LibraryAttributeViewModel : MementoBase {
		ObservableCollection<Attribute> _Attributes;
		ObservableCollection<Attribute> _DeletedAttributes;
		/// <summary>
		/// Names that may not be confirmed; GetSelectionAttributes drops them and the view filter
		/// can hide them.
		/// </summary>
		ObservableCollection<string> _CanNotOkAttributes;
		string _SearchText;
		Boolean _IsCheckedSystemAttributeShowing;
		Boolean _IsVisibleSystemAttributeShowing;
		Boolean _VisibleCannotOkAttribute;
		bool _SortSelectedAttributes;
		GridViewColumnHeaderModel _ColumnName;
		ObservableCollection<LibrarySettingHasCategory> _Categories;
		LibrarySettingHasCategory _SelectedCategory;
				protected Attribute _SelectedAttribute;
        public const string SelectedAttributeProperty = "SelectedAttribute";



		#region Default ctor

		/// <summary>
		/// VisibleCannotOkAttribute starts true, so by default the view filter hides nothing on
		/// account of CanNotOkAttributes.
		/// </summary>
		public LibraryAttributeViewModel() : base() {
            _VisibleCannotOkAttribute = true;
        }




		#endregion

		[DataMember]
		public virtual ObservableCollection<Attribute> Attributes {
			// Collection getters create an empty collection on first read and raise an
			// after-notification, so they never return null.
			get { if (_Attributes == null) { _Attributes = new ObservableCollection<Attribute>(); OnAfterPropertyChanged(StringTable.GetString(220301), this); } return _Attributes; }
			// The setter notifies whenever the field is still null, even if value is also null;
			// otherwise it notifies only when Equals reports a change.
			set { if (_Attributes == null || !_Attributes.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(220317), this); _Attributes = value; OnAfterPropertyChanged(StringTable.GetString(220317), this);} }
		}

		[DataMember]
		public virtual ObservableCollection<Attribute> DeletedAttributes {
			get { if (_DeletedAttributes == null) { _DeletedAttributes = new ObservableCollection<Attribute>(); OnAfterPropertyChanged(StringTable.GetString(220304), this); } return _DeletedAttributes; }
			set { if (_DeletedAttributes == null || !_DeletedAttributes.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(220347), this); _DeletedAttributes = value; OnAfterPropertyChanged(StringTable.GetString(220347), this);} }
		}

		[DataMember]
		public virtual ObservableCollection<string> CanNotOkAttributes {
			get { if (_CanNotOkAttributes == null) { _CanNotOkAttributes = new ObservableCollection<string>(); OnAfterPropertyChanged(StringTable.GetString(220361), this); } return _CanNotOkAttributes; }
			set { if (_CanNotOkAttributes == null || !_CanNotOkAttributes.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(220369), this); _CanNotOkAttributes = value; OnAfterPropertyChanged(StringTable.GetString(220369), this);} }
		}

		[DataMember]
		public virtual string SearchText {
			get { return _SearchText; }
			set { if (_SearchText == null || !_SearchText.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(220412), this); _SearchText = value; OnAfterPropertyChanged(StringTable.GetString(220412), this);} }
		}

		[DataMember]
		public virtual Boolean IsCheckedSystemAttributeShowing {
			get { return _IsCheckedSystemAttributeShowing; }
			set { if (!_IsCheckedSystemAttributeShowing.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(220403), this); _IsCheckedSystemAttributeShowing = value; OnAfterPropertyChanged(StringTable.GetString(220403), this);} }
		}

		[DataMember]
		public virtual Boolean IsVisibleSystemAttributeShowing {
			get { return _IsVisibleSystemAttributeShowing; }
			set { if (!_IsVisibleSystemAttributeShowing.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(205587), this); _IsVisibleSystemAttributeShowing = value; OnAfterPropertyChanged(StringTable.GetString(205587), this);} }
		}

		[DataMember]
		public virtual Boolean VisibleCannotOkAttribute {
			get { return _VisibleCannotOkAttribute; }
			set { if (!_VisibleCannotOkAttribute.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(205619), this); _VisibleCannotOkAttribute = value; OnAfterPropertyChanged(StringTable.GetString(205619), this);} }
		}

		[DataMember]
		public virtual bool SortSelectedAttributes {
			get { return _SortSelectedAttributes; }
			set { if (!_SortSelectedAttributes.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(205656), this); _SortSelectedAttributes = value; OnAfterPropertyChanged(StringTable.GetString(205656), this);} }
		}

		[DataMember]
		public virtual GridViewColumnHeaderModel ColumnName {
			get { if (_ColumnName == null) { _ColumnName = new GridViewColumnHeaderModel(); OnAfterPropertyChanged(StringTable.GetString(205667), this); } return _ColumnName; }
			set { if (_ColumnName == null || !_ColumnName.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(205683), this); _ColumnName = value; OnAfterPropertyChanged(StringTable.GetString(205683), this);} }
		}

		[DataMember]
		public virtual ObservableCollection<LibrarySettingHasCategory> Categories {
			get { if (_Categories == null) { _Categories = new ObservableCollection<LibrarySettingHasCategory>(); OnAfterPropertyChanged(StringTable.GetString(205702), this); } return _Categories; }
			set { if (_Categories == null || !_Categories.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(205718), this); _Categories = value; OnAfterPropertyChanged(StringTable.GetString(205718), this);} }
		}

		[DataMember]
		public virtual LibrarySettingHasCategory SelectedCategory {
			get { return _SelectedCategory; }
			set { if (_SelectedCategory == null || !_SelectedCategory.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(205741), this); _SelectedCategory = value; OnAfterPropertyChanged(StringTable.GetString(205741), this);} }
		}


		/// <summary>
		/// Not serialized; OnDeserialized and LoadUI re-point it at the instance inside Attributes
		/// with the matching name.
		/// </summary>
		[System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public virtual Attribute SelectedAttribute {
            get { return _SelectedAttribute; }
            set {
                // Compares references, so assigning a different Attribute with the same name still
                // raises notifications.
                if (value == _SelectedAttribute) return;
                OnBeforePropertyChanged(StringTable.GetString(205754), this);
                _SelectedAttribute = value;
                OnAfterPropertyChanged(StringTable.GetString(205754), this);
            }
        }
		[System.Runtime.Serialization.IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public virtual System.ComponentModel.ICollectionView AttributesView {
            // GetDefaultView returns the view of the current Attributes instance, so the filter
            // assigned in EntityBaseInitialized and OnDeserialized belongs to that instance's
            // view.
            get { return System.Windows.Data.CollectionViewSource.GetDefaultView(Attributes); }
        }
		[DataMember]
        public virtual bool IsSelectedCategoryNone {
            // True only when a category is selected and its name is the synthetic none category
            // that LoadView always inserts first.
            get { return SelectedCategory != null && SelectedCategory.Name == Renrano.Data.LibraryAttributeSetting.CATEGORY_NONE; }
            // The assigned value is ignored; assigning anything just raises a notification so
            // bindings re-read the computed getter.
            set { OnAfterPropertyChanged(StringTable.GetString(205768), this); }
        }

        [DataMember]
        public virtual string SelectAllButtonContent {
            // With every attribute selected, or with an empty list, the button offers the deselect
            // text; otherwise it offers select all.
            get {
                if (IsSelectedAllAttributes()) {
                    return System.Renrano_.Message(System.LM.String.Deselect);
                }
                else {
                    return System.Renrano_.Message(System.LM.String.Select_All);
                }
            }
            // Like IsSelectedCategoryNone, assigning only triggers re-evaluation of the getter.
            set { OnAfterPropertyChanged(StringTable.GetString(205779), this); }
        }

		#region [On deserialized] event

		[OnDeserialized()]
		void OnDeserialized(StreamingContext context)
		{
			// Deserialization bypasses the constructor path that hooks this handler, so it is
			// attached again here.
			Attributes.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Attributes_CollectionChanged);

			foreach (var attr in Attributes) {
				attr.SetParent(this);
				// Rebinds the selection to the deserialized list item with the same name, so it
				// refers to an element of Attributes.
				if (SelectedAttribute != null && attr.Name == SelectedAttribute.Name) {
					SelectedAttribute = attr;
				}
			}
			// Reassigned because the view was obtained for the freshly deserialized collection.
			AttributesView.Filter = attributesViewFilter;
		}

		#endregion

		#region User event

		protected override void EntityBaseInitialized() {
            base.EntityBaseInitialized();
            {
                // The initial width of the name column is 220.
                ColumnName.Width = (double)220;
            }
			Attributes.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(Attributes_CollectionChanged);
            AttributesView.Filter = attributesViewFilter;
		}
		/// <summary>
		/// Reacts to property notifications before passing them on to the base, so listeners
		/// notified by the base see the already-rebuilt list.
		/// </summary>
		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
			// Notifications under this one name skip all three branches below.
			if (propertyName != StringTable.GetString(205818)) {
                if (propertyName == StringTable.GetString(205815)) {
                    // Resetting this flag raises its own notifications, which re-enter this method
                    // under another name.
                    SortSelectedAttributes = false;
                    // The list is cleared even if SelectedCategory is null, leaving it empty.
                    Attributes.Clear();
                    if (SelectedCategory != null) {
                        // Categories that carry their own names, such as the none category built
                        // by LoadView, are copied by name only, with IsSystem set from the
                        // defined-attribute dictionary.
                        if (SelectedCategory.Attributes.Any()) {
                            var attributes = SelectedCategory.Attributes;
                            foreach (var attribute in attributes) {
                                Attributes.Add(new Attribute {
                                    Name = attribute.Name,
                                    IsSystem = Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(attribute.Name)
                                });
                            }
                        }
                        else {
                            // Categories created by LoadView carry only a name, so their
                            // attributes and default values are read from the default setting
                            // here; if that lookup returns null, the list stays empty.
                            var lib_ActiveCategory = Renrano.Data.LibraryAttributeSetting.GetDefaultSetting().At_LibCategory(SelectedCategory.Name);
                            if (lib_ActiveCategory != null) {
                                foreach (var attribute in lib_ActiveCategory.Attributes) {
                                    Attributes.Add(new Attribute {
                                        Name = attribute.Name, Value = attribute.DefaultValue,
                                        IsSystem = Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(attribute.Name)
                                    });
                                }
                            }
                        }
                    }
                }
                else if (propertyName == StringTable.GetString(205316)) {
                    // Copies the SortSelectedAttributes flag into every attribute's IsSelected,
                    // turning that flag into a check-all toggle.
                    foreach (var attribute in Attributes) {
                        attribute.IsSelected = SortSelectedAttributes;
                    }
                }
                else if (propertyName == StringTable.GetString(205359)) {
                    // Assigning here forces the select-all button text to refresh.
                    SelectAllButtonContent = string.Empty;
                }
            }
            base.OnAfterPropertyChanged(propertyName, sender);
			if (propertyName == StringTable.GetString(205815)) {
                // Runs after the base notification, so the computed none-category flag is re-read
                // once the category change has been published.
                IsSelectedCategoryNone = false;
            }
		}
		/// <summary>
		/// Sets this view model as parent of each newly added item that is an Entity.
		/// </summary>
		void Attributes_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            foreach (var item in e.NewItems.Tap().OfType<Entity>()) {
                item.SetParent(this);
            }
        }

        /// <summary>
        /// Returns true for an empty list, because no unselected attribute is found.
        /// </summary>
        public bool IsSelectedAllAttributes() {
            foreach (var attribute in Attributes) {
                if (!attribute.IsSelected) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Lazily filtered: kept items are selected and appear in CanNotOkAttributes neither by
        /// Name nor by ToString().
        /// </summary>
        public IEnumerable<Attribute> GetSelectionAttributes() {
            return Attributes.Where(attribute =>
            {
                if (!attribute.IsSelected)
                    return false;

                if (CanNotOkAttributes.Contains(attribute.Name))
                    return false;

                return !CanNotOkAttributes.Contains(attribute.ToString());
            });
        }

        public static LibraryAttributeViewModel ReloadView(SelectLibraryAttributeDialog.Option option) {
            // Works on a clone so the caller's option object is not changed.
            var cloned_option = option.CreateClone();
            return LoadView(cloned_option);
        }

        public static LibraryAttributeViewModel LoadViewFromEdit(SelectLibraryAttributeDialog.Option option) {
            var cloned_option = option.CreateClone();
            // Editing mode clears the path, includes used attributes and turns on view-name
            // conflict removal, all on the clone.
            cloned_option.Path = "";
            cloned_option.ExcludeUsedAttributes = false;
            cloned_option.ExcludeViewNameConflictAttribute = true;
            return LoadView(cloned_option);
        }

        /// <summary>
        /// Builds a fresh view model from the option flags; the collected name set is deduplicated
        /// and sorted before it becomes the none category.
        /// </summary>
        public static LibraryAttributeViewModel LoadView(SelectLibraryAttributeDialog.Option option) {
            var excludeUserCategoryAttributes = option.ExcludeUserCategoryAttributes;
            var excludeDefaultAttributes = option.ExcludeDefaultAttributes;
            var excludeUcrAttributes = option.ExcludeUcrAttributes;

            var additionalAttributes = option.AdditonalAttributes;
            var path = option.Path;
            var excludeUsedAttributes = option.ExcludeUsedAttributes;
            var excludeViewNameConflictAttribute = option.ExcludeViewNameConflictAttribute;
            var needPrefix = option.IsNeedPrefixed;


            var vm = new LibraryAttributeViewModel();
            // Restores cached UI state before any category is selected.
            vm.LoadUI();
            var setting = Renrano.Data.LibraryAttributeSetting.GetDefaultSetting();

            // A set, so names that arrive from several sources are kept once.
            var attrs = new HashSet<string>();

            if (!excludeUsedAttributes)
            {
                // The message keyword depends on IsNeedPrefixed, and the path travels as the
                // single argument.
                var keyword = needPrefix ? StringTable.GetString(205376) : StringTable.GetString(205375);
                var param = new Dictionary<string, object> { { StringTable.GetString(205346), path } };
                // The set is passed inside the message so any handler that receives it can add
                // names to it.
                Messenger.Default
                    .Send(new GenericMessageWithArgs<System.Collections.Generic.ICollection<string>>(vm, keyword, attrs) {
                        Arguments = param
                    });

                if (excludeUcrAttributes)
                {
                    // Rebuilds the set without names for which IsUcrOrCcmAttribute is true.
                    attrs = new HashSet<string>(attrs.Where(attr => !Renrano.Data.IO.Parts.IsUcrOrCcmAttribute(attr)));
                }            
            }

            if (!excludeUserCategoryAttributes)
            {
                // Adds the names of every category in the default setting.
                foreach (var category in setting.Categories)
                {
                    foreach (var attribute in category.Attributes)
                    {
                        attrs.Add(attribute.Name);
                    }
                }
            }

            // When user categories were already included, this loop only re-adds names from the
            // default category, and the set ignores the duplicates.
            if (!excludeDefaultAttributes)
            {
                foreach (var category in setting.Categories)
                {
                    if (category.Name == Renrano.Data.LibraryAttributeSetting.CATEGORY_DEFAULT)
                    {
                        foreach (var attribute in category.Attributes)
                        {
                            attrs.Add(attribute.Name);
                        }
                    }
                }
            }

            if (additionalAttributes != null) {
                foreach (var additionalAttr in additionalAttributes) {
                    attrs.Add(additionalAttr);
                }
            }

            // Keeps one name for each view name: the first one met while enumerating the set. For
            // example, if two names map to the same view name, only the first one enumerated
            // survives.
            if (excludeViewNameConflictAttribute)
            {
                var conf_viewnames = new HashSet<String>();
                var excluded = new HashSet<String>();
                foreach (var attr in attrs.ToList())
                {
                    var viewName = Renrano.Type.DefinitionedAttribute.ToViewName(attr);
                    // HashSet.Add returns false for a view name already seen, so later names with
                    // that view name are dropped.
                    if (conf_viewnames.Add(viewName))
                    {
                        excluded.Add(attr);
                    }
                }

                attrs = excluded;
            }


            // List.Sort uses the default string comparer of the current culture.
            var ordered_attributes = attrs.ToList();
            ordered_attributes.Sort();

            // The synthetic none category holds every collected name and is always added first, so
            // Categories is never empty after LoadView.
            var NoneCategory = new LibrarySettingHasCategory() {
                Name = Renrano.Data.LibraryAttributeSetting.CATEGORY_NONE
            };
            foreach (var f_attr in ordered_attributes) {
                NoneCategory.Attributes.Add(new Renrano.Data.LibraryAttributeSettingHasAttribute {
                    Name = f_attr
                });
            }
            vm.Categories.Add(NoneCategory);

            // If both exclusion flags are set, only the none category is offered.
            if (!excludeUserCategoryAttributes || !excludeDefaultAttributes) {
                foreach (var category in setting.Categories) {
                    // With user categories excluded, only the default category is kept; otherwise
                    // every setting category is added.
                    if (excludeUserCategoryAttributes && category.Name != Renrano.Data.LibraryAttributeSetting.CATEGORY_DEFAULT) continue;
                    var category_ = new LibrarySettingHasCategory() {
                        Name = category.Name
                    };
                    vm.Categories.Add(category_);
                }
            }

            // Selecting a category triggers the rebuild of Attributes in OnAfterPropertyChanged.
            vm.SelectDefaultCategory();
            // Re-applies the filter to the rebuilt list.
            vm.AttributesView.Refresh();
            return vm;
        }






		#endregion

		/// <summary>
		/// Picks the category whose name matches the setting's active category, or else the first
		/// one.
		/// </summary>
		public void SelectDefaultCategory() {
			var activeName = Renrano.Data.LibraryAttributeSetting.GetDefaultSetting().ActiveCategory;
			foreach (var category in Categories) {
				if (category.Name == activeName) {
					SelectedCategory = category;
					return;
				}
			}
			// Throws if Categories is empty; after LoadView this falls back to the none category.
			SelectedCategory = Categories[0];
		}


		/// <summary>
		/// Excludes non-Attribute items, and hides names in CanNotOkAttributes only while
		/// VisibleCannotOkAttribute is false; changes take effect after a Refresh.
		/// </summary>
		bool attributesViewFilter(object obj) {
            var attribute = obj as Attribute;
			if (attribute == null) return false;
            if (!VisibleCannotOkAttribute && CanNotOkAttributes.Contains(attribute.Name)) return false;
			return true;
		}




	    /// <summary>
	    /// Linear search by exact name; returns the first match, or null if none matches.
	    /// </summary>
	    public Attribute At(string attr_name) {
		    foreach (var attr in Attributes) {
			    if (attr.Name == attr_name) {
				    return attr;
			    }
		    }

		    return null;
	    }

	    public Attribute At(LibraryHasAttribute attr) {
		    return At(attr.Name);
	    }

	    public Attribute At(SymbolHasAttribute attr) {
		    return At(attr.Name);
	    }

	    public Attribute At(FootPrintHasAttribute attr) {
		    return At(attr.Name);
	    }



	    /// <summary>
	    /// Returns false if no SQLite connection is created or if any step throws.
	    /// </summary>
	    public bool Save() {
		    try {
			    // The connection is disposed when the block ends, including on early return or
			    // exception.
			    using (var sql = Renrano.Data.IO.Parts.DefaultIO.CreateSQLite())
			    {
				    if (sql == null) return false;

				    // Deletions are written first, so a name deleted and then reused by a renamed
				    // attribute ends up set.
				    foreach (var deleted in DeletedAttributes) {
					    sql.UnsetAttribute(deleted.Name);
				    }

				    foreach (var attr in Attributes) {
					    if (!attr.IsUpdated) continue;
					    // Updated attributes are written as removal of the original name followed
					    // by setting the current name.
					    sql.UnsetAttribute(attr.Name_org);
					    sql.SetAttribute(attr.Name);
				    }
			    }

			    return true;
            } catch {
				Renrano.Utility.Debug.Setting.Break();
			}
			return false;
	    }


		#region UI カスタムセット・ロード

        /// <summary>
        /// Adds the checkbox state and, if present, the selected attribute name to the base cache
        /// and saves it; a null cache is returned unchanged.
        /// </summary>
        public override Renrano.Data.Web.Cache SaveUI()
        {
            var cache = base.SaveUI();
            if(cache != null)
            {
            	cache.SetMetaValue(StringTable.GetString(205431), IsCheckedSystemAttributeShowing.ToString());
                // Without a selection, no name entry is written, so whatever the cache already
                // holds for it is left as it was.
                if (SelectedAttribute != null)
                {
                    cache.SetMetaValue(StringTable.GetString(205470), SelectedAttribute.Name);
                }
                cache.Save();
            }
            return cache;
        }

		/// <summary>
		/// Restores the checkbox state and reselects the attribute whose name was cached, if it is
		/// in the list.
		/// </summary>
		public override Renrano.Data.Web.Cache LoadUI()
        {
            var cache = base.LoadUI();
            if(cache != null)
            {
            	// The current value is passed as the fallback when the cached entry does not yield
            	// one.
            	IsCheckedSystemAttributeShowing = cache.GetMetaValue(StringTable.GetString(205481)).OrDefault(IsCheckedSystemAttributeShowing);
				var selectedAttribute = cache.GetMetaValue(StringTable.GetString(205488));
                // If several attributes share the cached name, the last one wins.
                foreach (var attr in Attributes.Tap())
                {
                	if (attr.Name == selectedAttribute) {
                	    SelectedAttribute = attr;
                	}
                }
            }
            return cache;
        }

        #endregion

	}

	/// <summary>
	/// Holds a list of excluded reference names and one flag for the reload dialog, with the same
	/// notifying setters as above.
	/// </summary>
	[DataContract(Name="ReloadSelectReferenceLibraryViewModel", Namespace="http://schema.vendor.example/2011")]
	public class ReloadSelectReferenceLibraryViewModel : MementoBase {
		ObservableCollection<string> _ExcludeRefs;
		Boolean _SelectedExcludeRefHead;



		#region Default ctor

		/// <summary>
		/// The flag starts true for a newly constructed instance.
		/// </summary>
		public ReloadSelectReferenceLibraryViewModel() : base() {
            _SelectedExcludeRefHead = true;
        }




		#endregion

		[DataMember]
		public virtual ObservableCollection<string> ExcludeRefs {
			get { if (_ExcludeRefs == null) { _ExcludeRefs = new ObservableCollection<string>(); OnAfterPropertyChanged(StringTable.GetString(205531), this); } return _ExcludeRefs; }
			set { if (_ExcludeRefs == null || !_ExcludeRefs.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(205544), this); _ExcludeRefs = value; OnAfterPropertyChanged(StringTable.GetString(205544), this);} }
		}

		[DataMember]
		public virtual Boolean SelectedExcludeRefHead {
			get { return _SelectedExcludeRefHead; }
			set { if (!_SelectedExcludeRefHead.Equals(value)) { OnBeforePropertyChanged(StringTable.GetString(205564), this); _SelectedExcludeRefHead = value; OnAfterPropertyChanged(StringTable.GetString(205564), this);} }
		}

	}
}
