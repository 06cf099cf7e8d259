/*
 * Hosts the solid layer list for the active document. The control is shown only when that
 * document's solid data is PCB data. It then builds a SolidLayerViewModel as DataContext and, for
 * IDF data, hides the first column and the color buttons. The eye header shows or hides every
 * layer in one pass, and a size handler gives the second column whatever width is left.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;

using Renrano.Utility;
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;
using System;
using Renrano.Interface.Manager;
using Prism.Events;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// <see cref="SolidLayerControl.xaml"/> の相互作用ロジック
    /// </summary>
    public partial class SolidLayerControl : UserControl, IDisposable
    {
        private readonly ISolidDrawingDocument _solid_drawing_document;
        private readonly IPcbSolidDataCore _pcb_solid_core;
        private readonly SolidLayerViewModel _solid_layer_control_view_model;

        #region メイン

        public SolidLayerControl()
        {
            InitializeComponent();
            // The cast throws if the running application does not implement IRenranoApplication.
            var iaw = ((IRenranoApplication)Application.Current).IRenranoWindow;
            _solid_drawing_document = iaw.GetActiveDocument() as ISolidDrawingDocument;
            // When there is no solid document, or its data is not PCB data, the control collapses
            // and the view model stays null.
            if ((_solid_drawing_document?.SolidDataCore is IPcbSolidDataCore pcb_solid_data_core ))
            {
	            _pcb_solid_core = pcb_solid_data_core;
	            if (_pcb_solid_core.IsIdf)
	            {
		            // Width 0 hides the first column; the column itself stays in place.
		            layerGridView.Columns[0].Width = 0;
		            _color_botton_panel.Visibility = Visibility.Collapsed;
	            }
	            _solid_layer_control_view_model =
		            new SolidLayerViewModel(_pcb_solid_core);
	            DataContext = _solid_layer_control_view_model;
            }
            else
            {
	            Visibility = Visibility.Collapsed;
            }
        }
        
        public void Dispose()
        {
	        _solid_layer_control_view_model?.Dispose();
        }

        #endregion

        #region イベントハンドラー
        /// <summary>
        /// 表示切替ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewColumnHeaderEye_Click(object sender, RoutedEventArgs e)
        {
	        #region 全表示非表示切替をし、表示状態と可視状態を更新
	        /*
	         * 更新は決められた順に行わなければならないが、
	         * PropertyChangedEventArgsでは指定できないため、
	         * ViewModelに制限をかける。
	         */
	        var visible = false;
			// UpdateWhenChanged is turned off so that setting each layer does not trigger its own
			// update. ApplyVisibleToView then runs once, and updating is turned back on.
			_solid_layer_control_view_model.UpdateWhenChanged = false;
			// If any layer is hidden, every layer is shown. Only when all are visible are they all
			// hidden. For example, with three layers and one hidden, all three become visible.
			foreach (var layer in _solid_layer_control_view_model
				.SolidLayerListModels)
				if (!layer.Visible)
				{
					visible = true;
					break;
				}

			foreach (var solid_layer_list_model in 
				_solid_layer_control_view_model.SolidLayerListModels)
				solid_layer_list_model.Visible = visible; 
			_solid_layer_control_view_model.ApplyVisibleToView();
	        _solid_layer_control_view_model.UpdateWhenChanged = true;
			#endregion
        }
        #endregion

		#region LayerInfo_SizeChanged
		/// <summary>
		/// 内容部のサイズが変更された場合に、
		/// 2列目の幅を他の列を除いた残りの幅に変更する
		/// </summary>
		/// <remarks>
		/// スクロールバーの若干の補正を入れてある。
		/// </remarks>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LayerInfo_SizeChanged(object sender, SizeChangedEventArgs e)
        {
	        const double vertical_scroll_bar_margin = 0;
	        // The handler does nothing unless the sender is a ListViewEx.
	        if (!(sender is ListViewEx listView)) return;
	        var vertical_scroll_bar_mergin = vertical_scroll_bar_margin;
	        // A visible vertical scrollbar takes 20 from the space left for the second column.
	        if (listView.scroll?.ComputedVerticalScrollBarVisibility ==
	            Visibility.Visible)
		        vertical_scroll_bar_mergin = 20;
	        var each_width = listView.RenderSize.Width;
	        var column1 = layerGridView.Columns[0];
	        var column2 = layerGridView.Columns[1];
	        var column3 = layerGridView.Columns[2];
	        var column4 = layerGridView.Columns[3];
	        // For example, a 300 list width with columns of 24, 60 and 40 and a visible scrollbar
	        // gives 300-24-40-60-20 = 156.
	        var remain = each_width - column1.Width - column3.Width - column4.Width - vertical_scroll_bar_mergin;
	        // Clamping to zero keeps a narrow list from producing a negative column width.
	        if (remain < 0) remain = 0;
	        column2.Width = remain;
        }
		#endregion
    }
}
