/*
 * Shows a version dialog bound to a new VersionInfoViewModel. In community role, it takes its
 * background image from application resources and collapses three version controls. Selecting a
 * list entry shows that entry's license text through the view model. The link opens the product
 * site, and the OK button goes through DoOk.
 */
namespace Renrano.UI.Dialog
{
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility;
    using Renrano.Utility.Const;
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    public partial class VersionInfoDialog : RenranoWindow, IVersionInfoDialog, IDialog, IFactoryProduct
    {
        /// <summary>
        /// データコンテキストとして使用するビューモデル
        /// </summary>
        private VersionInfoViewModel _viewmodel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VersionInfoDialog()
        {
            InitializeComponent();
            // Handlers are attached before the view model exists, so they must not fire during
            // InitializeComponent.
            InitializeEvent();
            _viewmodel = new VersionInfoViewModel();
            this.DataContext = _viewmodel;
            // The resource lookup may return null, which leaves the image without a background.
            if (ApplicationRole.IsCommunity() == true)
            {
                ctlImage.Background = (ImageBrush)Application.Current.TryFindResource(StringTable.GetString(112741));
                ctlDCver.Visibility = Visibility.Collapsed;
                ctlPFver.Visibility = Visibility.Collapsed;
                ctlSGver.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// イベント初期化
        /// </summary>
        private void InitializeEvent()
        {
            ctlOk.Click += ctlOk_Click;
            ctlList.SelectionChanged += ctlList_SelectionChanged;
        }

        /// <summary>
        /// OKボタンがクリックされた時の処理
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">イベント引数</param>
        private void ctlOk_Click(object sender, RoutedEventArgs e)
        {
            this.DoOk();
        }

        /// <summary>
        /// 選択リスト内にアイテムが追加された時の処理
        /// </summary>
        /// <param name="sender">コントロールソース</param>
        /// <param name="e">イベント引数</param>
        private void ctlList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The third value of the selected pair is the license text; clearing the selection
            // blanks it instead of keeping the last one.
            if (ctlList.SelectedItem is Pair<string, string, string> pair)
            {
                _viewmodel.ProductLicense = pair.Type3;
            }
            else
            {
                _viewmodel.ProductLicense = string.Empty;
            }
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // The target address comes from the message resources rather than from the link
            // element.
            Renrano.Utility.IO.Process.Start(System.Renrano_.Message(System.LM.String.ProductSiteUrl), null);
        }

        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
