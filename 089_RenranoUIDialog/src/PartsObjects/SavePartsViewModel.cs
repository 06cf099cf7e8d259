/*
 * Dialog view models for saving parts and importing shared objects. Each is built by a static
 * LoadView factory that assembles search panels, restores saved UI state and then activates the
 * searches. The save model gets its panels from a search loader driven by a parts header. Whenever
 * a matching property changes, it copies the first panel's selected object into its own field. The
 * import model keeps a local panel group and a combined QDB/share group, adds the QDB and share
 * searches only when their IO switches are on, and stores its filter, search type, subtype and
 * directory state as meta values on the cache entry returned by the base SaveUI. Every property
 * setter returns on an equal value; otherwise it raises the before-change hook, assigns, and
 * raises the after-change hook with a string-table key.
 */
using Microsoft.Win32;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;


using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Logger = Renrano.Utility.Debug.Logger;

namespace Renrano.UI.Dialog.PartsObjects
{
    using System.Windows;

    /// <summary>
    /// Save dialog view model that reuses the open-parts dialog and adds one selected-object field
    /// fed from the first search panel.
    /// </summary>
    [DataContract(Name = "SavePartsViewModel", Namespace = "http://schema.example/2011")]
    public class SavePartsViewModel : OpenPartsViewModel
    {
        /// <summary>
        /// Runs after data-contract deserialization; the body is empty, so no state is rebuilt
        /// here.
        /// </summary>
        [OnDeserialized]
        void _on_deserialized(StreamingContext context) { }

        /// <summary>
        /// Passes straight through to the base, as do the before-change and initialization
        /// overrides below.
        /// </summary>
        protected override void Dispose()
        {
            base.Dispose();
        }

        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

        /// <summary>
        /// On a matching string-table key, the selected object of the first search panel is copied
        /// into SelectedSearchObject before the base after-change logic runs. A null selection
        /// leaves the previous value in place, so the field keeps the last non-null choice.
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {

            if (property_name == StringTable.GetString(215694))
            {
                var ssi = SearchImpls.FirstOrDefault();

                if (ssi.SelectedSearchObject != null)
                {
                    SelectedSearchObject = ssi.SelectedSearchObject;
                }
            }
            base.OnAfterPropertyChanged(property_name, sender);
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// A public field rather than a property, so assigning it raises no change notification.
        /// Within this class it is written only by OnAfterPropertyChanged.
        /// </summary>
        public ObjectImpl SelectedSearchObject;

        /// <summary>
        /// Declared with new, so it hides the base factory, and which LoadView runs depends on the
        /// type named at the call site.
        /// </summary>
        public new static SavePartsViewModel LoadView(Renrano.Data.IO.Parts.Header ioheader)
        {

            var view = new SavePartsViewModel();

            try
            {
                // Seed panel carrying the header's subtype, marked selected, with its search-type
                // control hidden.
                var si = new SearchImpl
                {
                    SubType = ioheader.SubType,
                    IsSelected = true,
                    VisibleSearchType = Visibility.Hidden
                };



                // The loader receives the seed, the header and the new view. The third load option
                // is true only when master read-only mode is off. Each panel it yields is added in
                // order.
                foreach (var itr in new OpenPartsViewModel.SearchImplLoader(
                                        new OpenPartsViewModel.SearchLoadContext(si, ioheader, view, null),
                                        new OpenPartsViewModel.LoadOptions(false, false, !Data.IO.Parts.IsMasterReadOnlyMode, true))
                                    .Load())
                {
                    // Panels whose name matches this string-table entry have the Ccm2 search
                    // turned off before they are added.
                    if (itr.Name == StringTable.GetString(215707)) itr.IsCcm2Search = false;
                    view.SearchImpls.Add(itr);
                }

                // The first panel becomes the selected one, or null when the loader yielded
                // nothing. LoadUI then restores saved UI state.
                view.SelectedSearchImpl = view.SearchImpls.FirstOrDefault();
                view.LoadUI();
            }

            catch (WebUnAuthorizedException) { throw; }
            catch { throw; }

            // Activation sits after the try block, and both catch clauses rethrow, so a failed
            // load activates no panel.
            foreach (var itr in view.SearchImpls)
                itr.ActivateSearch();

            return view;
        }

        public override Renrano.Data.Web.Cache SaveUI()
        {
            return base.SaveUI();
        }

        public override Renrano.Data.Web.Cache LoadUI()
        {
            return base.LoadUI();
        }
    }





    /// <summary>
    /// Import dialog view model holding two search panel groups, a file path, the filter and
    /// directory flags, and progress display state.
    /// </summary>
    [DataContract(Name = "ImportShareObjectsViewModel", Namespace = "http://schema.example/2011")]
    public class ImportShareObjectsViewModel : MementoBase
    {
        private ImportShareObjectSearchImplViewModel _LocalSearchImpl;
        private ImportShareObjectQcomSearchImplViewModel _QcomSearchImpl;
        private bool _HasDirectories;
        private bool _UseImportObjectFilter;
        private string _FilePath;

        /*
        추가되는 폴더분류에 대한 결과물.
         */
        [DataMember]
        public virtual ImportShareObjectSearchImplViewModel LocalSearchImpl
        {
            // Creates the group lazily on first read and raises only the after-change hook, not
            // the before-change one.
            get
            {
                if (_LocalSearchImpl == null)
                {
                    _LocalSearchImpl = new ImportShareObjectSearchImplViewModel();
                    OnAfterPropertyChanged(StringTable.GetString(215700), this);
                }
                return _LocalSearchImpl;
            }
            set
            {
                // The equality check applies only when a value is already stored, so assigning
                // null over null still raises both hooks.
                if (_LocalSearchImpl != null && _LocalSearchImpl.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215713), this);
                _LocalSearchImpl = value;
                OnAfterPropertyChanged(StringTable.GetString(215713), this);
            }
        }
        /*
        QDB / Share 분류에 대한 결과물.
         */
        [DataMember]
        public virtual ImportShareObjectQcomSearchImplViewModel QcomSearchImpl
        {
            // Same lazy creation as LocalSearchImpl, under its own string-table key.
            get
            {
                if (_QcomSearchImpl == null)
                {
                    _QcomSearchImpl = new ImportShareObjectQcomSearchImplViewModel();
                    OnAfterPropertyChanged(StringTable.GetString(215729), this);
                }
                return _QcomSearchImpl;
            }
            set
            {
                if (_QcomSearchImpl != null && _QcomSearchImpl.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215773), this);
                _QcomSearchImpl = value;
                OnAfterPropertyChanged(StringTable.GetString(215773), this);
            }
        }
        [DataMember]
        public virtual bool HasDirectories
        {
            get { return _HasDirectories; }
            set
            {
                if (_HasDirectories == value)
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215788), this);
                _HasDirectories = value;
                OnAfterPropertyChanged(StringTable.GetString(215788), this);
            }
        }

        /// <summary>
        /// 가져오기 파일의 오브젝트 필터 사용 여부
        /// </summary>
        [DataMember]
        public virtual bool UseImportObjectFilter
        {
            get { return _UseImportObjectFilter; }
            set
            {
                if (_UseImportObjectFilter == value)
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215807), this);
                _UseImportObjectFilter = value;
                OnAfterPropertyChanged(StringTable.GetString(215807), this);
            }
        }

        [DataMember]
        public virtual string FilePath
        {
            get { return _FilePath; }
            set
            {
                // Equals compares the string contents. A null current value skips the check and
                // always takes the notifying path.
                if (_FilePath != null && _FilePath.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215305), this);
                _FilePath = value;
                OnAfterPropertyChanged(StringTable.GetString(215305), this);
            }
        }
        /// <summary>
        /// Progress state exposed for binding. Nothing in this class writes these three properties.
        /// </summary>
        private bool _ProgressIsVisible;
        [DataMember]
        public virtual bool ProgressIsVisible
        {
            get { return _ProgressIsVisible; }
            set
            {
                if (_ProgressIsVisible == value)
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215326), this);
                _ProgressIsVisible = value;
                OnAfterPropertyChanged(StringTable.GetString(215326), this);
            }
        }
        private string _ProgressText;
        [DataMember]
        public virtual string ProgressText
        {
            get { return _ProgressText; }
            set
            {
                if (_ProgressText != null && _ProgressText.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215340), this);
                _ProgressText = value;
                OnAfterPropertyChanged(StringTable.GetString(215340), this);
            }
        }
        private int _ProgressCurrentStep;
        [DataMember]
        public virtual int ProgressCurrentStep
        {
            get { return _ProgressCurrentStep; }
            set
            {
                if (_ProgressCurrentStep == value)
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215329), this);
                _ProgressCurrentStep = value;
                OnAfterPropertyChanged(StringTable.GetString(215329), this);
            }
        }
        [OnDeserialized]
        void _on_deserialized(StreamingContext context) { }

        /// <summary>
        /// Reads the backing fields directly, so disposal never triggers the getters' lazy
        /// creation. Each group is passed to SafeDispose with false before the base cleanup runs.
        /// </summary>
        protected override void Dispose()
        {
            var localVal = _LocalSearchImpl;
            localVal.SafeDispose(false);
            _QcomSearchImpl.SafeDispose(false);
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
        /// Builds the local panel first, then the optional QDB and share panels, then restores UI
        /// state and activates the searches.
        /// </summary>
        public static ImportShareObjectsViewModel LoadView()
        {

            var view = new ImportShareObjectsViewModel();

            try
            {

                // Header for model spatial data with the common subtype, shared by every panel
                // built below.
                var si_header = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.model,
                    Renrano.Data.IO.Parts.Header.SubTypes.common);
                // Template panel, loaded only to supply VisibleSearchType and CurrentDocumentType
                // to the other panels. It is never added to a group.
                var si = new SearchImpl();
                si.SubType = si_header.SubType;
                si.IsSelected = true;
                SearchImpl.LoadImpl(si, si_header);

                // Local panel: extended selection lets several objects be picked at once, and
                // preview is on. It gets the view as its parent before joining LocalSearchImpl.
                var li = new SearchImpl
                {
                    SubType = si_header.SubType,
                    IsSelected = true,
                    VisibleSearchType = si.VisibleSearchType
                };

                SearchImpl.LoadImpl(li, si_header);
                li.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                li.UsePreview = true;
                li.SetParent(view);
                view.LocalSearchImpl.SearchImpls.Add(li);

                // The local selection is set here because the share panel below reads its search
                // types, and LoadUI writes into it.
                view.LocalSearchImpl.SelectedSearchImpl = view.LocalSearchImpl.SearchImpls.FirstOrDefault();

                // The QDB master panel is optional. It is built only when master IO is enabled,
                // and any exception is logged and swallowed, so the dialog still opens with the
                // local panel.
                if (Data.IO.Parts.UseQdbMasterIO == true)
                {
                    try
                    {
                        var qi = new SearchImpl
                        {
                            SubType = si_header.SubType,
                            CurrentDocumentType = si.CurrentDocumentType,
                            VisibleSearchType = si.VisibleSearchType
                        };

                        SearchImpl.LoadImpl_master(qi, si_header, false);

                        // Picks the first search type produced by the master load, or null when it
                        // produced none.
                        qi.SelectedSearchType = qi.SearchTypes.FirstOrDefault();
                        qi.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                        qi.SetParent(view);

                        view.QcomSearchImpl.SearchImpls.Add(qi);
                    }
                    catch(Exception ex) {

                        Logger.Default.Out(StringTable.GetString(215373));
                        Logger.Default.Out(ex.ToString());
                    }
                }

                // The share panel follows the same rule as the QDB panel: built only when share IO
                // is on, and logged and skipped on any exception.
                if(Data.IO.Parts.UseShareIO)
                {
                    try
                    {
                        var hi = new SearchImpl
                        {
                            SubType = si_header.SubType,
                            CurrentDocumentType = si.CurrentDocumentType,
                            VisibleSearchType = si.VisibleSearchType
                        };

                        SearchImpl.LoadImpl_share(hi, si_header.SubType);


                        // The share panel takes its initial search type from the local panel's
                        // types rather than its own, which is why the local selection must already
                        // be set.
                        hi.SelectedSearchType = view.LocalSearchImpl.SelectedSearchImpl.SearchTypes.FirstOrDefault();

                        view.QcomSearchImpl.SearchImpls.Add(hi);
                        hi.SetParent(view);
                    }
                    catch (Exception ex)
                    {
                        Logger.Default.Out(StringTable.GetString(215384));
                        Logger.Default.Out(ex.ToString());
                    }
                }


                // Null when neither optional panel was added, for example when both switches are
                // off or both loads failed.
                view.QcomSearchImpl.SelectedSearchImpl = view.QcomSearchImpl.SearchImpls.FirstOrDefault();


                // Must run after the local selection is set, because LoadUI assigns restored
                // values to LocalSearchImpl.SelectedSearchImpl.
                view.LoadUI();
            }

            catch (WebUnAuthorizedException) { throw; }
            catch { throw; }

            // Only the selected local panel is activated, while every panel in the QDB/share group
            // is.
            view.LocalSearchImpl.SelectedSearchImpl.ActivateSearch();

            foreach (var i in view.QcomSearchImpl.SearchImpls)
                i.ActivateSearch();

            return view;
        }


        /// <summary>
        /// Writes dialog state onto the cache entry produced by the base SaveUI. Because of the
        /// trailing break, the loop body runs at most once and acts as a null check.
        /// </summary>
        public override Renrano.Data.Web.Cache SaveUI()
        {
            var cache = base.SaveUI();

            var item = cache;
            while (item != null)
            {
                // Three existing meta values are removed before the new ones are set.
                item.RemoveMetaValue(StringTable.GetString(215398), false);
                item.RemoveMetaValue(StringTable.GetString(215416), false);
                item.RemoveMetaValue(StringTable.GetString(215439), false);

                item.SetMetaValue(StringTable.GetString(215428), this.LocalSearchImpl.SelectedSearchImpl.SelectedSearchType);
                // The filter flag and the subtype are stored as their ToString text.
                item.SetMetaValue(StringTable.GetString(215443), this.UseImportObjectFilter.ToString());
                item.SetMetaValue(StringTable.GetString(215485), this.LocalSearchImpl.SelectedSearchImpl.SubType.ToString());

                // The selected local panel's directory adds its own state to the same entry before
                // item.Save is called.
                LocalSearchImpl.SelectedSearchImpl.Directory.StoreUI(item, null);

                item.Save();

                // The two groups save their own UI only after the entry has been saved.
                this.QcomSearchImpl.SaveUI();

                this.LocalSearchImpl.SaveUI();
                break;
            }

            return cache;
        }

        /// <summary>
        /// Mirrors SaveUI and reads meta values from the base cache entry. Each OrDefault call
        /// supplies a fallback: the current search type, false, and the common subtype.
        /// </summary>
        public override Renrano.Data.Web.Cache LoadUI()
        {
            var cache = base.LoadUI();

            var item = cache;
            while (item != null)
            {
                this.LocalSearchImpl.SelectedSearchImpl.SelectedSearchType = item.GetMetaValue(StringTable.GetString(215477)).OrDefault(this.LocalSearchImpl.SelectedSearchImpl.SelectedSearchType);
                this.UseImportObjectFilter = item.GetMetaValue(StringTable.GetString(215488)).OrDefault(false);
                this.LocalSearchImpl.SelectedSearchImpl.SubType = item.GetMetaValue(StringTable.GetString(215530)).OrDefault(Renrano.Data.IO.Parts.Header.SubTypes.common);

                // Directory state is restored onto the selected local panel before the groups
                // reload their own UI.
                LocalSearchImpl.SelectedSearchImpl.Directory.RestoreUI(item, null);

                this.QcomSearchImpl.LoadUI();

                this.LocalSearchImpl.LoadUI();
                break;
            }

            return cache;
        }
    }


    /// <summary>
    /// Memento of four notifying properties with no load or save logic of its own.
    /// </summary>
    [DataContract(Name = "ImportObjectsViewModel_old", Namespace = "http://schema.example/2011")]
    public class ImportObjectsViewModel_old : MementoBase
    {
        private string _FilePath;
        /// <summary>
        /// 기본폴더, 사용자 폴더 등 
        /// </summary>
        private string _DirectoryKind;
        /// <summary>
        /// Holds the directory selection as a DirectoryType, alongside the free-text kind strings.
        /// </summary>
        private DirectoryType _Directory;
        /// <summary>
        ///라이브러리만 가져오기, 프로젝트 보드 파일도 가져오기 등
        /// </summary>
        private string _UpdateKind;

        [DataMember]
        public virtual string FilePath
        {
            get { return _FilePath; }
            set
            {
                if (_FilePath != null && _FilePath.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215522), this);
                _FilePath = value;
                OnAfterPropertyChanged(StringTable.GetString(215522), this);
            }
        }

        [DataMember]
        public virtual string DirectoryKind
        {
            get { return _DirectoryKind; }
            set
            {
                if (_DirectoryKind != null && _DirectoryKind.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215547), this);
                _DirectoryKind = value;
                OnAfterPropertyChanged(StringTable.GetString(215547), this);
            }
        }
        [DataMember]
        public virtual DirectoryType Directory
        {
            get { return _Directory; }
            set
            {
                if (_Directory != null && _Directory.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215053), this);
                _Directory = value;
                OnAfterPropertyChanged(StringTable.GetString(215053), this);
            }
        }
        [DataMember]
        public virtual string UpdateKind
        {
            get { return _UpdateKind; }
            set
            {
                if (_UpdateKind != null && _UpdateKind.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged(StringTable.GetString(215043), this);
                _UpdateKind = value;
                OnAfterPropertyChanged(StringTable.GetString(215043), this);
            }
        }
    }
}
