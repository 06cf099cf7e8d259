/*
 * Backs a tabbed conversion dialog in which each tab's panel supplies, through its DataContext,
 * the object that decides whether conversion is possible and carries it out. This view model only
 * routes the Convert and Cancel commands to that object. The constructor restores the last
 * selected tab index from Cache and puts the converter into the static
 * CSiEDAConvertDesignHelper.Args. After each conversion the tab index is saved again, so the
 * dialog reopens on the same tab.
 */
using System.Windows.Controls;
using Renrano.Data.Web;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public partial class CSiEDAConvertDesignDialogViewModel : ObservableObject
    {
        public const string SelectedTabItemPropertyName = "SelectedTabItem";
        private TabItem _SelectedTabItem;

        public const string SelectedTabIndexPropertyName = "SelectedTabIndex";
        private int _SelectedTabIndex = 0;

        #region Command

        private RelayCommand _ConvertCommand;
        /// <summary>
        /// The can-execute check asks the selected tab's view model, so Convert is disabled when no
        /// tab is selected, its content is not a Panel, or that panel's DataContext does not
        /// implement ICsiEdaConvertible.
        /// </summary>
        public RelayCommand ConvertCommand => _ConvertCommand ?? (_ConvertCommand = new RelayCommand(() => _convert(), () => _is_can_convert()));

        private RelayCommand _CancelCommand;
        public RelayCommand CancelCommand => _CancelCommand ?? (_CancelCommand = new RelayCommand(() => _do_cancel(), () => true)/*CanActionAlways*/);

        #endregion

        public TabItem SelectedTabItem
        {
            get
            {
                return _SelectedTabItem;
            }

            set
            {
                Set<TabItem>(nameof(SelectedTabItem), ref _SelectedTabItem, value);
            }
        }

        public int SelectedTabIndex
        {
            get
            {
                return _SelectedTabIndex;
            }

            set
            {
                Set<int>(nameof(SelectedTabIndex), ref _SelectedTabIndex, value);
            }
        }

        private Messenger _messenger;
        private ICSiEDA6Converter _csi_converter;

        public CSiEDAConvertDesignDialogViewModel(ICSiEDA6Converter csi_converter, Messenger messenger)
        {
            _messenger = messenger;
            _csi_converter = csi_converter;

            LoadUI();
            // Runs after LoadUI; Args is static shared state, so the most recently constructed
            // dialog decides which converter it holds.
            CSiEDAConvertDesignHelper.Args.Converter = _csi_converter;
        }

        private void _convert()
        {
            _get_tab_view_model()?.Convert(_csi_converter);
            
            // Runs even when no tab view model was found and the Convert call was skipped.
            SaveUI();
        }

        private bool _is_can_convert()
        {
            var vm = _get_tab_view_model();
            if (vm != null)
            {
                return vm.IsCanConvert();
            }

            return false;
        }

        private ICsiEdaConvertible _get_tab_view_model()
        {
            if (_SelectedTabItem != null)
            {
                // Only a Panel root is inspected; any other content type yields null and makes the
                // Convert command unavailable.
                var content = _SelectedTabItem.Content as Panel;
                if (content != null)
                {
                    var result = content.DataContext as ICsiEdaConvertible;
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }

        private void _do_cancel()
        {
            // Closing is left to whoever listens for CancelToken on this messenger; this view
            // model holds no window reference.
            _messenger.Send(new MessageBase(this, CancelToken));
        }

        #region Save Load

        protected string UiTag => GetType().FullName;

        public void SaveUI()
        {
            var ui = Cache.Load(UiTag);
            // The index is stored as text, and LoadUI parses it back.
            ui.SetMetaValue(nameof(SelectedTabIndex), SelectedTabIndex.ToString());

            ui.Save();
        }

        public void LoadUI()
        {
            var ui = Cache.Load(UiTag);

            if (ui != null)
            {
                try
                {
                    // A missing value falls back to tab 0, and any exception while reading is
                    // swallowed so the dialog still opens.
                    SelectedTabIndex = ui.GetMetaValue(nameof(SelectedTabIndex)).OrDefault(0);
                }
                catch { } // ignore
            }
        }

        #endregion
    }
}
