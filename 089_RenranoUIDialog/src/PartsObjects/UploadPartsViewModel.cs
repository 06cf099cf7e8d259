/*
 * A single-pane parts search for upload. LoadView turns one template SearchImpl, built from the
 * given header, into searches through SearchImplLoader for four listed subtypes and selects the
 * first. It then restores cached UI state and only afterwards activates every search. Two grid
 * column widths are kept as persisted string properties.
 */
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Windows;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "UploadPartsViewModel", Namespace = "http://schema.partsvendor.example/2011")]
    public class UploadPartsViewModel : OpenPartsViewModel
    {
        #region property
        /// <summary>
        /// Kept as plain strings and persisted as data members; nothing in this class reads or
        /// parses them.
        /// </summary>
        private string _grid_length_column1;
        [DataMember]
        public virtual string GridLength_column1 { get => _grid_length_column1; set { if (this._grid_length_column1 != null && this._grid_length_column1.Equals(value)) return; OnBeforePropertyChanged(StringTable.GetString(213767), this); this._grid_length_column1 = value; OnAfterPropertyChanged(StringTable.GetString(213767), this); } }

        private string _grid_length_column2;
        [DataMember]
        public virtual string GridLength_column2 { get => _grid_length_column2; set { if (this._grid_length_column2 != null && this._grid_length_column2.Equals(value)) return; OnBeforePropertyChanged(StringTable.GetString(213778), this); this._grid_length_column2 = value; OnAfterPropertyChanged(StringTable.GetString(213778), this); } }
        #endregion property

        public UploadPartsViewModel()
        {
        }

        #region MementoBase
        [OnDeserialized]
        void _on_deserialized(StreamingContext context)
        {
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
        /// ioheader is not null-checked; a null header fails while building the template
        /// SearchImpl. The template hides the search type selector.
        /// </summary>
        public static UploadPartsViewModel LoadView(Data.IO.Parts.Header ioheader)
        {
            var vm = new UploadPartsViewModel();
            try
            {
                var searchimpl = new SearchImpl()
                {
                    SubType = ioheader.SubType,
                    IsSelected = true,
                    VisibleSearchType = Visibility.Hidden,
                };
                // The subtypes are passed as their ToString names, and SearchImplLoader receives
                // them as strings.
                var search_subtypes = new string[]
                {
                    Header.SubTypes.libraries.ToString(),
                    Header.SubTypes.自由図形.ToString(),
                    Header.SubTypes.テキスト.ToString(),
                    Header.SubTypes.ロゴ.ToString()
                };
                // Every search the loader yields is added in the order it is returned; all four
                // LoadOptions flags are false.
                foreach (var si in new OpenPartsViewModel.SearchImplLoader(new OpenPartsViewModel.SearchLoadContext(searchimpl, ioheader, vm, search_subtypes), new OpenPartsViewModel.LoadOptions(false, false, false, false)).Load())
                {
                    vm.SearchImpls.Add(si);
                }
                // Becomes null if the loader yields no searches.
                vm.SelectedSearchImpl = vm.SearchImpls.FirstOrDefault();
                vm.LoadUI();
            }
            catch (WebUnAuthorizedException)
            {
                // Both catch blocks rethrow, so any failure propagates and no search is activated.
                throw;
            }
            catch
            {
                throw;
            }

            // Activation waits until LoadUI has run, so each search starts with the restored
            // state.
            foreach (var searchimpl in vm.SearchImpls)
            {
                searchimpl.ActivateSearch();
            }

            return vm;
        }

        #region CachePersister
        public override Data.Web.Cache SaveUI()
        {
            var cache = base.SaveUI();
            // Nothing is saved when the base returns null.
            cache?.Save();
            return cache;
        }

        public override Data.Web.Cache LoadUI()
        {
            return base.LoadUI();
        }
        #endregion
    }
}
