/*
 * Hosts SelectLayerTypeDialogViewModel in a window and returns the layers the user selects.
 * Exclusions arrive as Pairs whose four values map to layer number, layer type, inner type and
 * view name. SelectedItems converts the list control's selection back into Pairs in the same
 * order. Ok or a double-click on the list sets DialogResult, and Cancel closes the window.
 */
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// Interaction logic for SelectLayerTypeViewDialog.xaml
	/// </summary>
	public partial class SelectLayerTypeViewDialog : RenranoWindow, ISelectLayerTypeViewDialog
	{
		#region フィールド

		private SelectLayerTypeDialogViewModel _vm;

		#endregion フィールド

		#region モデルへのアクセッサ

		public IEnumerable<Pair<int, string, string, string>> SelectedItems
		{
			// Evaluated lazily from the control's current selection, and items that are not
			// SettingLayerDef are skipped.
			get { return ctlLayerTypes.SelectedItems.OfType<SettingLayerDef>().Select(def => new Pair<int, string, string, string>(def.LayerNumber.Value, def.LayerType.Value, def.InnerType.Value, def.ViewName.Value)); }
		}

		#endregion モデルへのアクセッサ

		#region 初期化

		public SelectLayerTypeViewDialog(LayerStack layer_setting, IEnumerable<Pair<int, string, string, string>> excludes, SelectLayerType_FilterLayer fil_layer, SelectLayerType_FilterLayerType fil_type)
		{
			InitializeComponent();

			// Only the fourth value, the view name, decides which layers the view model excludes.
			_vm = new SelectLayerTypeDialogViewModel(layer_setting, excludes.Select(ex => new SettingLayerDef(ex.Type1, ex.Type2, ex.Type3, ex.Type4)), fil_layer, fil_type);

			_vm.OkCommand.Subscribe(_ => DialogResult = true);
			_vm.CancelCommand.Subscribe(_ => Close());
			ctlLayerTypes.MouseDoubleClick += ctlLayertypes_MouseDoubleClick;

			DataContext = _vm;
		}

		/// <summary>
		/// Accepts with whatever is selected at that moment, which can be nothing.
		/// </summary>
		private void ctlLayertypes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			DialogResult = true;
		}

		void IDisposable.Dispose()
		{
			// Unhooks the double-click handler added in the constructor.
			ctlLayerTypes.MouseDoubleClick -= ctlLayertypes_MouseDoubleClick;
			_vm = null;

			DataContext = null;
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		public override bool DoCancel()
		{
			return base.DoCancel();
		}

		#endregion 初期化
	}
}
