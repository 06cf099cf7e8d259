/*
 * Runs a modal WPF dialog that searches for parts through an OpenMouserViewModel and returns the
 * chosen part and its ID. The constructor restores two search options from static fields, creates
 * the view model, subscribes to its PropertyChanged and binds it as DataContext. Keyboard focus
 * events on the query box and its two buttons control a watermark over the query. Dispose writes
 * the options back to the static fields, so the next dialog instance starts with the values last
 * used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

using Debug = Renrano.Utility.Debug.Logger;

namespace Renrano.UI.Dialog {
	/// <summary>
	/// OpenMouserDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class OpenMouserDialog : RenranoWindow, IOpenMouserDialog, IDisposable {

		/// <summary>
		/// Set only by the OK command, and only when the list's selected item is a MouserPart;
		/// otherwise it stays null.
		/// </summary>
		private string mscSelectedMouserID;
		private PartsObjects.MouserPart mscSelectedMouserPart;
		public string SelectedMouserID{ get{ return this.mscSelectedMouserID; } private set{ this.mscSelectedMouserID = value; } }
		internal MouserPart SelectedMouserPart { get { return this.mscSelectedMouserPart; } private set { this.mscSelectedMouserPart = value; } }

		/// <summary>
		/// VM
		/// </summary>
		protected PartsObjects.OpenMouserViewModel _vm;

		/// <summary>
		/// Static, so shared by every instance in the process: read in the constructor and written
		/// back in Dispose. Both are false until a dialog has been disposed.
		/// </summary>
		private static bool mscSTM;
		private static bool mscSTH;

		/// <summary>
		/// When Parts changes, each entry is removed from partsGridView and then the list is
		/// cleared.
		/// </summary>
		private List<GridViewColumn> msoColumns = new List<GridViewColumn>();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="importable_attributes"></param>
		public OpenMouserDialog(string[] importable_attributes) {
			// Must run first, because the controls used below are created by it.
			InitializeComponent();

			this.ctlQuery.IsKeyboardFocusWithinChanged += this.any_IsKeyboardFocusWithinChanged;
			this.ctlSerchBtn.IsKeyboardFocusWithinChanged += this.any_IsKeyboardFocusWithinChanged;
			this.ctlClearBtn.IsKeyboardFocusWithinChanged += this.any_IsKeyboardFocusWithinChanged;

			// ビガーにたまに掛かる問題対応
			this.ctlQuery.KeyDown += ctlQuery_KeyDown;

			// The restored options are assigned before setup() runs and before the window binds to
			// the view model.
			this._vm = new PartsObjects.OpenMouserViewModel(importable_attributes);
			this._vm.SearchOption_InStock = mscSTM;
			this._vm.SearchOption_RoHSCompliant = mscSTH;

			// Subscribing before setup() means changes raised during setup already reach the
			// handler.
			this._vm.PropertyChanged += this._vm_PropertyChanged;

			this._vm.setup();
			base.DataContext = this._vm;

			// Sets the initial watermark state, since no focus event has fired yet.
			this.update_watermark();
		}

		#region Dispose

		/// <summary>
		/// 破棄
		/// </summary>
		void IDisposable.Dispose() {
			// 切り離し
			this.DataContext = null;

			this.ctlQuery.IsKeyboardFocusWithinChanged -= this.any_IsKeyboardFocusWithinChanged;
			this.ctlSerchBtn.IsKeyboardFocusWithinChanged -= this.any_IsKeyboardFocusWithinChanged;
			this.ctlClearBtn.IsKeyboardFocusWithinChanged -= this.any_IsKeyboardFocusWithinChanged;

			//保存
			var v = this._vm;
			// Saves the search options to the static fields before the view model is released.
			if(v != null) {
				mscSTM = v.SearchOption_InStock;
				mscSTH = v.SearchOption_RoHSCompliant;

				v.PropertyChanged -= this._vm_PropertyChanged;
			}
			v.SafeDispose(false);
			this._vm = null;

			//XAML上のコントロールを破棄
			this.DeepDispose();
		}

		#endregion

		/// <summary>
		/// 属性の取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<KeyValuePair<string, string>> GetImportingAttributes() {
			// After Dispose the view model is null, so a new empty list is returned instead.
			if(this._vm != null) {
				return this._vm._importing_attributes;
			}
			return new List<KeyValuePair<string, string>>();
		}

		protected override void OnClosed(EventArgs e) {
			base.OnClosed(e);
		}

		private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e) {
			switch(e.PropertyName) {
				// A changed query text can switch the watermark on or off.
				case nameof(this._vm.Search):
					this.update_watermark();
					break;
				case nameof(this._vm.Parts):
					//コレクションビュー更新処理
					if(this._vm == null) return;
					try {
						this.ctlParts.UpdateLayout();
						foreach(var v in this.msoColumns)
							this.partsGridView.Columns.Remove(v);

						this.msoColumns.Clear(); 
					} catch(Exception ex) {
						Debug.Default.Out(ex.ToString());
					}
					break;
				// Setting DialogResult closes the dialog as accepted.
				case nameof(this._vm.SelectedPart):
					this.DialogResult = true;
					break;
			}
		}

		/// <summary>
		/// キーダウンイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ctlQuery_KeyDown(object sender, KeyEventArgs e) {
			if(this._vm == null) return;

			// Enterキーで探す
			if(e.Key == Key.Return) {
				// A TextBox.Text binding updates its source on lost focus by default, and Enter
				// keeps focus, so the text is pushed first so that do_search uses the current
				// query.
				this.ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();

				this._vm.do_search();
			}
		}

		/// <summary>
		/// ダブルクリックで選択確定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void item_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
			if(this._vm == null) return;

			// Runs the selected part's detail command instead of closing the dialog.
			this._vm.SelectedPart?.OpenProductDetailCommand.Execute(null);
		}

		#region ダイアログイベント

		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
		}



		#region OK

		/// <summary>
		/// OKが可能か
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e) {
			// CanExecute stays false, the default, when there is no view model or the selection is
			// not a MouserPart, so OK is disabled.
			if(this._vm == null) return;

			if(this.ctlParts.SelectedItem is MouserPart) {
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// OK実行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e) {
			// The as-cast yields null for other item types, and in that case SelectedMouserID
			// keeps its previous value.
			this.SelectedMouserPart = this.ctlParts.SelectedItem as MouserPart;
			if(this.SelectedMouserPart != null) {
				this.SelectedMouserID = this.SelectedMouserPart.MouserID;
			}

			this.DialogResult = true;
		}

		#endregion

		#region Cancel

		/// <summary>
		/// キャンセルが可能か
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e) {
			e.CanExecute = true;
		}

		/// <summary>
		/// キャンセル実行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e) {
			this.DialogResult = false;
		}


		#endregion

		#endregion

		#region 隠しダイアログOK・キャンセル

		/// <summary>
		/// OK
		/// </summary>
		/// <returns></returns>
		public override bool DoOk() {
			// Reports false without taking any action.
			return false;
		}

		/// <summary>
		/// キャンセル
		/// </summary>
		/// <returns></returns>
		public override bool DoCancel() {
			// Raises the Cancel command with this window as target instead of setting DialogResult
			// directly.
			PartsObjects.Commands.Cancel.Execute(null, this);
			return false;
		}
		#endregion

		#region どっかにフォーカス行ったらウォーターマーク消したい

		/// <summary>
		/// フォーカス移動が起こったら
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void any_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			if(this._vm == null) return;

			// Gaining focus always hides the watermark through update_watermark.
			if((bool)e.NewValue) {
				this.update_watermark();
			} else {
				//フォーカスがどこにもないなら
				this.Dispatcher.BeginInvoke(new Action(this.delay_focus_check), System.Windows.Threading.DispatcherPriority.Input);
			}
		}
		/// <summary>
		/// なんやかんやで一瞬フォーカスが消えるので、少し後にチェック
		/// </summary>
		private void delay_focus_check() {
			//まだなにかにフォーカスがあるなら変更していない
			if(this.ctlQuery.IsKeyboardFocusWithin
					|| this.ctlSerchBtn.IsKeyboardFocusWithin
					|| this.ctlClearBtn.IsKeyboardFocusWithin) {
				return;
			}

			// Refreshes the text box from the view model's value before the watermark is decided.
			this.ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();

			//フォーカスがどこにもないので、更新
			this.update_watermark();
		}

		private void update_watermark() {
			var v = this._vm;
			if(v == null) return;

			// The watermark is hidden while any of the three controls has focus. It is visible
			// only when none has focus and Search is empty: for example, Search "" with focus in
			// the part list shows it, and Search "abc" hides it.
			if(this.ctlQuery.IsKeyboardFocusWithin
					|| this.ctlSerchBtn.IsKeyboardFocusWithin
					|| this.ctlClearBtn.IsKeyboardFocusWithin) {
				//コントロールにフォーカスがあるなら
				this.ctlWatermark.Visibility = Visibility.Hidden;
			} else if(v.Search.IsEmpty()) {
				this.ctlWatermark.Visibility = Visibility.Visible;
			}else {
				this.ctlWatermark.Visibility = Visibility.Hidden;
			}
		}

		#endregion

		/// <summary>
		/// Forwards the interface property to Window.DialogResult, so setting it through IDialog
		/// also closes the dialog.
		/// </summary>
		bool? Renrano.Interface.UI.IDialog.DialogResult {
			get => this.DialogResult;
			set => this.DialogResult = value;
		}
	}
}
