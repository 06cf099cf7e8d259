/*
 * Holds the state of a dialog that picks parts from the power_pins subtype: one name string and
 * its visibility flag. It follows the same pattern as the other part view models. LoadView builds
 * the model, loads searches, restores saved state and then activates the searches. Here a PinName
 * change triggers Breath, and only the visibility flag goes through the Cache.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Linq;
using System.Runtime.Serialization;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = nameof(PlacePowerViewModel), Namespace = "http://schema.example/2011")]
    public class PlacePowerViewModel : OpenPartsViewModel
    {
        private string _PinName;

        [DataMember]
        public virtual string PinName
        {
            get
            {
                return this._PinName;
            }
            set
            {
                // The skip needs a non-null current value, so setting null over null still raises
                // notifications; the comparison is ordinal and case-sensitive.
                if (this._PinName != null && this._PinName.Equals(value))
                    return;

                OnBeforePropertyChanged(nameof(PinName), this);
                this._PinName = value;
                OnAfterPropertyChanged(nameof(PinName), this);
            }
        }

        private bool _PinNameVisible;

        [DataMember]
        public virtual bool PinNameVisible
        {
            get
            {
                return this._PinNameVisible;
            }
            set
            {
                if (this._PinNameVisible == value)
                    return;

                OnBeforePropertyChanged(nameof(PinNameVisible), this);
                this._PinNameVisible = value;
                OnAfterPropertyChanged(nameof(PinNameVisible), this);
            }
        }

        /// <summary>
        /// The flag is set through its field, so no notification fires, and it starts true.
        /// </summary>
        public PlacePowerViewModel()
        {
            _PinNameVisible = true;
        }

        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
        }

        /// <summary>
        /// Runs before the field is written, so Breath sees the value being replaced.
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);

            // 軽減対象のUI更新プロパティのみ変換後のループへの突入をさせる
            switch (property_name)
            {
                // IOUC_PartsFilterCheckListBox
                case "FilterChecksModel":
                // In this class PinName, not IsMultiArrange, triggers Breath, alongside the
                // literal "FilterChecksModel".
                case nameof(PinName):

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

        public static PlacePowerViewModel LoadView()
        {
            var view_mdl = new PlacePowerViewModel();
            // Uses the power_pins subtype, and the loader's string filter repeats it.
            var header_objs = new Header_objs(Header.Spatials._2D, Header.SubTypes.power_pins);
            var loader = new OpenPartsViewModel.SearchImplLoader(
                new OpenPartsViewModel.SearchLoadContext(
                    new SearchImpl()
                    {
                        SubType = ((Header)header_objs).SubType,
                        IsSelected = true,
                        CurrentDocumentType = Type.EditType.BitType.PowerPin,
                        VisibleSearchType = System.Windows.Visibility.Hidden
                    },
                    header_objs,
                    view_mdl,
                    new[] { Header.SubTypes.power_pins.ToString() }),
                new OpenPartsViewModel.LoadOptions(false, true, true, true));
            foreach (var search in loader.Load())
                view_mdl.SearchImpls.Add(search);

            // Selection becomes null when no search was loaded. LoadUI and activation still run
            // afterwards.
            view_mdl.SelectedSearchImpl = view_mdl.SearchImpls.FirstOrDefault();
            view_mdl.LoadUI();

            // 検索対象をアクティベートする
            foreach (var search in view_mdl.SearchImpls)
                search.ActivateSearch();

            return view_mdl;
        }

        public override Cache SaveUI()
        {
            var cache = base.SaveUI();

            // Only the visibility flag is stored, as "True" or "False"; PinName is not written to
            // the cache.
            cache?.SetMetaValue("PowerRadioButton1", PinNameVisible.ToString());
            cache?.Save();

            return cache;
        }

        public override Cache LoadUI()
        {
            var cache = base.LoadUI();

            if (cache != null)
                this.PinNameVisible = cache.GetMetaValue("PowerRadioButton1").ToBool3() ?? false;

            return cache;
        }
    }
}
