/*
 * Keeps the state of a dialog for picking and placing parts: a list of search implementations,
 * which one is selected, and the current document type. LoadView builds the list with a loader,
 * selects the first entry, restores saved UI state, and then activates every search. The
 * overridden before/after property-change hooks form a pair. Before a watched property changes,
 * the selected search's directory and attribute state is saved under its current search type and
 * every search is disabled. After the change, that state is restored, searches are enabled again
 * and the selected search runs. Settings are stored in SQLite-backed Cache objects whose keys are
 * built from the type's full name and a tag.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using static Renrano.UI.Dialog.PartsObjects.OpenPartsViewModel;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "PlaceObjectWindowViewModel", Namespace = "http://schema.partsvendor.example/2011")]
    public class PlaceObjectWindowViewModel : MementoBase
    {
        /// <summary>
        /// Created on first read by the SearchImpls getter, so the property never returns null
        /// unless null is assigned through the setter.
        /// </summary>
        private ObservableCollection<SearchImpl> _search_impls;
        private string _selected_search_impl_name;
        public const string SelectedSearchImplProperty = "SelectedSearchImpl";
        /// <summary>
        /// Runtime-only selection; it is not serialized, and after deserialization it is rebuilt
        /// from each entry's IsSelected flag.
        /// </summary>
        private SearchImpl _selected_search_impl;
        public const string CurrentDocumentTypeProperty = "CurrentDocumentType";
        protected Renrano.Type.EditType.BitType _current_document_type;

        public PlaceObjectWindowViewModel()
        {
        }

        [DataMember]
        public virtual ObservableCollection<SearchImpl> SearchImpls
        {
            get
            {
                // On first access this creates an empty collection and raises only the
                // after-change notification. No before-change notification is raised, because
                // there was no earlier value.
                ObservableCollection<SearchImpl> search_impls;
                if ((search_impls = _search_impls) != null)
                    return search_impls;
                _search_impls = new ObservableCollection<SearchImpl>();
                OnAfterPropertyChanged(StringTable.GetString(217381), this);
                return _search_impls;
            }
            set
            {
                // Equals on the collection decides whether the new value counts as a change;
                // assigning the same instance again raises nothing.
                if (_search_impls == null || !_search_impls.Equals(value))
                {
                    OnBeforePropertyChanged(StringTable.GetString(217394), this);
                    _search_impls = value;
                    OnAfterPropertyChanged(StringTable.GetString(217394), this);
                }
            }
        }

        [DataMember]
        public virtual string SelectedSearchImplName
        {
            get
            {
                return _selected_search_impl_name;
            }
            set
            {
                // While the current name is null, every assignment raises both notifications, even
                // an assignment of null.
                if (_selected_search_impl_name == null || !_selected_search_impl_name.Equals(value))
                {
                    OnBeforePropertyChanged(StringTable.GetString(217414), this);
                    _selected_search_impl_name = value;
                    OnAfterPropertyChanged(StringTable.GetString(217414), this);
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public SearchImpl SelectedSearchImpl
        {
            get
            {
                return _selected_search_impl;
            }
            set
            {
                // Returns early for the same instance, so the selection marking below runs only on
                // a real change.
                if (_selected_search_impl == value)
                    return;
                OnBeforePropertyChanged(StringTable.GetString(217425), this);
                _selected_search_impl = value;
                OnAfterPropertyChanged(StringTable.GetString(217425), this);
                SearchImpl selectedSearchImpl = _selected_search_impl;
                if (selectedSearchImpl == null)
                    return;
                // An entry without a directory tree is marked selected itself. Otherwise each
                // child returned for its directory is compared with that directory's
                // SelectedDirectory, and only the match is marked selected, so the tree shows the
                // remembered folder.
                if (selectedSearchImpl.Directory == null)
                {
                    selectedSearchImpl.IsSelected = true;
                }
                else
                {
                    foreach (Directory directory in selectedSearchImpl.Directory.GetDirectories().Type2s<Directory, Directory>())
                    {
                        if (selectedSearchImpl.Directory.SelectedDirectory == directory)
                            directory.IsSelected = true;
                    }
                }
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public virtual Renrano.Type.EditType.BitType CurrentDocumentType
        {
            get
            {
                return _current_document_type;
            }
            set
            {
                if (_current_document_type == value)
                    return;
                OnBeforePropertyChanged(StringTable.GetString(217468), this);
                _current_document_type = value;
                OnAfterPropertyChanged(StringTable.GetString(217468), this);
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public bool QdbLocalVisible
        {
            // True only when the list holds an entry whose Name matches this string-table key.
            get
            {
                return this.GetSearchImpl(StringTable.GetString(217480)) != null;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public bool QdbMasterVisible
        {
            get
            {
                return this.GetSearchImpl(StringTable.GetString(217474)) != null;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public bool Ccm2Visible
        {
            // The first check requires an entry with the given name, but the result comes from the
            // subtype of the selected entry, not the entry that was found.
            get
            {
                if (this.GetSearchImpl(StringTable.GetString(217501)) != null)
                    return SearchImpl.UseCcm2(this.SelectedSearchImpl.SubType);
                return false;
            }
        }

        [IgnoreDataMember]
        [XmlIgnore]
        public bool ShareVisible
        {
            get
            {
                if (this.GetSearchImpl(StringTable.GetString(217494)) != null)
                    return SearchImpl.UseShare(this.SelectedSearchImpl.SubType);
                return false;
            }
        }

        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
            this.SearchImpls.CollectionChanged += new NotifyCollectionChangedEventHandler(this._searchimpls_collection_changed);
            foreach (SearchImpl search_impl in this.SearchImpls)
                search_impl.SetParent(this);
            // Every entry with IsSelected set is assigned in turn, so the last one wins. If
            // entries 1 and 3 of three are flagged, entry 3 ends up selected.
            foreach (SearchImpl search_impl in this.SearchImpls)
            {
                if (search_impl.IsSelected)
                    this.SelectedSearchImpl = search_impl;
            }
        }

        protected override void EntityBaseInitialized()
        {
            // Hooks the collection handler so that entries added later get this object as their
            // parent. This is the non-deserialized counterpart of _on_deserialized.
            base.EntityBaseInitialized();
            this.SearchImpls.CollectionChanged += new NotifyCollectionChangedEventHandler(this._searchimpls_collection_changed);
            this.Kill();
        }

        protected override void Dispose()
        {
            // Disposes the owned collection before base disposal.
            Object_.SafeDispose(this._search_impls, true);
            base.Dispose();
        }

        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            // After-change counterpart of the first branch in OnBeforePropertyChanged. It restores
            // the directory and attribute state stored under the selected search type and notifies
            // the entry. It then enables search on every entry and runs the selected search only
            // when its search type is not empty.
            if (property_name == StringTable.GetString(217488))
            {
                SearchImpl selectedSearchImpl = this.SelectedSearchImpl;
                if (selectedSearchImpl != null && !selectedSearchImpl.SelectedSearchType.IsEmpty())
                {
                    this.LoadUI_withDirectoryAndAttribute(selectedSearchImpl.SelectedSearchType);
                    selectedSearchImpl.OnPropertyChanged(StringTable.GetString(217566));
                }
                foreach (SearchImpl search_impl in this.SearchImpls)
                    search_impl.SetEnabledSearch(true);
                if (selectedSearchImpl != null && !selectedSearchImpl.SelectedSearchType.IsEmpty())
                    selectedSearchImpl.DoSearch();
            }
            else if (property_name == StringTable.GetString(217535))
            {
                // Resolves the stored name to an entry. On a match, every IsSelected flag is
                // cleared first, so exactly that entry stays flagged. If no entry matches, the
                // selection is left as it is, but searches are still enabled again.
                SearchImpl searchImpl = this.GetSearchImpl(this.SelectedSearchImplName);
                if (searchImpl != null)
                {
                    foreach (SearchImpl search_impl in this.SearchImpls)
                        search_impl.IsSelected = false;
                    this.SelectedSearchImpl = searchImpl;
                    this.SelectedSearchImpl.IsSelected = true;
                    if (!searchImpl.SelectedSearchType.IsEmpty())
                    {
                        this.LoadUI_withDirectoryAndAttribute(searchImpl.SelectedSearchType);
                        searchImpl.OnPropertyChanged(StringTable.GetString(217566));
                    }
                }
                foreach (SearchImpl search_impl in this.SearchImpls)
                    search_impl.SetEnabledSearch(true);
                if (searchImpl != null && !searchImpl.SelectedSearchType.IsEmpty())
                    searchImpl.DoSearch();
            }
            else if (property_name == StringTable.GetString(217542))
            {
                // Raises three further notifications derived from this property, so that bound
                // views read those values again.
                this.OnPropertyChanged(StringTable.GetString(217582));
                this.OnPropertyChanged(StringTable.GetString(217571));
                this.OnPropertyChanged(StringTable.GetString(217591));
            }
            base.OnAfterPropertyChanged(property_name, sender);
        }

        private void _searchimpls_collection_changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Reset carries no list of new items, so every entry in the collection is re-parented
            // instead.
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                foreach (SearchImpl search_impl in this.SearchImpls.Tap<SearchImpl>())
                    search_impl.SetParent(this);
            }
            // Only items that are Entity instances get this object as their parent.
            foreach (Entity entity in e.NewItems.Tap().OfType<Entity>())
                entity.SetParent(this);
        }

        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
            // Runs before the base hook has finished reacting to the change, so the old selected
            // search type is still the key under which the state is saved.
            if (property_name == StringTable.GetString(217092))
            {
                SearchImpl selectedSearchImpl = this.SelectedSearchImpl;
                if (selectedSearchImpl != null && !selectedSearchImpl.SelectedSearchType.IsEmpty())
                    this.SaveUI_withDirectoryAndAttribute(selectedSearchImpl.SelectedSearchType);
                foreach (SearchImpl search_impl in this.SearchImpls)
                    search_impl.SetEnabledSearch(false);
            }
            else if (property_name == StringTable.GetString(217107))
            {
                SearchImpl selectedSearchImpl = this.SelectedSearchImpl;
                // Also requires a name that has been set, so nothing is saved before the first
                // selection name exists.
                if (selectedSearchImpl != null && this._selected_search_impl_name != null && !selectedSearchImpl.SelectedSearchType.IsEmpty())
                    this.SaveUI_withDirectoryAndAttribute(selectedSearchImpl.SelectedSearchType);
                foreach (SearchImpl search_impl in this.SearchImpls)
                    search_impl.SetEnabledSearch(false);
            }
        }

        /// <summary>
        /// Builds a fully loaded view model. Exceptions from loading, including
        /// WebUnAuthorizedException, propagate to the caller, and in that case no search is
        /// activated.
        /// </summary>
        public static PlaceObjectWindowViewModel LoadView()
        {
            PlaceObjectWindowViewModel placeObjectWindowViewModel = new PlaceObjectWindowViewModel();
            try
            {
                Header_objs header = new Header_objs(Header.Spatials.Board, Header.SubTypes.Domain);
                // Seed entry named after the header's subtype, passed to the loader along with the
                // header and the four subtype names below.
                SearchImpl selected_search_impl = new Renrano.UI.Dialog.PartsObjects.SearchImpl();
                SearchImpl searchImpl = selected_search_impl;
                Header.SubTypes subType = header.SubType;
                string str = subType.ToString();
                searchImpl.Name = str;
                selected_search_impl.SubType = header.SubType;
                string[] strArray = new string[4]
                {
          Header.SubTypes.symbols.ToString(),
          Header.SubTypes.Fixed_Pattern.ToString(),
          Header.SubTypes.Namestamp.ToString(),
          Header.SubTypes.Tombstone.ToString()
                };
                OpenPartsViewModel.SearchImplLoader loader = new OpenPartsViewModel.SearchImplLoader(new OpenPartsViewModel.SearchLoadContext(selected_search_impl, header, placeObjectWindowViewModel, strArray), new OpenPartsViewModel.LoadOptions(false, true, true, true));
                foreach (SearchImpl searchImpl1 in loader.Load())
                    placeObjectWindowViewModel.SearchImpls.Add(searchImpl1);
                // Selects the first loaded entry, or null if the loader returned nothing. LoadUI
                // then keeps the stored selection name if it still matches an entry.
                placeObjectWindowViewModel.SelectedSearchImpl = placeObjectWindowViewModel.SearchImpls.FirstOrDefault<SearchImpl>();
                placeObjectWindowViewModel.LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                throw;
            }
            catch
            {
                throw;
            }
            // Searches are activated only after the selection and the saved UI state are in place.
            foreach (SearchImpl searchImpl in placeObjectWindowViewModel.SearchImpls)
                searchImpl.ActivateSearch();
            return placeObjectWindowViewModel;
        }

        protected override string UiTag
        {
            get
            {
                // The tag depends on the first entry's subtype, so settings are kept apart per
                // subtype. With no entries, a tag built only from the type name is used.
                SearchImpl searchImpl = this.SearchImpls.FirstOrDefault<SearchImpl>();
                if (searchImpl != null)
                    return StringTable.GetString(217138).F(this.GetType().FullName, searchImpl.SubType);
                return StringTable.GetString(217162).F(this.GetType().FullName);
            }
        }

        public override Cache SaveUI()
        {
            // With no selection nothing is written and null is returned.
            if (this.SelectedSearchImpl == null)
                return null;
            // The using block keeps a writable SQLite scope open while the base cache and each
            // entry's settings are saved.
            using (SettingIO.CreateSQLite())
            {
                Cache cache = base.SaveUI();
                // Each entry stores its state under its own Name plus a fixed suffix, so two
                // entries with the same name would share keys.
                foreach (SearchImpl search_impl in this.SearchImpls)
                    search_impl.SaveUI_SearchImpl(cache, search_impl.Name + StringTable.GetString(217152));
                cache.SetMetaValue(StringTable.GetString(217182), this.SelectedSearchImplName);
                cache.Save();
                return cache;
            }
        }

        public override Cache LoadUI()
        {
            // Loading uses a read-only SQLite scope. A missing cache yields null, and with no
            // selection the cache is returned without restoring any entry.
            using (SettingIO.CreateReadonlySQLite())
            {
                Cache cache = base.LoadUI();
                if (cache == null)
                    return null;
                if (this.SelectedSearchImpl == null)
                    return cache;
                cache.GetMetaValue(StringTable.GetString(217193));
                // Resolves the stored selection name; if it no longer matches any entry, the first
                // entry is used instead. The name is then synchronized with the chosen entry, so
                // the two stay consistent.
                this.SelectedSearchImpl = this.GetSearchImpl(this.SelectedSearchImplName);
                if (this.SelectedSearchImpl == null)
                    this.SelectedSearchImpl = this.SearchImpls.FirstOrDefault<SearchImpl>();
                this.SelectedSearchImplName = this.SelectedSearchImpl.Name;
                foreach (SearchImpl search_impl in this.SearchImpls)
                    search_impl.LoadUI_SearchImpl(cache, search_impl.Name + StringTable.GetString(217200));
                return cache;
            }
        }

        /// <summary>
        /// Saves only the selected entry's settings under a cache keyed by the type name and tag.
        /// Exceptions are logged and never reach the caller, so a failed save leaves the UI
        /// running.
        /// </summary>
        public void SaveUI(string tag)
        {
            try
            {
                SearchImpl selectedSearchImpl = this.SelectedSearchImpl;
                if (selectedSearchImpl == null)
                    return;
                using (SettingIO.CreateSQLite())
                {
                    Cache cache = Cache.Load(StringTable.GetString(217230).F(this.GetType().FullName, tag));
                    selectedSearchImpl.SaveUI_SearchImpl(cache, selectedSearchImpl.Name + StringTable.GetString(217222));
                    cache.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
        }

        public void SaveUI_withDirectoryAndAttribute(string tag)
        {
            try
            {
                SearchImpl selectedSearchImpl = this.SelectedSearchImpl;
                if (selectedSearchImpl == null)
                    return;
                // The entry is notified before its attributes and directory are written, so that
                // any pending state is brought up to date first.
                selectedSearchImpl.OnPropertyChanged(StringTable.GetString(217220));
                using (SettingIO.CreateSQLite())
                {
                    // Attributes and directory state are written under the same key prefix, and
                    // the tag is usually the selected search type.
                    Cache cache = Cache.Load(StringTable.GetString(217260).F(this.GetType().FullName, tag));
                    selectedSearchImpl.SaveUI_SearchImpl_withAttributes(cache, selectedSearchImpl.Name + StringTable.GetString(217252));
                    selectedSearchImpl.SaveUI_SearchImpl_withDirectory(cache, selectedSearchImpl.Name + StringTable.GetString(217252));
                    cache.Save();
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
        }

        public void LoadUI(string tag)
        {
            try
            {
                SearchImpl selectedSearchImpl = this.SelectedSearchImpl;
                if (selectedSearchImpl == null)
                    return;
                using (SettingIO.CreateReadonlySQLite())
                {
                    Cache instance = Cache.Load(StringTable.GetString(217250).F(this.GetType().FullName, tag));
                    // A missing or new cache means nothing was ever saved for this tag, so the
                    // entry keeps its current values.
                    if (instance == null || instance.IsNew)
                        return;
                    selectedSearchImpl.LoadUI_SearchImpl(instance, selectedSearchImpl.Name + StringTable.GetString(217274));
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
        }

        public void LoadUI_withDirectoryAndAttribute(string tag)
        {
            try
            {
                SearchImpl selectedSearchImpl = this.SelectedSearchImpl;
                if (selectedSearchImpl == null)
                    return;
                using (SettingIO.CreateReadonlySQLite())
                {
                    // Mirrors SaveUI_withDirectoryAndAttribute and must use the same tag, or
                    // nothing is found and the method returns early.
                    Cache instance = Cache.Load(StringTable.GetString(217272).F(this.GetType().FullName, tag));
                    if (instance == null || instance.IsNew)
                        return;
                    selectedSearchImpl.LoadUI_SearchImpl_withAttributes(instance, selectedSearchImpl.Name + StringTable.GetString(217264));
                    selectedSearchImpl.LoadUI_SearchImpl_withDirectory(instance, selectedSearchImpl.Name + StringTable.GetString(217264));
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// Linear search comparing names with string equality; the first match wins and null is
        /// returned when there is none or the name is null.
        /// </summary>
        public SearchImpl GetSearchImpl(string name)
        {
            foreach (SearchImpl searchImpl in this.SearchImpls)
            {
                if (searchImpl.Name == name)
                    return searchImpl;
            }
            return null;
        }
    }
}
