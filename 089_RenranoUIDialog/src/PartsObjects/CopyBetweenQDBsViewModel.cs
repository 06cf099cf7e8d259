/*
 * Drives a dialog with two part searches side by side, one over an "ours" QDB and one over a
 * "theirs" QDB, each held in its own search view model. LoadView adds one SearchImpl per side from
 * the given IPartsIO objects and records their SQLite paths. It then restores saved UI state
 * through LoadUI and only after that activates searching. The open commands show a file dialog
 * seeded from the LastInput cache and pass the chosen file to ChangeOursQDB or ChangeTheirsQDB.
 * Those methods swap the selected search's IO, rerun the search, dispose the previous IO and
 * remember the path; SaveUI and LoadUI persist search type, subtype and directory state for each
 * side.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Utility.Debug;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Automation;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using System.Windows.Controls;
using FileDialog = Renrano.Utility.Dialog.FileDialog;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Serialized as a data contract: only the DataMember properties are persisted, while the
    /// commands and their backing fields are rebuilt on demand.
    /// </summary>
    [DataContract(Name = "CopyBetweenQDBsViewModel", Namespace = "http://schema.partsvendor.example/2011")]
    public class CopyBetweenQDBsViewModel : MementoBase
    {
        public CopyBetweenQDBsViewModel()
        {
        }

        #region property
        /// <summary>
        /// The getter creates the search view model on first read, so OursSearchImpl never returns
        /// null. Creation raises only an after-change notification, with no before-change call.
        /// </summary>
        private CopyBetweenQDBsOursQDBSearchImplViewModel _ours_searchimpl;
        /// <summary>
        /// The setter returns early when the new value Equals the current one; when the field is
        /// still null it always assigns and notifies, even if the new value is also null.
        /// </summary>
        [DataMember]
        public virtual CopyBetweenQDBsOursQDBSearchImplViewModel OursSearchImpl { get { if (_ours_searchimpl == null) { _ours_searchimpl = new CopyBetweenQDBsOursQDBSearchImplViewModel(); OnAfterPropertyChanged(StringTable.GetString(228740), this); } return _ours_searchimpl; } set { if (this._ours_searchimpl != null && this._ours_searchimpl.Equals(value)) return; OnBeforePropertyChanged(StringTable.GetString(228752), this); this._ours_searchimpl = value; OnAfterPropertyChanged(StringTable.GetString(228752), this); } }

        private CopyBetweenQDBsTheirsQDBSearchImplViewModel _theirs_searchimpl;
        [DataMember]
        public virtual CopyBetweenQDBsTheirsQDBSearchImplViewModel TheirsSearchImpl { get { if (_theirs_searchimpl == null) { _theirs_searchimpl = new CopyBetweenQDBsTheirsQDBSearchImplViewModel(); OnAfterPropertyChanged(StringTable.GetString(228771), this); } return _theirs_searchimpl; } set { if (this._theirs_searchimpl != null && this._theirs_searchimpl.Equals(value)) return; OnBeforePropertyChanged(StringTable.GetString(228813), this); this._theirs_searchimpl = value; OnAfterPropertyChanged(StringTable.GetString(228813), this); } }

        private string _ours_file_path;
        /// <summary>
        /// Holds the path reported by GetSQLitePath(true) for the current ours IO; LoadView sets it
        /// and ChangeOursQDB updates it.
        /// </summary>
        [DataMember]
        public virtual string OursFilePath { get => _ours_file_path; set { if (this._ours_file_path != null && this._ours_file_path.Equals(value)) return; OnBeforePropertyChanged(StringTable.GetString(228826), this); this._ours_file_path = value; OnAfterPropertyChanged(StringTable.GetString(228826), this); } }

        private string _theirs_file_path;
        [DataMember]
        public virtual string TheirsFilePath { get => _theirs_file_path; set { if (this._theirs_file_path != null && this._theirs_file_path.Equals(value)) return; OnBeforePropertyChanged(StringTable.GetString(228847), this); this._theirs_file_path = value; OnAfterPropertyChanged(StringTable.GetString(228847), this); } }

        private bool _progress_is_visible;
        [DataMember]
        public virtual bool ProgressIsVisible { get => _progress_is_visible; set { if (this._progress_is_visible == value) return; OnBeforePropertyChanged(StringTable.GetString(228862), this); this._progress_is_visible = value; OnAfterPropertyChanged(StringTable.GetString(228862), this); } }

        private string _progress_text;
        [DataMember]
        public virtual string ProgressText { get => _progress_text; set { if (this._progress_text != null && this._progress_text.Equals(value)) return; OnBeforePropertyChanged(StringTable.GetString(228364), this); this._progress_text = value; OnAfterPropertyChanged(StringTable.GetString(228364), this); } }

        private int _progress_current_step;
        [DataMember]
        public virtual int ProgressCurrentStep { get => _progress_current_step; set { if (this._progress_current_step == value) return; OnBeforePropertyChanged(StringTable.GetString(228353), this); this._progress_current_step = value; OnAfterPropertyChanged(StringTable.GetString(228353), this); } }
        #endregion property

        #region RelayCommand
        private RelayCommand _ours_open_qdb_command;
        public RelayCommand OursOpenQDBCommand
        { 
            // Built lazily and cached, so every binding receives the same RelayCommand instance.
            get => _ours_open_qdb_command ?? (_ours_open_qdb_command = new RelayCommand(() =>
                {
                    // Reads the previously remembered ours-side path from the LastInput cache to
                    // preselect its folder and file name.
                    string str = Cache.SafeLoad(Cache.Reserves.LastInput).GetMetaValue(StringTable.GetString(228597));

                    using (var dlg = FileDialog.CreateOpenQdbFileDialog())
                    {
                        // When no path is remembered, the dialog opens at its default location
                        // with no file preselected.
                        if (!str.IsEmpty())
                        {
                            dlg.InitialDirectory = Path.GetDirectoryName(str);
                            dlg.FileName = Path.GetFileName(str);
                        }
                        // Cancelling the dialog leaves the current QDB and its search untouched.
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            ChangeOursQDB(dlg.FileName);
                        }
                    }
                }));
        }

        private RelayCommand _theirs_open_qdb_command;
        public RelayCommand TheirsOpenQDBCommand
        {
            get => _theirs_open_qdb_command ?? (_theirs_open_qdb_command = new RelayCommand(() =>
                {
                    // Same flow as the ours-side command, but it reads the theirs-side key and
                    // hands the chosen file to ChangeTheirsQDB.
                    string str = Cache.SafeLoad(Cache.Reserves.LastInput).GetMetaValue(StringTable.GetString(213772));
                    using (var dlg = FileDialog.CreateOpenQdbFileDialog())
                    {
                        if (!str.IsEmpty())
                        {
                            dlg.InitialDirectory = Path.GetDirectoryName(str);
                            dlg.FileName = Path.GetFileName(str);
                        }
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            ChangeTheirsQDB(dlg.FileName);
                        }
                    }
                }));
        }

        private RelayCommand _theirs_history_qdbs_command;
        public RelayCommand TheirsHistoryQDBsCommand
        {
            get => _theirs_history_qdbs_command ?? (_theirs_history_qdbs_command = new RelayCommand(() =>
                {
                }));
        }
        #endregion RelayCommand

        #region MementoBase
        [OnDeserialized]
        void _on_deserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Disposes through the fields rather than the properties, so disposing never lazily
        /// creates a search view model just to dispose it; a side that was never read stays null.
        /// </summary>
        protected override void Dispose()
        {
            var our_searchimpl = _ours_searchimpl;
            ((object)our_searchimpl).SafeDispose(false);
            ((object)_theirs_searchimpl).SafeDispose(false);
            base.Dispose();
        }

        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }
        #endregion

        /// <summary>
        /// Both IOs are required and null throws ArgumentNullException. Each side gets a SearchImpl
        /// loaded from the same 2D libraries header, and the cached UI state is applied before
        /// searches start.
        /// </summary>
        public static CopyBetweenQDBsViewModel LoadView(IPartsIO ours, IPartsIO theirs)
        {
            if (ours == null) throw new ArgumentNullException(StringTable.GetString(228397));
            if (theirs == null) throw new ArgumentNullException(StringTable.GetString(228389));

            var vm = new CopyBetweenQDBsViewModel();
            try
            {
                // Supplies the SubType and load information shared by both searches: 2D spatial
                // type with the libraries subtype.
                var header_objs = new Header_objs(Header.Spatials._2D, Header.SubTypes.libraries);
                {
                    var searchimpl = new SearchImpl()
                    {
                        SubType = header_objs.SubType,
                        IsSelected = true,
                        IO = ours,
                    };
                    // LoadImpl fills the SearchImpl from the header first, so the SelectionMode,
                    // UsePreview and parent settings below are applied on top of the loaded state.
                    SearchImpl.LoadImpl(searchimpl, header_objs);

                    searchimpl.SelectionMode = System.Windows.Controls.SelectionMode.Extended; //ツリーパーツのアイテム複数選択可
                    searchimpl.UsePreview = true;
                    // Links the search to this dialog view model before it is added to the list.
                    searchimpl.SetParent(vm);
                    vm.OursSearchImpl.SearchImpls.Add(searchimpl);
                    // On a fresh view model the list was empty, so FirstOrDefault selects the
                    // search just added; LoadUI below relies on this selection being non-null.
                    vm.OursSearchImpl.SelectedSearchImpl = vm.OursSearchImpl.SearchImpls.FirstOrDefault();
                }
                {
                    var searchimpl = new SearchImpl()
                    {
                        SubType = header_objs.SubType,
                        IsSelected = true,
                        IO = theirs,
                    };
                    SearchImpl.LoadImpl(searchimpl, header_objs);

                    searchimpl.UsePreview = true;
                    // The subtype is set to libraries again after loading, so the theirs side
                    // stays limited to 2D parts whatever LoadImpl assigned.
                    searchimpl.SubType = Header.SubTypes.libraries; //2次元部品のみ対象とする
                    searchimpl.SelectionMode = System.Windows.Controls.SelectionMode.Extended; //ツリーパーツのアイテム複数選択可
                    searchimpl.SetParent(vm);
                    vm.TheirsSearchImpl.SearchImpls.Add(searchimpl);
                    vm.TheirsSearchImpl.SelectedSearchImpl = vm.TheirsSearchImpl.SearchImpls.FirstOrDefault();
                }
                vm.OursFilePath = ours.GetSQLitePath(true);
                vm.TheirsFilePath = theirs.GetSQLitePath(true);
                // Restores cached search type, subtype and directory onto both selected searches;
                // it dereferences SelectedSearchImpl, so it must run after both selections are
                // set.
                vm.LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                // Authorization failures propagate unchanged. An InvalidDBVersionException is
                // caught and ignored, so the partly built view model is still activated and
                // returned.
                throw;
            }
            catch (InvalidDBVersionException)
            {
            }
            catch
            {
                throw;
            }

            // Searches are activated only after LoadUI, so they start with the restored settings.
            foreach (var searchimpl in vm.OursSearchImpl.SearchImpls)
            {
                searchimpl.ActivateSearch();
            }
            foreach (var searchimpl in vm.TheirsSearchImpl.SearchImpls)
            {
                searchimpl.ActivateSearch();
            }

            return vm;
        }

        #region CachePersister
        /// <summary>
        /// When the base returns null, nothing is stored. Otherwise each side's search type and
        /// subtype are written as meta values, then the directory state, then the cache is saved,
        /// and finally each side persists its own state.
        /// </summary>
        public override Cache SaveUI()
        {
            var cache = base.SaveUI();
            if (cache != null)
            {
                cache.SetMetaValue(StringTable.GetString(228411), OursSearchImpl.SelectedSearchImpl.SelectedSearchType);
                // SubType is stored as its ToString text; LoadUI reads it back with libraries as
                // the fallback.
                cache.SetMetaValue(StringTable.GetString(228419), OursSearchImpl.SelectedSearchImpl.SubType.ToString());
                cache.SetMetaValue(StringTable.GetString(228436), TheirsSearchImpl.SelectedSearchImpl.SelectedSearchType);
                cache.SetMetaValue(StringTable.GetString(228474), TheirsSearchImpl.SelectedSearchImpl.SubType.ToString());
                OursSearchImpl.SelectedSearchImpl.Directory.StoreUI(cache, StringTable.GetString(228493));
                TheirsSearchImpl.SelectedSearchImpl.Directory.StoreUI(cache, StringTable.GetString(228487));
                // The shared cache is saved before the two SaveUI calls below, which go through
                // each side's own SaveUI.
                cache.Save();
                OursSearchImpl.SaveUI();
                TheirsSearchImpl.SaveUI();
            }
            return cache;
        }

        /// <summary>
        /// Mirrors SaveUI: it restores only when the base returns a cache and assumes both sides
        /// already have a selected search.
        /// </summary>
        public override Cache LoadUI()
        {
            var cache = base.LoadUI();
            if (cache != null)
            {
                var our_selected_search_impl = OursSearchImpl.SelectedSearchImpl;
                // The current search type is passed as the fallback for when the cache has no
                // stored value.
                our_selected_search_impl.SelectedSearchType = cache.GetMetaValue(StringTable.GetString(228511)).OrDefault(OursSearchImpl.SelectedSearchImpl.SelectedSearchType);
                OursSearchImpl.SelectedSearchImpl.SubType = cache.GetMetaValue(StringTable.GetString(228519)).OrDefault(Header.SubTypes.libraries);
                TheirsSearchImpl.SelectedSearchImpl.SelectedSearchType = cache.GetMetaValue(StringTable.GetString(228536)).OrDefault(OursSearchImpl.SelectedSearchImpl.SelectedSearchType);
                TheirsSearchImpl.SelectedSearchImpl.SubType = cache.GetMetaValue(StringTable.GetString(228574)).OrDefault(Header.SubTypes.libraries);
                OursSearchImpl.SelectedSearchImpl.Directory.RestoreUI(cache, StringTable.GetString(228561));
                TheirsSearchImpl.SelectedSearchImpl.Directory.RestoreUI(cache, StringTable.GetString(228587));
                // Each side's own UI state is restored after its selected search has been
                // configured.
                OursSearchImpl.LoadUI();
                TheirsSearchImpl.LoadUI();
            }
            return cache;
        }
        #endregion

        /// <summary>
        /// Returns silently when the path has an unsupported type or does not exist. Otherwise it
        /// swaps the ours-side IO, reruns the search and records the path; any exception is logged
        /// and not rethrown.
        /// </summary>
        public void ChangeOursQDB(string path)
        {
            if (!FileDialog.IsSupportedFenvoDexile(path)) { return; }
            if (!File.Exists(path)) { return; }

            try
            {
                var is_ours = true;
                // If either initialization returns false, the method returns before the current IO
                // or search is touched.
                if (!Renrano.Data.IO.Parts.InitializeOtherIO(path, is_ours, out var other_io)) { return; }
                if (!Renrano.Data.IO.Parts.InitializeOtherIO(path, !is_ours, out other_io)) { return; }
                // The old IO is kept so it can be disposed only after the new one is installed and
                // searching.
                var old_io = OursSearchImpl.SelectedSearchImpl.IO;
                // clear last search-result
                OursSearchImpl.SelectedSearchImpl.DeactivateSearch();
                // The displayed path comes from the new IO rather than the raw argument.
                OursFilePath = other_io.GetSQLitePath(true);
                OursSearchImpl.SelectedSearchImpl.IO = other_io;
                OursSearchImpl.SelectedSearchImpl.ActivateSearch();
                OursSearchImpl.SelectedSearchImpl.DoSearch();

                // Disposal comes last, so no search is still bound to the old IO when it is
                // released.
                old_io.SafeDispose(false);
                // Remembers the chosen path so the next open dialog can start from it.
                var cache = Cache.SafeLoad(Cache.Reserves.LastInput);
                cache.SetMetaValue(StringTable.GetString(228579), path);
                cache.SafeSave();
            }
            catch (Exception ex)
            {
                // An exception raised after DeactivateSearch is only logged, which can leave the
                // ours search deactivated.
                Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// Same sequence as ChangeOursQDB, applied to the theirs-side search, file path and cache
        /// key.
        /// </summary>
        public void ChangeTheirsQDB(string path)
        {
            if (!FileDialog.IsSupportedFenvoDexile(path)) { return; }
            if (!File.Exists(path)) { return; }

            try
            {
                var is_theirs = true;
                if (!Renrano.Data.IO.Parts.InitializeOtherIO(path, is_theirs, out var other_io)) { return; }
                if (!Renrano.Data.IO.Parts.InitializeOtherIO(path, !is_theirs, out other_io)) { return; }
                var old_io = TheirsSearchImpl.SelectedSearchImpl.IO;
                // clear last search-result
                TheirsSearchImpl.SelectedSearchImpl.DeactivateSearch();
                TheirsFilePath = other_io.GetSQLitePath(true);
                TheirsSearchImpl.SelectedSearchImpl.IO = other_io;
                TheirsSearchImpl.SelectedSearchImpl.ActivateSearch();
                TheirsSearchImpl.SelectedSearchImpl.DoSearch();

                old_io.SafeDispose(false);
                var cache = Cache.SafeLoad(Cache.Reserves.LastInput);
                cache.SetMetaValue(StringTable.GetString(228602), path);
                cache.SafeSave();
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }
        }
    }

    /// <summary>
    /// Adds nothing to OpenPartsViewModel. It exists as its own data contract type for the
    /// ours-side search list.
    /// </summary>
    [DataContract(Name = "CopyBetweenQDBsOursQDBSearchImplViewModel", Namespace = "http://schema.partsvendor.example/2011")]
    public class CopyBetweenQDBsOursQDBSearchImplViewModel : OpenPartsViewModel
    {
        public CopyBetweenQDBsOursQDBSearchImplViewModel()
        {
        }
    }    
}
