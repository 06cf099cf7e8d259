/*
 * Gathers options for creating restricted areas: a layer, an offset and three create flags. The
 * dialog is its own data context and raises PropertyChanged for bindings. The layer picker shows
 * only layers filtered for restricted areas. Picking a layer recomputes whether the component
 * option is enabled. The offset is loaded from a cache keyed by the type's full name when the
 * dialog is built, and it is written back only on OK, before DoOk.
 */
using System.Windows.Input;

using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog {

    public partial class CreateAutomaticRestrictedAreaDialog : ICreateAutomaticRestrictedAreaDialog, System.IDisposable, System.ComponentModel.INotifyPropertyChanged {

        public string CurrentUnit { get; private set; }

        /// <summary>
        /// Acts only on a real change, and updates the component enable flag before raising
        /// LayerNo.
        /// </summary>
        public int LayerNo {
            set {
                if (value != layerNo) {
                    layerNo = value;
                    IsComponetRestrictedAreaEnable = Data.PCB.ComponentRestrictedArea.IsPlaceableLayer(value);
                    OnPropertyChanged(nameof(LayerNo));
                }
            }
            get => layerNo;
        }

        /// <summary>
        /// Fallback offset, kept when no cache exists or the stored value cannot be read.
        /// </summary>
        private long offset = 1000000000;

        public long Offset {
            get => offset;
            set {
                if (value != offset) {
                    offset = value;
                    OnPropertyChanged(nameof(Offset));
                }
            }
        }

        /// <summary>
        /// Unlike LayerNo and Offset, these bool setters raise PropertyChanged on every assignment,
        /// even when the value is unchanged.
        /// </summary>
        public bool IsCreateRouteRestrictedArea {
            set {
                isCreateRouteRestrictedArea = value;
                OnPropertyChanged(nameof(IsCreateRouteRestrictedArea));
            }
            get => isCreateRouteRestrictedArea;
        }

        public bool IsCreateComponentRestrictedArea {
            set {
                isCreateComponentRestrictedArea = value;
                OnPropertyChanged(nameof(IsCreateComponentRestrictedArea));
            }
            get => isCreateComponentRestrictedArea;
        }

        public bool IsComponetRestrictedAreaEnable {
            get => isComponetRestrictedAreaEnable;
            set {
                isComponetRestrictedAreaEnable = value;
                OnPropertyChanged(nameof(IsComponetRestrictedAreaEnable));
            }
        }

        public bool IsCreateDrillRestrictedArea {
            set {
                isCreateDrillRestrictedArea = value;
                OnPropertyChanged(nameof(IsCreateDrillRestrictedArea));
            }
            get => isCreateDrillRestrictedArea;
        }

        public CreateAutomaticRestrictedAreaDialog(IPCBDataCore window) {

            InitializeComponent();

            // The layer stack must be assigned before DoFilter and before LayerNo is read from it.
            // If the current layer is 0, the setter sees no change and the enable flag keeps its
            // initial true.
            ctlPhysicalLayer.LayerStack = window.Environment.LayerSetting;
            ctlPhysicalLayer.DoFilter(PCBItemType.RestrictedArea);
            LayerNo = window.Environment.LayerSetting.CurrentLayerNo;

            // Runs before DataContext is set, so bindings first see the loaded offset.
            LoadUI();
            CurrentUnit = window.Environment.Unit;

            DataContext = this;

        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
            => e.CanExecute = true;

        /// <summary>
        /// Saving precedes DoOk; the cancel path stores nothing.
        /// </summary>
        private void CommandBinding_OK(object sender, ExecutedRoutedEventArgs e) {
            SaveUI();
            DoOk();
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
            => e.CanExecute = true;

        private void CommandBinding_Cancel(object sender, ExecutedRoutedEventArgs e) {
            DoCancel();
        }

        /// <summary>
        /// Every instance of this dialog shares one cache entry under this key.
        /// </summary>
        protected string UiTag
            => GetType().FullName;

        public void SaveUI() {
            var cache = Renrano.Data.Web.Cache.Load(UiTag);
            // Stored as the offset's decimal string under the meta key Offset.
            cache.SetMetaValue("Offset", Offset.ToString());
            cache.Save();
        }

        public void LoadUI() {

            var cache = Renrano.Data.Web.Cache.Load(UiTag);

            if (cache != null) {
                try {
                    // Keeps the current offset when the stored text is missing or unconvertible.
                    // Any exception is swallowed, so Offset stays as it was.
                    Offset = cache.GetMetaValue("Offset").OrDefault(Offset);
                } catch {
                }
            }
        }

        void System.IDisposable.Dispose() {
        }

        private int layerNo;

        /// <summary>
        /// Property names as string constants; the one named Property refers to
        /// IsComponetRestrictedAreaEnable.
        /// </summary>
        public const string LayerNoProperty = "LayerNo";

        public const string OffsetProperty = "Offset";

        private bool isCreateRouteRestrictedArea;

        public const string IsCreateRouteRestrictedAreaProperty = "IsCreateRouteRestrictedArea";

        private bool isCreateComponentRestrictedArea;

        public const string IsCreateComponentRestrictedAreaProperty = "IsCreateComponentRestrictedArea";

        /// <summary>
        /// Starts true, so the component option is enabled until a layer change computes otherwise.
        /// </summary>
        private bool isComponetRestrictedAreaEnable = true;

        public const string Property = "IsComponetRestrictedAreaEnable";

        private bool isCreateDrillRestrictedArea;

        public const string IsCreateDrillRestrictedAreaProperty = "IsCreateDrillRestrictedArea";

        #region INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
            => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        #endregion

    }
}
