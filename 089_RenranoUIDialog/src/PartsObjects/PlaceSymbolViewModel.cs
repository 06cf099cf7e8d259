/*
 * Holds the state of a dialog that picks parts from the symbols subtype: a reference string with
 * its visibility flag, plus two grid-column strings. Setters skip unchanged values and wrap each
 * write in before and after change notifications. LoadView builds the model, loads searches over
 * the symbols subtype, restores the reference and its flag from the Cache, and then activates the
 * searches. Unlike the pin models, the visibility flag here defaults to true when the cache has no
 * readable value.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Runtime.Serialization;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = nameof(PlaceSymbolViewModel), Namespace = "http://schema.example/2011")]
    public class PlaceSymbolViewModel : OpenPartsViewModel
    {
        private string _Reference;

        [DataMember]
        public virtual string Reference
        {
            get
            {
                return this._Reference;
            }
            set
            {
                // Null over null still counts as a change, because the equality check needs a
                // non-null current value.
                if (this._Reference != null && this._Reference.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(Reference), this);
                this._Reference = value;
                OnAfterPropertyChanged(nameof(Reference), this);
            }
        }

        private bool _ReferenceVisible;

        [DataMember]
        public virtual bool ReferenceVisible
        {
            get
            {
                return this._ReferenceVisible;
            }
            set
            {
                if (this._ReferenceVisible == value)
                    return;

                OnBeforePropertyChanged(nameof(ReferenceVisible), this);
                this._ReferenceVisible = value;
                OnAfterPropertyChanged(nameof(ReferenceVisible), this);
            }
        }

        /// <summary>
        /// These column strings are not written to or read from the Cache; they stay null unless
        /// set or deserialized.
        /// </summary>
        private string _GridLength_column1;

        [DataMember]
        public virtual string GridLength_column1
        {
            get
            {
                return this._GridLength_column1;
            }
            set
            {
                if (this._GridLength_column1 != null && this._GridLength_column1.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(GridLength_column1), this);
                this._GridLength_column1 = value;
                OnAfterPropertyChanged(nameof(GridLength_column1), this);
            }
        }

        private string _GridLength_column2;

        [DataMember]
        public virtual string GridLength_column2
        {
            get
            {
                return this._GridLength_column2;
            }
            set
            {
                if (this._GridLength_column2 != null && this._GridLength_column2.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(GridLength_column2), this);
                this._GridLength_column2 = value;
                OnAfterPropertyChanged(nameof(GridLength_column2), this);
            }
        }

        /// <summary>
        /// The field is written directly, so no notification fires, and the reference starts
        /// visible.
        /// </summary>
        public PlaceSymbolViewModel()
        {
            _ReferenceVisible = true;
        }

        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Only the literal "FilterChecksModel" reaches Breath here; no property declared in this
        /// class triggers it.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);

            // 軽減対象のUI更新プロパティのみ変換後のループへの突入をさせる
            switch (property_name)
            {
                // IOUC_PartsFilterCheckListBox
                case "FilterChecksModel":

                    // 更新はコチラではしているが、
                    // MVVMで定義されてないため、手動更新する
                    this.Breath();

                    break;
            }
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        public static PlaceSymbolViewModel LoadView()
        {
            var view_mdl = new PlaceSymbolViewModel();
            // Restricts the searches to 2D headers of the symbols subtype, and the same name is
            // repeated as the string filter.
            var header_objs = new Header_objs(Header.Spatials._2D, Header.SubTypes.symbols);
            // No CurrentDocumentType is set for this search, unlike the pin and power-pin models.
            var loader = new OpenPartsViewModel.SearchImplLoader(
                new OpenPartsViewModel.SearchLoadContext(
                    new SearchImpl()
                    {
                        SubType = ((Header)header_objs).SubType,
                        IsSelected = true,
                        VisibleSearchType = System.Windows.Visibility.Hidden
                    },
                    header_objs,
                    view_mdl,
                    new[] { Header.SubTypes.symbols.ToString() }),
                new OpenPartsViewModel.LoadOptions(false, true, true, true));
            foreach (var search in loader.Load())
                view_mdl.SearchImpls.Add(search);

            // Null when the loader yielded nothing; LoadUI and activation still run.
            view_mdl.SelectedSearchImpl = view_mdl.SearchImpls.FirstOrDefault();
            // Restoring the cache before activation means the searches start with the saved
            // reference already in place.
            view_mdl.LoadUI();

            // 検索対象をアクティベートする
            foreach (var search in view_mdl.SearchImpls)
                search.ActivateSearch();

            return view_mdl;
        }

        public override Cache SaveUI()
        {
            var cache = base.SaveUI();

            // The reference text is stored as it is, and the flag as "True" or "False"; the cache
            // is saved once after both writes.
            cache?.SetMetaValue("RadSymbol_List", Reference);
            cache?.SetMetaValue("RadSymbol_Radio", ReferenceVisible.ToString());
            cache?.Save();

            return cache;
        }

        public override Cache LoadUI()
        {
            var cache = base.LoadUI();

            if (cache != null)
            {
                Reference = cache.GetMetaValue("RadSymbol_List");
                // The != false test treats null as true: a missing key gives null and keeps the
                // reference visible, "False" gives false, and "True" gives true.
                this.ReferenceVisible = cache.GetMetaValue("RadSymbol_Radio").ToBool3() != false;
            }

            return cache;
        }
    }
}
