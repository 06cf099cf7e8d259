/*
 * Hosts a modeless grid window for variation settings and keeps one instance per project Shadow
 * path in a static dictionary. The static GetInstance, DoOpen, DoClose and SetVisibility calls
 * look up, create or drop that entry. Each window creates its own Messenger, listens on it and
 * hands it to its ViewModel. Messages from that ViewModel, told apart by Target, drive OK, Cancel,
 * column rebuilds and edits of the selected cells. The ViewModel is updated whenever the window is
 * activated and refreshed after the saved layout is restored.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.VariationSetting;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// バリエーション設定ダイアログ
	/// </summary>
	public partial class VariationSettingDialog : RenranoWindow, IDisposable, IVariationSettingDialog
	{
		/// <summary>
		/// Keyed by Project.Shadow; an entry is removed by DoClose, or by SetVisibility when the
		/// window no longer has a handle.
		/// </summary>
		private static readonly Dictionary<string, VariationSettingDialog> _instances = new();

		public static VariationSettingDialog GetInstance(IProjectManager project)
		{
			if (((IProjectManagerData)project)?.Project is null)
				return null;

			var fulldatapath = ((IProjectManagerData)project).Project.Shadow;
			// Returns null when no dialog is registered for the project or the project has no
			// loaded Project data.
			return _instances.ContainsKey(fulldatapath) ? _instances[fulldatapath] : null;
		}

		public static void DoOpen(IProjectManager project)
		{
			if (((IProjectManagerData)project)?.Project is null)
				return;

			var fulldatapath = ((IProjectManagerData)project).Project.Shadow;

			var instance = _instances?.At(fulldatapath);
			// A visible window is only brought forward; a hidden or missing one is replaced by a
			// new window, so a hidden instance's entry is overwritten rather than shown again.
			if (instance is { IsVisible: true })
				instance.Activate();
			else
			{
				_instances[fulldatapath] = new VariationSettingDialog(project);
				_instances[fulldatapath].Show();
			}
		}

		public static void DoClose(IProjectManager project)
		{
			if (((IProjectManagerData)project)?.Project is null)
				return;

			var fulldatapath = ((IProjectManagerData)project).Project.Shadow;
			var instance = _instances?.At(fulldatapath);
			// The entry is removed even when no window existed, so the next DoOpen builds a new
			// dialog.
			instance?.Close();
			_instances[fulldatapath] = null;
			_instances.Remove(fulldatapath);
		}

		public static void SetVisibility(IProjectManager project, bool visible)
		{
			if (((IProjectManagerData)project)?.Project is null)
				return;

			var fulldatapath = ((IProjectManagerData)project).Project.Shadow;
			var instance = _instances?.At(fulldatapath);
			if (instance != null)
			{
				try
				{
					// A default Hwnd is treated as a window that no longer exists, so its entry is
					// dropped instead of changing Visibility; an exception during the check drops
					// the entry the same way.
					var handle_available = instance.Hwnd != default;
					if(handle_available)
						instance.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
					else
					{
						_instances[fulldatapath] = null;
						_instances.Remove(fulldatapath);
					}
				}
				catch (Exception)
				{
					_instances[fulldatapath] = null;
					_instances.Remove(fulldatapath);
				}
			}
		}

		private VariationSettingDialogViewModel _ViewModel;		// ViewModel
		private Messenger _Messenger;							// Viewとのやり取りを行うメッセンジャー

		/// <summary>
		/// An explicit interface member that forwards to Window.DialogResult, so IDialog callers
		/// read and set the same value.
		/// </summary>
		bool? IDialog.DialogResult { get { return DialogResult; } set { DialogResult = value; } }

		/// <summary>
		/// Ctor
		/// </summary>
		/// <param name="project">プロジェクトマネージャ</param>
		public VariationSettingDialog(IProjectManager project)
		{
			InitializeComponent();

			_Messenger = new Messenger();
			// The listener is registered before the ViewModel receives the messenger, so any
			// message the ViewModel sends from then on reaches _messenger_listerner.
			_Messenger.Register<MessageBase>(this, true, _messenger_listerner);

			_ViewModel = new VariationSettingDialogViewModel(project, _Messenger);
			DataContext = _ViewModel;
		}

		/// <summary>
		/// 終了処理
		/// </summary>
		void IDisposable.Dispose()
		{
			// DataContext is nulled on the first call, so repeated Dispose calls do nothing; the
			// messenger is unregistered before it is disposed.
			if (DataContext != null)
			{
				DataContext = null;
				if (_Messenger != null)
				{
					_Messenger.Unregister(this);
					_Messenger.SafeDispose();
					_Messenger = null;
				}
				_ViewModel.SafeDispose();
				_ViewModel = null;
			}
		}

		public override bool DoOk()
		{
			return false;
		}

		/// <summary>
		/// 終了ハンドラ
		/// </summary>
		/// <param name="e">イベントオブジェクト</param>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		/// <summary>
		/// キャンセルボタンが押された際の処理
		/// </summary>
		/// <returns></returns>
		public override bool DoCancel()
		{
			return base.DoCancel();
		}

		/// <summary>
		/// ウィンドウがアクティブになった際の処理
		/// </summary>
		/// <param name="e">イベントオブジェクト</param>
		protected override void OnActivated(EventArgs e)
		{
			base.OnActivated(e);

			// アクティブになったら表示の更新を行う
			_ViewModel.UpdateView();
		}

		/// <summary>
		/// ウィンドウの状態を復元
		/// </summary>
		protected override void LoadedWindowLayout(Cache state)
		{
			base.LoadedWindowLayout(state);
			// Refresh runs after the base has restored the layout, so the ViewModel updates
			// against the restored state.
			_ViewModel.Refresh();
		}

		/// <summary>
		/// ウィンドウの状態を記録
		/// </summary>
		protected override void SavedWindowLayout(Cache state)
		{
			base.SavedWindowLayout(state);
		}

		////////////////////////////////////////////////////////////////////////////////////
		///
		/// Private Methods
		///
		////////////////////////////////////////////////////////////////////////////////////
		/// <summary>
		/// Viewの操作用メッセンジャー
		/// </summary>
		/// <param name="msg"></param>
		private void _messenger_listerner(MessageBase msg)
		{
			// Messages from any sender other than the current ViewModel are ignored; this also
			// stops handling once Dispose has cleared DataContext.
			if (DataContext != msg.Sender)
				return;

			string key = msg.Target.ToStringOrEmpty();
			switch (key)
			{
			case ctlOk:
				try
				{
					// WPF throws InvalidOperationException when DialogResult is set on a window
					// opened with Show rather than ShowDialog, which is how DoOpen opens it, so
					// the fallback closes the window directly.
					DialogResult = true;
				}
				catch (System.InvalidOperationException)
				{
					Close();
				}
				break;
			case ctlCancel:
				Close();
				break;
			case ctlChangeProperty:		// プロパティが変更された時
				_rebuind_columns();
				break;
			case ctlSetImplementationStatusIncludeOutput:		// 出力に含める
				_set_implementation_status(ImplementationStatus.Mount);
				break;
			case ctlSetImplementationStatusExcludeOutput:		// 出力に含めない
				_set_implementation_status(ImplementationStatus.NoMount);
				break;
			case ctlSetAlternateLibrary:						// 代替品を設定する
				_set_alternate_library();
				break;
			}
		}

		/// <summary>
		/// 列の再構築
		/// </summary>
		private void _rebuind_columns()
		{
			// All columns are cleared first, so each ctlChangeProperty message rebuilds the grid
			// from the ViewModel's current column lists.
			ctlDataGrid.Columns.Clear();

			foreach (var column in _ViewModel.AttributeColumns)
			{
				// Each attribute column binds to the row indexer by its position; for example, the
				// third entry in AttributeColumns binds to "[2]".
				DataGridTextColumn data_column = new DataGridTextColumn()
				{
					Header = DefinitionedAttribute.ToViewName(column.Name),
					Width = column.Width,
					IsReadOnly = true,
					Binding = new Binding(string.Format("[{0}]", _ViewModel.AttributeColumns.IndexOf(column))),
				};
				// Only the column tagged "PackageAndLibrariesType" centers its text; the other
				// columns keep the default alignment.
				if (column.Tag == "PackageAndLibrariesType")
				{
					Style style = new Style(typeof(TextBlock));
					style.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center));
					data_column.ElementStyle = style;
				}

				ctlDataGrid.Columns.Add(data_column);
			}

			foreach (var column in _ViewModel.VariationColumns)
			{
				// The header is the variation name, which the cell-editing handlers read back as
				// the column key. The cell template is built by filling the XAML text with the
				// column's index and parsing it at runtime.
				DataGridTemplateColumn data_column = new DataGridTemplateColumn()
				{
					Header = column.Name,
					Width = column.Width,
				};

				// データ表示用テンプレートをオーサリング
				DataTemplate template = (DataTemplate)System.Windows.Markup.XamlReader.Parse(_data_template_string().F(_ViewModel.VariationColumns.IndexOf(column)));
				data_column.CellTemplate = template;

				ctlDataGrid.Columns.Add(data_column);
			}
		}

		/// <summary>
		/// テーブルに表示するデータのテンプレート
		/// </summary>
		/// <returns></returns>
		private string _data_template_string()
		{
			// The template text is read from an embedded resource on every call, which happens
			// once per variation column during a rebuild.
			string template =
				ResourceHelper.ReadString("Renrano.UI.Dialog.VariationSettingDialog.DataTemplate.xml");
			return template;
		}

		/// <summary>
		/// 列の実装状態を変更する
		/// </summary>
		/// <param name="status">実装状態</param>
		private void _set_implementation_status(ImplementationStatus status)
		{
			foreach (var selected_cell in ctlDataGrid.SelectedCells)
			{			
				// The header string serves as the column name, and each selected cell updates its
				// own row. Cells whose row item is not a LibraryVm are skipped.
				var column = selected_cell.Column.Header as string;
				(selected_cell.Item as VariationSettingDialogViewModel.LibraryVm)?.SetImplementationStatus(column, status);
			}
		}

		private void _set_alternate_library()
		{
			Renrano.Data.Web.Library library = VariationSettingDialogViewModel.LibraryVm.SelectAlternateLibrary();
			// A null result means no library was chosen, and no cell is changed.
			if (library != null)
			{
				foreach (var selected_cell in ctlDataGrid.SelectedCells)
				{
					var column = selected_cell.Column.Header as string;
					(selected_cell.Item as VariationSettingDialogViewModel.LibraryVm)?.SetAlternateLibrary(column, library);
				}
			}
		}

		/// <summary>
		/// グリッドのダブルクリック時の処理
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベントオブジェクト</param>
		private void _ctldatagrid_mousedoubleclick(object sender, MouseButtonEventArgs e)
		{
			// Any double-click on the grid calls Pan, whichever cell was clicked.
			_ViewModel.Pan();
		}

		/// <summary>
		/// グリッド上でのコンテキストメニューイベント
		/// バリエーション列以外のセルが選択されていたらイベントを無効にする
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベントオブジェクト</param>
		private void _ctldatagrid_contextmenuopening(object sender, ContextMenuEventArgs e)
		{
			foreach (var selected_cell in ctlDataGrid.SelectedCells)
			{
				var column = selected_cell.Column.Header as string;
				// A single selected cell outside the variation columns is enough to cancel the
				// menu; with no selection the menu opens.
				if (!_ViewModel.ContainsVariationColumns(column))
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// プレビューマウスムーブイベント
		/// マウス移動の発生を阻止
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベントオブジェクト</param>
		private void _ctldatagrid_previewmousemove(object sender, MouseEventArgs e)
		{
			// Ctrlキー押下中のドラッグを防止
			if (KeyState.Instance.IsControlKeyDown && e.LeftButton == MouseButtonState.Pressed)
			{
				// Handling the preview event keeps the move from reaching the grid while Ctrl and
				// the left button are held, so the grid does not treat it as a drag.
				e.Handled = true;
				return;
			}
		}
	}
}
