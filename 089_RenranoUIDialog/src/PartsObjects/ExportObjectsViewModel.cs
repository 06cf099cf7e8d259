/*
 * Builds and holds the state of a parts-object export view: a local search side, a Qcom search
 * side, progress fields and two file-count strings. LoadView is the entry point. It fills both
 * sides with search implementations and restores saved settings through LoadUI. It then activates
 * every search and writes the count strings. Every setter wraps a real change in before and after
 * notifications, which the overrides pass to the memento base class. SaveUI and LoadUI store and
 * restore the local side's selected search through the cache the base class returns.
 */
using System;
using System.Dynamic;
using System.Linq;
using System.IO;
using System.Text;
using Prism.Commands;
using System.Runtime.Serialization;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Renrano.Utility.Extension;
using Renrano.Data.Extension;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "ExportObjectsViewModel", Namespace="http://schema.vendor.example/2011")]
    public class ExportObjectsViewModel : MementoBase
    {
        /// <summary>
        /// Both count strings start from the same table text; LoadView overwrites them once the
        /// searches are active.
        /// </summary>
        private string _DirectoryFileCount = StringTable.GetString(216706);
        private string _OutputFileCount = StringTable.GetString(216706);

        public ExportObjectsViewModel()
        {

        }
        /// <summary>
        /// Created lazily: the first read of LocalSearchImpl builds an empty instance and raises
        /// only the after-change notification. LoadView therefore creates it just by adding to its
        /// SearchImpls.
        /// </summary>
        private ExportObjectsSearchImplViewModel _LocalSearchImpl;
        [DataMember]
        public virtual ExportObjectsSearchImplViewModel LocalSearchImpl
        {
            get
            {
                if (_LocalSearchImpl != null)
                {
                }
                else
                {
                    _LocalSearchImpl = new ExportObjectsSearchImplViewModel();
                    OnAfterPropertyChanged(StringTable.GetString(216704), this);
                }
                return _LocalSearchImpl;
            }
            set
            {
                // Equality goes through Equals on the current object. A null field always counts
                // as a change, so assigning null to null still raises both notifications.
                if (_LocalSearchImpl != null && _LocalSearchImpl.Equals(value))
                {
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(216749), this);
                    _LocalSearchImpl = value;
                    OnAfterPropertyChanged(StringTable.GetString(216749), this);
                }
            }
        }
        /// <summary>
        /// Same lazy pattern as LocalSearchImpl. LoadView puts the single export-compress search on
        /// this side.
        /// </summary>
        private ExportObjectsQcomSearchImplViewModel _QcomSearchImpl;
        [DataMember]
        public virtual ExportObjectsQcomSearchImplViewModel QcomSearchImpl
        {
            get
            {
                if (_QcomSearchImpl != null)
                {
                }
                else
                {
                    _QcomSearchImpl = new ExportObjectsQcomSearchImplViewModel();
                    OnAfterPropertyChanged(StringTable.GetString(216765), this);
                }
                return _QcomSearchImpl;
            }
            set
            {
                if (_QcomSearchImpl != null && _QcomSearchImpl.Equals(value))
                {
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(216777), this);
                    _QcomSearchImpl = value;
                    OnAfterPropertyChanged(StringTable.GetString(216777), this);
                }
            }
        }
        /// <summary>
        /// Defaults to false here, but LoadUI sets it to true when the cache holds no stored value.
        /// </summary>
        private bool _IsOutputsLinkObject = false;
        [DataMember]
        public virtual bool IsOutputsLinkObject
        {
            get
            {
                return _IsOutputsLinkObject;
            }
            set
            {
                // Only a real change raises notifications, so assigning the current value has no
                // effect.
                if (_IsOutputsLinkObject.Equals(value))
                {
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(216792), this);
                    _IsOutputsLinkObject = value;
                    OnAfterPropertyChanged(StringTable.GetString(216792), this);
                }
            }
        }
        private bool _ProgressIsVisible = false;
        [DataMember]
        public virtual bool ProgressIsVisible
        {
            get
            {
                return _ProgressIsVisible;
            }
            set
            {
                if (_ProgressIsVisible.Equals(value))
                {
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(216804), this);
                    _ProgressIsVisible = value;
                    OnAfterPropertyChanged(StringTable.GetString(216804), this);
                }
            }
        }
        private string _ProgressText;
        [DataMember]
        public virtual string ProgressText
        {
            get
            {
                return _ProgressText;
            }
            set
            {
                // A null current value always counts as a change, so even assigning null again
                // raises both notifications.
                if (_ProgressText != null && _ProgressText.Equals(value))
                {
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(216818), this);
                    _ProgressText = value;
                    OnAfterPropertyChanged(StringTable.GetString(216818), this);
                }
            }
        }
        private int _ProgressCurrentStep = 0;
        [DataMember]
        public virtual int ProgressCurrentStep
        {
            get
            {
                return _ProgressCurrentStep;
            }
            set
            {
                // Example: setting 3 while the step is already 3 does nothing; setting 4 raises
                // both notifications around the assignment.
                if (_ProgressCurrentStep.Equals(value))
                {
                }
                else
                {
                    OnBeforePropertyChanged(StringTable.GetString(216327), this);
                    _ProgressCurrentStep = value;
                    OnAfterPropertyChanged(StringTable.GetString(216327), this);
                }
            }
        }

        [OnDeserialized()]
        void _on_deserialized(StreamingContext context)
        {
        }

        [DataMemberAttribute()]
        public const string DirectoryFileCountPropertyName = "DirectoryFileCount";
        [DataMember()]
        public const string OutputFileCountPropertyName = "OutputFileCount";

        /// <summary>
        /// Uses the backing fields, not the properties, so disposing never triggers the lazy
        /// creation in the getters. Children go first, then the base.
        /// </summary>
        protected override void Dispose()
        {
            #region Child View Clear , Event Clear
            _LocalSearchImpl.SafeDispose(false);
            _QcomSearchImpl.SafeDispose(false);
            #endregion

            base.Dispose();
        }

        /// <summary>
        /// Only forwards to the base. Keeping the override call in place is what hands each change
        /// to the memento handling.
        /// </summary>
        protected override void OnBeforePropertyChanged( string property_name, EntityBase sender )
        {
            #region Memento
            base.OnBeforePropertyChanged( property_name, sender );
            #endregion
        }
        
        protected override void OnAfterPropertyChanged( string property_name, EntityBase sender )
        {      
            #region Memento
            base.OnAfterPropertyChanged( property_name, sender );
            #endregion
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }
        #region Loading
        /// <summary>
        /// Order matters here. The searches are built and selected before LoadUI, which reads both
        /// SelectedSearchImpl values. Activation comes after the restored settings are applied.
        /// </summary>
        public static ExportObjectsViewModel LoadView()
        {
            var view_model = new ExportObjectsViewModel();
            try
            {
                // One header, combined spatial type with the symbol-object subtype, is shared by
                // all three search implementations built below.
                Data.IO.Parts.Header_objs link_obj_header = new Data.IO.Parts.Header_objs(Data.IO.Parts.Header.Spatials.COMBINED, Data.IO.Parts.Header.SubTypes.SYMBOL_OBJECT);
                {
                    // This search is always added, so LocalSearchImpl.SearchImpls is never empty
                    // afterwards. FirstOrDefault below then always picks this one.
                    var search_impl = new SearchImpl()
                    {
                        SubType = link_obj_header.SubType,
                        IsSelected = true,
                    };
                    SearchImpl.LoadImpl(search_impl, link_obj_header);
                    search_impl.UsePreview = true;
                    search_impl.SelectionMode = SelectionMode.Extended;
                    search_impl.SetParent(view_model);
                    view_model.LocalSearchImpl.SearchImpls.Add(search_impl);
                }

                // Added only when UseQdbMasterIO is set. It is loaded through LoadImpl_master and
                // placed second, so it never becomes the default selection.
                if (Data.IO.Parts.UseQdbMasterIO)
                {
                    var search_impl = new SearchImpl()
                    {
                        SubType = link_obj_header.SubType,
                        IsSelected = true,
                    };
                    SearchImpl.LoadImpl_master(search_impl, link_obj_header, false);
                    search_impl.UsePreview = true;
                    search_impl.SelectionMode = SelectionMode.Extended;
                    search_impl.SetParent(view_model);
                    view_model.LocalSearchImpl.SearchImpls.Add(search_impl);
                }

                view_model.LocalSearchImpl.SelectedSearchImpl = view_model.LocalSearchImpl.SearchImpls.FirstOrDefault();
                {
                    // The Qcom search gets its own compress IO and is saved into the temporary
                    // import directory before being added. Its selected directory is then cleared.
                    var search_impl = new SearchImpl()
                    {
                        SubType = link_obj_header.SubType,
                        IsSelected = true,
                        IO = Data.IO.PartsExportCompressIO.CreateNew().Setup(),
                    };
                    SearchImpl.LoadImpl(search_impl, link_obj_header);
                    search_impl.SelectionMode = SelectionMode.Extended;
                    search_impl.UsePreview = true;
                    search_impl.Name = StringTable.GetString(216339);
                    search_impl.IO.Save(Data.Web.Directory.TemporaryImportDirectory, null, null);
                    search_impl.Directory.SelectedDirectory = null;
                    search_impl.SetParent(view_model);
                    view_model.QcomSearchImpl.SearchImpls.Add(search_impl);
                }

                // The Qcom side holds exactly one search at this point, so this always selects the
                // one just added.
                view_model.QcomSearchImpl.SelectedSearchImpl = view_model.QcomSearchImpl.SearchImpls.FirstOrDefault();

                view_model.LoadUI();
            }
            catch (Utility.WebUnAuthorizedException)
            {
                throw;
            }
            catch
            {
                throw;
            }
            // Runs after the try block, so activation happens only when loading and UI restore
            // completed without an exception.
            foreach (var item in view_model.LocalSearchImpl.SearchImpls)
            {
                item.ActivateSearch();
            }
            foreach (var item in view_model.QcomSearchImpl.SearchImpls)
            {
                item.ActivateSearch();
            }

            // The directory count always ends in zero here: message text, separator, then "0".
            view_model.DirectoryFileCount = System.Renrano_.Message((System.LM.String)1002) + StringTable.GetString(216364) + 0.ToString();
            // Counted after activation. For example, 12 search objects on the selected Qcom search
            // give text ending in "12".
            view_model.OutputFileCount = System.Renrano_.Message((System.LM.String)644) + StringTable.GetString(216364) + view_model.QcomSearchImpl.SelectedSearchImpl.SearchObjects.Count.ToString();

            return view_model;
        }
        #endregion

        #region UI Storing / Restoration
        /// <summary>
        /// When the base returns no cache, nothing is stored and null is returned.
        /// </summary>
        public override Data.Web.Cache SaveUI()
        {
            var cache = base.SaveUI();
            if (cache != null)
            {
                {
                    cache.RemoveMetaValue(StringTable.GetString(216362), false);
                    cache.RemoveMetaValue(StringTable.GetString(216383), false);
                    cache.RemoveMetaValue(StringTable.GetString(216370), false);
                    // Requires LocalSearchImpl.SelectedSearchImpl to be non-null; LoadView
                    // guarantees this by always adding and selecting one search.
                    cache.SetMetaValue(StringTable.GetString(216395), LocalSearchImpl.SelectedSearchImpl.SelectedSearchType);
                    cache.SetMetaValue(StringTable.GetString(216406), IsOutputsLinkObject.ToString());
                    cache.SetMetaValue(StringTable.GetString(216418), LocalSearchImpl.SelectedSearchImpl.SubType.ToString());
                    // The directory state goes into the same cache before Save, so it is written
                    // together with the meta values above.
                    LocalSearchImpl.SelectedSearchImpl.Directory.StoreUI(cache, null);
                    cache.Save();
                }
                // The child sides save on their own after this cache has been saved.
                QcomSearchImpl.SaveUI();
                LocalSearchImpl.SaveUI();
            }
            return cache;
        }

        /// <summary>
        /// Restores onto the currently selected local search, so it must run after a selection
        /// exists; LoadView ensures this.
        /// </summary>
        public override Data.Web.Cache LoadUI()
        {
            var cache = base.LoadUI();
            if (cache != null)
            {
                {
                    var search_impl = LocalSearchImpl.SelectedSearchImpl;
                    // The argument to each OrDefault is the fallback: the current search type,
                    // true for link output, and the symbol-object subtype when nothing was stored.
                    search_impl.SelectedSearchType = cache.GetMetaValue(StringTable.GetString(216442)).OrDefault(LocalSearchImpl.SelectedSearchImpl.SelectedSearchType);
                    IsOutputsLinkObject = cache.GetMetaValue(StringTable.GetString(216457)).OrDefault(true);
                    LocalSearchImpl.SelectedSearchImpl.SubType = cache.GetMetaValue(StringTable.GetString(216469)).OrDefault(Data.IO.Parts.Header.SubTypes.SYMBOL_OBJECT);
                    LocalSearchImpl.SelectedSearchImpl.Directory.RestoreUI(cache, null);
                    QcomSearchImpl.LoadUI();
                }
                LocalSearchImpl.LoadUI();
                // Set after QcomSearchImpl.LoadUI, so the Qcom directory always includes children
                // regardless of what that restore applied.
                QcomSearchImpl.SelectedSearchImpl.Directory.IncludeChilds = true;
            }
            return cache;
        }
        #endregion

        public string DirectoryFileCount
        {
            get
            {
                return this._DirectoryFileCount;
            }
            set
            {
                // String == compares by value, so equal text ends the setter early without
                // notifications.
                if (this._DirectoryFileCount == value)
                {
                    return;
                }

                this.OnBeforePropertyChanged( StringTable.GetString(216493), this );
                this._DirectoryFileCount = value;
                this.OnAfterPropertyChanged( StringTable.GetString(216493), this );
            }
        }
        #region OutputFileCount notification
        /// <summary>
        /// Written only by LoadView after activation. It follows the same early-return rule as
        /// DirectoryFileCount.
        /// </summary>
        public string OutputFileCount
        {
            get
            {
                return this._OutputFileCount;
            }
            set
            {
                if (this._OutputFileCount == value)
                {
                    return;
                }

                this.OnBeforePropertyChanged( StringTable.GetString(216504), this );
                this._OutputFileCount = value;
                this.OnAfterPropertyChanged( StringTable.GetString(216504), this );
            }
        }
        #endregion
    }
}
