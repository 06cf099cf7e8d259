/*
 * Drives the dialog's tab control. The selected tab's content panel supplies an ICsiEdaConvertible
 * view model, and the Convert command forwards to it together with the converter passed in at
 * construction. That command can execute only when such a view model exists and reports that it
 * can convert. Cancel is sent as a message over the shared Messenger, and the owning window turns
 * it into Close. The selected tab index is saved after each conversion and restored in the
 * constructor from a cache entry keyed by this type's full name.
 */
using Renrano.Data.Web;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Text;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertOthersDialogViewModel :
        ObservableObject
    {
        /// <summary>
        /// <see cref="SelectedTabItem"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string SelectedTabItemPropertyName = "SelectedTabItem";

        private TabItem _selected_tab_item = null;
        /// <summary>
        /// 選択されたタブ アイテムを取得・設定します。
        /// </summary>
        public TabItem SelectedTabItem
        {
            get
            {
                return _selected_tab_item;
            }

            set
            {
                Set(SelectedTabItemPropertyName, ref _selected_tab_item, value);
            }
        }

        /// <summary>
        /// <see cref="SelectedTabIndex"/> プロパティ用の変更通知プロパティ名です。
        /// </summary>
        public const string SelectedTabIndexPropertyName = "SelectedTabIndex";

        private int _selected_tab_index = 0;
        /// <summary>
        /// 選択されたタブ インデックスを取得・設定します。
        /// </summary>
        public int SelectedTabIndex
        {
            get
            {
                return _selected_tab_index;
            }

            set
            {
                Set(SelectedTabIndexPropertyName, ref _selected_tab_index, value);
            }
        }

        private RelayCommand _convert_command = null;
        public RelayCommand ConvertCommand
        {
            get
            {
                // Cached after the first read. The second delegate is the can-execute check, and
                // it re-queries whichever tab is selected at that moment.
                return _convert_command ?? (_convert_command = new RelayCommand(
                    () =>
                    {
                        this._convert();
                    },
                    () =>
                    {
                        return this._is_can_convert();
                    }));
            }
        }

        private RelayCommand _cancel_command = null;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancel_command ?? (_cancel_command = new RelayCommand(
                    () =>
                    {
                        this._do_cancel();
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        private Messenger _messenger;

        /// <summary>
        /// csiEDA 変換クラス
        /// </summary>
        private ICSiEDA6Converter _csi_converter;

        public CSiEDAConvertOthersDialogViewModel(
            ICSiEDA6Converter csi_converter,
            Messenger messenger)
        {
            this._messenger = messenger;
            this._csi_converter = csi_converter;

            // Starts at the first tab; the LoadUI call right after may replace this with the saved
            // index.
            this._selected_tab_index = 0;

            this.LoadUI();
        }

        protected string UiTag
        {
            get { return this.GetType().FullName; }
        }

        public void SaveUI()
        {
            Cache cache = Cache.Load(this.UiTag);

            // Uses the literal key "SelectedTabIndex", which must stay equal to the key read in
            // LoadUI.
            cache.SetMetaValue(
                "SelectedTabIndex",
                this.SelectedTabIndex.ToString());

            cache.Save();
        }

        public void LoadUI()
        {
            Cache cache = Cache.Load(this.UiTag);
            if (cache == null)
            {
                return;
            }

            try
            {
                // If reading or converting the stored value throws, the catch keeps index 0.
                this.SelectedTabIndex = cache.GetMetaValue("SelectedTabIndex")
                .OrDefault(0);
            }
            catch
            {
            }
        }

        private void _convert()
        {
            // The null-conditional skips the call when no convertible tab is selected, but SaveUI
            // still runs. The tab's own Convert also saves that panel's settings.
            this._get_tab_view_model()?.Convert(
                this._csi_converter);
            this.SaveUI();
        }

        private bool _is_can_convert()
        {
            return this._get_tab_view_model()?.IsCanConvert() == true;
        }

        private ICsiEdaConvertible _get_tab_view_model()
        {
            if (this._selected_tab_item != null)
            {
                // Both panel classes derive from Grid, which is a Panel, and set their DataContext
                // to a view model implementing ICsiEdaConvertible. Any other content, or no
                // selection at all, yields null.
                if (this._selected_tab_item.Content is Panel panel)
                {
                    return panel.DataContext as ICsiEdaConvertible;
                }
            }

            return null;
        }

        private void _do_cancel()
        {
            // Passes this view model as the sender, which matches the window's check that the
            // sender is its DataContext.
            this._messenger.Send(new MessageBase(
                this,
                TextLiteral.MESSAGE_BUTTON_CANCEL_CLILCK));
        }
    }
}
