/*
 * View model for the FTF preview panel: it reads the input path and layer stack from its parent
 * converter view model and passes on the parent's commands unchanged. It keeps its own list of
 * footprint names and the selected name for binding. Each time the selected name raises a change
 * notification, it broadcasts a message so other listeners can react.
 */
using Renrano.Data.PCB;
using Renrano.UI.Dialog.ViewModels;
using Renrano.Utility.Wpf;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Shapes;

using Renrano.Utility;
namespace Renrano.UI.DesignConverter.CR5000.ViewModels
{
    /// <summary>
    /// FTFプレビュー
    /// </summary>
    public class FtfPreviewPanel : ObservableObject
    {
        /// <summary>
        /// A new instance covering all system layer categories is built on every read.
        /// </summary>
        public SystemLayerCategoryInfo DisplayedCategoriesOfSystemLayer
                => new SystemLayerCategoryInfo(LayerStack.SystemLayerCategory.All);

        /// <summary>
        /// Every forwarded property reads through this field; the constructor stores it unchecked,
        /// so a null parent makes those getters throw.
        /// </summary>
        BDFtfConverterViewModel parent;
        public FtfPreviewPanel(BDFtfConverterViewModel parent)
        {
            this.parent = parent;
        }
        #region parent property

        /// <summary>
        /// 入力ファイルパス
        /// </summary>
        public string Path => parent.Path;

        /// <summary>
        /// レイヤ構造
        /// </summary>
        public LayerStack LayerStack => parent.LayerStack;

        /// <summary>
        /// Save
        /// </summary>
        public RelayCommand SaveCommand => parent.SaveCommand;

        /// <summary>
        /// Cancel
        /// </summary>
        public RelayCommand CancelCommand => parent.CancelCommand;

        /// <summary>
        /// PCFファイルを開いて設定
        /// </summary>
        public RelayCommand OpenPcfConvertCommand => parent.OpenPcfConvertCommand;

        /// <summary>
        /// 次へ
        /// </summary>
        public RelayCommand NextCommand => parent.NextCommand;

        /// <summary>
        /// 戻る
        /// </summary>
        public RelayCommand BackCommand => parent.BackCommand;

        /// <summary>
        /// 文字レイヤ置換設定を開く
        /// </summary>
        public RelayCommand OpenTextSettingDialogCommand=> parent.OpenTextSettingDialogCommand;

        /// <summary>
        /// プレビュー更新
        /// </summary>
        public RelayCommand RefreshPreviewCommand => parent.RefreshPreviewCommand;



        #endregion

        #region set property
        public ObservableCollection<string> FootPrintNames
        {
            get => footPrintNames;
            // The setter swaps the whole collection, and notification goes out under the name
            // constant.
            set => Set(FootPrintNamesPropertyName, ref footPrintNames, value);
        }

        public string SelectedFootPrintName
        {
            get => selectedFootPrintName;
            set
            {
                // Set's notification goes through the RaisePropertyChanged override below, which
                // sends the footprint-changed message.
                Set(SelectedFootPrintNamePropertyName, ref selectedFootPrintName, value);

            }
        }

        #endregion
        #region 変更通知プロパティ
        public const string FootPrintNamesPropertyName = "FootPrintNames";
        /// <summary>
        /// Starts as an empty collection, so bindings see a non-null list before any names are
        /// assigned.
        /// </summary>
        private ObservableCollection<string> footPrintNames = new ObservableCollection<string>();

        public const string SelectedFootPrintNamePropertyName = "SelectedFootPrintName";
        private string selectedFootPrintName;



        #endregion

        /// <summary>
        /// Every notification passes through here; only the selected-footprint name also sends a
        /// message, after the base notification.
        /// </summary>
        protected override void RaisePropertyChanged(string property_name)
        {
            base.RaisePropertyChanged(property_name);

            if(property_name == SelectedFootPrintNamePropertyName){
                // The message pairs the parent with a fixed string that listeners can filter on.
                Messenger.Default.Send(new GenericMessage<string>(parent, "DesignConverterFootPrintNameChanged$"));
            }
        }
    }
}
