/*
 * Builds and persists the view model behind a dialog for importing parts objects from a file.
 * LoadView fills two search panes: a local one, with a master search added when master IO is in
 * use and not read-only, and one bound to the import file's parts IO. It also probes that file's
 * database to set HasDirectories and IsContainsNonProjectObjects, restores saved UI state through
 * LoadUI, and only then activates the searches. SaveUI and LoadUI mirror each other through cache
 * meta values. Each handles this object's own keys first and then hands off to both panes.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;

    using global::Renrano.Data.IO;
    using static global::Renrano.Data.IO.Parts;
    using Header = Renrano.Data.IO.Parts.Header;
    using global::Renrano.Data.Interface;
    using global::Renrano.Data.Web;
    using global::Renrano.Utility;
    using global::Renrano.Utility.CSharp;
    using global::Renrano.Utility.Extension;

    using global::System.Globalization;
    using global::System.Collections.ObjectModel;
    using global::System.Runtime.Serialization;

    /// <summary>
    /// Only the [DataMember] properties take part in data-contract serialization; their backing
    /// fields are written through the property setters.
    /// </summary>
    [DataContract(Name = "ImportObjectsViewModel", Namespace = "http://schema.vendor.example/2011")]
	public class ImportObjectsViewModel : MementoBase
    {
        private ImportObjectsSearchImplViewModel _localSearchImpl = null;
        private ImportObjectsQcomSearchImplViewModel _qcomSearchImpl = null;
        private bool _hasDirectories = false;
        private bool _useImportObjectFilter = false;
        private string _FilePath = null;
        private bool _progressIsVisible = false;
        private string _progressText = null;
        private int _progressCurrentStep = 0;

        /// <summary>
        /// Set by LoadView from the import file's contents and excluded from both data-contract and
        /// XML serialization, so it has to be recomputed on every load rather than restored.
        /// </summary>
        [IgnoreDataMember, XmlIgnore]
        public bool IsContainsNonProjectObjects;


        public ImportObjectsViewModel()
        {
        }

        [DataMember]
        public virtual ImportObjectsSearchImplViewModel LocalSearchImpl
        {
            // Creates the pane on first read, so this getter never returns null. The lazy creation
            // raises only the after-change notification, with no matching before-change call.
            get
            {
                if (_localSearchImpl == null)
                {
                    _localSearchImpl = new ImportObjectsSearchImplViewModel();
                    OnAfterPropertyChanged(global::System.String.Intern("LocalSearchImpl"), this);
                }
                return _localSearchImpl;
            }
            set
            {
                // While the field is null the notifications fire even if value is also null. Once
                // a pane is set, assigning an equal pane raises nothing.
                if (_localSearchImpl == null || !_localSearchImpl.Equals(value))
                {
                    OnBeforePropertyChanged(global::System.String.Intern("LocalSearchImpl"), this);
                    _localSearchImpl = value;
                    OnAfterPropertyChanged(global::System.String.Intern("LocalSearchImpl"), this);
                }
            }
        }

        [DataMember]
        public virtual ImportObjectsQcomSearchImplViewModel QcomSearchImpl
        {
            get
            {
                if (_qcomSearchImpl == null)
                {
                    _qcomSearchImpl = new ImportObjectsQcomSearchImplViewModel();
                    OnAfterPropertyChanged(global::System.String.Intern("QcomSearchImpl"), this);
                }
                return _qcomSearchImpl;
            }
            set
            {
                // Same rule as LocalSearchImpl: a null field always notifies, otherwise
                // notifications fire only when Equals reports a different pane.
                if (_qcomSearchImpl == null || !_qcomSearchImpl.Equals(value))
                {
                    OnBeforePropertyChanged(global::System.String.Intern("QcomSearchImpl"), this);
                    _qcomSearchImpl = value;
                    OnAfterPropertyChanged(global::System.String.Intern("QcomSearchImpl"), this);
                }
            }
        }

        [DataMember]
        public virtual bool HasDirectories
        {
            get
            {
                return _hasDirectories;
            }
            set
            {
                // Compares by value. Setting true twice in a row raises the before and after
                // notifications only the first time.
                if (!_hasDirectories.Equals(value))
                {
                    OnBeforePropertyChanged(global::System.String.Intern("HasDirectories"), this);
                    _hasDirectories = value;
                    OnAfterPropertyChanged(global::System.String.Intern("HasDirectories"), this);
                }
            }
        }

        [DataMember]
        public virtual bool UseImportObjectFilter
        {
            get
            {
                return _useImportObjectFilter;
            }
            set
            {
                if (!_useImportObjectFilter.Equals(value))
                {
                    OnBeforePropertyChanged(global::System.String.Intern("UseImportObjectFilter"), this);
                    _useImportObjectFilter = value;
                    OnAfterPropertyChanged(global::System.String.Intern("UseImportObjectFilter"), this);
                }
            }
        }

        [DataMember]
        public virtual string FilePath
        {
            get
            {
                return _FilePath;
            }
            set
            {
                // With the field null every assignment notifies, including null. With "a.dat"
                // stored, assigning "a.dat" again is skipped.
                if (_FilePath == null || !_FilePath.Equals(value))
                {
                    OnBeforePropertyChanged(global::System.String.Intern("FilePath"), this);
                    _FilePath = value;
                    OnAfterPropertyChanged(global::System.String.Intern("FilePath"), this);
                }
            }
        }

        [DataMember]
        public virtual bool ProgressIsVisible
        {
            get
            {
                return _progressIsVisible;
            }
            set
            {
                if (!_progressIsVisible.Equals(value))
                {
                    OnBeforePropertyChanged(global::System.String.Intern("ProgressIsVisible"), this);
                    _progressIsVisible = value;
                    OnAfterPropertyChanged(global::System.String.Intern("ProgressIsVisible"), this);
                }
            }
        }

        [DataMember]
        public virtual string ProgressText
        {
            get
            {
                return _progressText;
            }
            set
            {
                // Same null-then-Equals rule as FilePath, so a text update that does not change
                // the string raises no notification.
                if (_progressText == null || !_progressText.Equals(value))
                {
                    OnBeforePropertyChanged(global::System.String.Intern("ProgressText"), this);
                    _progressText = value;
                    OnAfterPropertyChanged(global::System.String.Intern("ProgressText"), this);
                }
            }
        }

        [DataMember]
        public virtual int ProgressCurrentStep
        {
            get
            {
                return _progressCurrentStep;
            }
            set
            {
                // Value comparison: moving from step 3 to 3 raises nothing, while 3 to 4 raises
                // both notifications.
                if (!_progressCurrentStep.Equals(value))
                {
                    OnBeforePropertyChanged(global::System.String.Intern("ProgressCurrentStep"), this);
                    _progressCurrentStep = value;
                    OnAfterPropertyChanged(global::System.String.Intern("ProgressCurrentStep"), this);
                }
            }
        }

        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Reads the fields rather than the properties, because the property getters would create a
        /// fresh pane just to dispose it. Both panes are released before the base class disposes.
        /// </summary>
        protected override void Dispose()
        {
            var                      localSearchImpl = _localSearchImpl;
            var                      qcomSearchImpl = _qcomSearchImpl;


            localSearchImpl.SafeDispose();
            qcomSearchImpl.SafeDispose();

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

        /// <summary>
        /// インポートファイルから PartsオブジェクトViewModelを作成
        /// </summary>
        static public ImportObjectsViewModel LoadView(ObservableFileCache src)
        {
            // Passes a null IO, so the other overload opens the parts IO itself from src.Path.
            return ImportObjectsViewModel.LoadView(src, null);
        }
        /// <summary>
        /// インポートファイルから PartsオブジェクトViewModelを作成
        /// </summary>
        static public ImportObjectsViewModel LoadView(ObservableFileCache src, IPartsIO io)
        {
            // src is required because both its OriginPath and its Path are used below.
            if (src == null)
            {
                throw new ArgumentNullException("src");
            }

            // One set of search arguments, covering all spatials with the Object subtype, is
            // shared by the local, master and file searches.
            var                                 search_args = new Header_objs(Header.Spatials.All, Header.SubTypes.Object);

            var                                 view = new ImportObjectsViewModel();

            // Only construction is wrapped here. Search activation happens after the try block, so
            // exceptions from ActivateSearch are not translated.
            try
            {
                // FilePath records OriginPath, while the parts IO below is opened from src.Path.
                view.FilePath = src.OriginPath;

                {
                    var                         searchImpl_local = new SearchImpl()
                                                {
                                                    SubType = search_args.SubType,
                                                    IsSelected = true,
                                                };
                    SearchImpl.LoadImpl(searchImpl_local, search_args);

                    // Removes the Type subtype's name from the offered search types. The pane is
                    // then given previews, multi-row (Extended) selection and this view as its
                    // parent.
                    searchImpl_local.SearchTypes.Remove(global::Renrano.Data.IO.Parts.Header.SubTypes.Type.ToString());
                    searchImpl_local.UsePreview = true;
                    searchImpl_local.SelectionMode = global::System.Windows.Controls.SelectionMode.Extended;
                    searchImpl_local.SetParent(view);

                    view.LocalSearchImpl.SearchImpls.Add(searchImpl_local);
                }
                // The master search is added only after the local one, so it is always the second
                // entry in the list.
                if (UseQdbMasterIO && !IsMasterReadOnlyMode)
                {
                    var searchImpl_master = new SearchImpl()
                                                {
                                                    SubType = search_args.SubType,
                                                    IsSelected = true,
                                                };
                    SearchImpl.LoadImpl_master(searchImpl_master, search_args);

                    searchImpl_master.SearchTypes.Remove(global::Renrano.Data.IO.Parts.Header.SubTypes.Type.ToString());
                    searchImpl_master.UsePreview = true;
                    searchImpl_master.SelectionMode = global::System.Windows.Controls.SelectionMode.Extended;
                    searchImpl_master.SetParent(view);

                    view.LocalSearchImpl.SearchImpls.Add(searchImpl_master);
                }

                // FirstOrDefault therefore selects the local search, never the master one.
                view.LocalSearchImpl.SelectedSearchImpl = view.LocalSearchImpl.SearchImpls.FirstOrDefault();

                var                     searchImpl_qcom = new SearchImpl()
                                        {
                                            SubType = search_args.SubType,
                                            IsSelected = true,
                                        };
                // A caller-supplied IO is used as is. Otherwise the file is first opened as a
                // compressed export and set up. If that yields null, a plain parts IO is created
                // from the same path.
                if (io == null)
                {
                    var                     io_tmp = (PartsExportCompressIO)PartsExportCompressIO.CreateAndExtractFast(src.Path);
                    if (io_tmp != null)
                    {
                        searchImpl_qcom.IO = io_tmp.Setup();
                    }
                    else
                    {
                        searchImpl_qcom.IO = Parts.CreatePartsIO(src.Path, false, true);
                    }
                }
                else
                {
                    searchImpl_qcom.IO = io;
                }

                // The read-only SQLite handle is disposed when this block ends, before LoadImpl
                // runs on the same IO.
                using (var                  sqlite = searchImpl_qcom.IO.CreateReadonlySQLite())
                {
                    // Stops at the first object whose SharedID differs from the temporary import
                    // directory's ID. For example, objects with IDs temp, temp, X set
                    // HasDirectories at X. An empty file, or one holding only temp, leaves it
                    // false.
                    foreach (var                p in sqlite.Search(SQLite.Ops.all_objects))
                    {
                        if (p.SharedID != Renrano.Data.Web.Directory.TemporaryImportDirectory.ID)
                        {
                            view.HasDirectories = true;
                            break;
                        }
                    }

                    // Queries every subtype except project. Any result marks the file as holding
                    // non-project objects.
                    var                         searchResults = sqlite.Search(new IPartsIO_SearchArgs()
                                                {
                                                    ope = IPartsIO_SearchArgs.operations.use_query,
                                                    subtypes = global::Renrano.Data.IO.Parts.Header.Subtypes_ALL_ignore_project,
                                                });

                    view.IsContainsNonProjectObjects = (searchResults.results.Count > 0);
                }

                SearchImpl.LoadImpl(searchImpl_qcom, search_args);

                searchImpl_qcom.SearchTypes.Remove(global::Renrano.Data.IO.Parts.Header.SubTypes.Type.ToString());
                searchImpl_qcom.UsePreview = true;
                // SubType is set to Object again after LoadImpl, so this pane uses Object whatever
                // LoadImpl left in it.
                searchImpl_qcom.SubType = Header.SubTypes.Object;
                searchImpl_qcom.SelectionMode = global::System.Windows.Controls.SelectionMode.Extended;

                // The directory selection is cleared and child directories are included in the
                // search.
                searchImpl_qcom.Directory.SelectedDirectory = null;
                searchImpl_qcom.Directory.IncludeChilds = true;

                // Results in this pane are paged in descending name order.
                searchImpl_qcom.Pager.Order = global::System.String.Intern("name desc");

                searchImpl_qcom.SetParent(view);
                view.QcomSearchImpl.SearchImpls.Add(searchImpl_qcom);
                view.QcomSearchImpl.SelectedSearchImpl = view.QcomSearchImpl.SearchImpls.FirstOrDefault();
                view.QcomSearchImpl.SelectedSearchImplName = string.Empty;

                // Restores saved state before the searches are activated below, so the first
                // search already runs with the restored settings.
                view.LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                throw;
            }
            catch (InvalidDBVersionException)
            {
                // A database version error is replaced by a new one built from src.OriginPath, the
                // path the dialog was opened with. Unauthorized and all other exceptions propagate
                // unchanged.
                throw new InvalidDBVersionException(src.OriginPath);
            }
            catch
            {
                throw;
            }

            // Every pane of both lists, master search included, is activated only after
            // construction and LoadUI have succeeded.
            foreach (var                p in view.LocalSearchImpl.SearchImpls)
            {
                p.ActivateSearch();
            }

            foreach (var                p in view.QcomSearchImpl.SearchImpls)
            {
                p.ActivateSearch();
            }


            return view;
        }



        #region // 構成変更時処理 //
        /// <summary>
        /// When the base returns no cache, nothing is written and neither pane's SaveUI runs. Three
        /// meta keys are removed before the current keys are written.
        /// </summary>
        public override Cache SaveUI()
        {
            var                             cache = base.SaveUI();

            if (cache != null)
            {
                cache.RemoveMetaValue(StringTable.GetString(216582), false);
                cache.RemoveMetaValue(global::System.String.Intern("_ImportObjects_dialog_window_type"), false);
                cache.RemoveMetaValue(global::System.String.Intern("_ImportObjects_dialog_choto_type"), false);

                // Requires a selected local search, since its search type, subtype and directory
                // state are all stored. UseImportObjectFilter is stored as a bool string for
                // LoadUI to read back.
                cache.SetMetaValue(global::System.String.Intern("_ImportObjects_dialog_window_search_type"), this.LocalSearchImpl.SelectedSearchImpl.SelectedSearchType);
                cache.SetMetaValue("UseImportObjectFilter", this.UseImportObjectFilter.ToString());
                cache.SetMetaValue(global::System.String.Intern("_ImportObjects_dialog_window_subtypes"), this.LocalSearchImpl.SelectedSearchImpl.SubType.ToString());
                this.LocalSearchImpl.SelectedSearchImpl.Directory.StoreUI(cache, null);
                // This object's keys are saved before the file pane and then the local pane save
                // their own state.
                cache.Save();

                this.QcomSearchImpl.SaveUI();

                this.LocalSearchImpl.SaveUI();
            }

            return cache;
        }

        /// <summary>
        /// Mirrors SaveUI key by key and calls the panes in the same order: the file pane first,
        /// then the local pane.
        /// </summary>
        public override Cache LoadUI()
        {
            var                             cache = base.LoadUI();

            if (cache != null)
            {
                var                         currentSearchType = this.LocalSearchImpl.SelectedSearchImpl;
                // With no saved value, the current search type is kept, so a first run leaves the
                // pane unchanged.
                var                         searchType = cache.GetMetaValue(global::System.String.Intern("_ImportObjects_dialog_window_search_type")).OrDefault(this.LocalSearchImpl.SelectedSearchImpl.SelectedSearchType);
                currentSearchType.SelectedSearchType = searchType;

                // A missing flag restores as false, and a missing subtype below restores as
                // Object.
                this.UseImportObjectFilter = cache.GetMetaValue("UseImportObjectFilter").OrDefault(false);
                this.LocalSearchImpl.SelectedSearchImpl.SubType = cache.GetMetaValue(global::System.String.Intern("_ImportObjects_dialog_window_subtypes")).OrDefault(Header.SubTypes.Object);
                this.LocalSearchImpl.SelectedSearchImpl.Directory.RestoreUI(cache, null);

                this.QcomSearchImpl.LoadUI();

                this.LocalSearchImpl.LoadUI();

                // Set after the file pane's LoadUI, so child directories stay included whatever
                // state it restored.
                this.QcomSearchImpl.SelectedSearchImpl.Directory.IncludeChilds = true;
            }

            return cache;
        }
        #endregion

    }
}
