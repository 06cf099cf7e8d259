using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// CSiパネルのUserControl.xaml の相互作用ロジック
	/// </summary>
	public partial class CSiEDAConvertPcbPanel : System.Windows.Controls.Grid, IDisposable
	{
		/// <summary>
		/// ビューモデル
		/// </summary>
		private CSiEDAConvertPcbPanelViewModel? _view_model;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CSiEDAConvertPcbPanel()
		{
			InitializeComponent();
			_view_model = new CSiEDAConvertPcbPanelViewModel();
			DataContext = _view_model;
		}
		
		/// <summary>
		/// Disposeメソッド
		/// </summary>
		void IDisposable.Dispose()
		{
			// Dropping the view model and data context releases the bindings on disposal.
			_view_model = null;
			DataContext = null;
		}
	}
}
