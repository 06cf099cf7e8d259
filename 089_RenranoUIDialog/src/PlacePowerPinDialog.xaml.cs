/*
 * Shows a window for choosing a power-pin part, giving it a pin name and placing it through the
 * core's pin command. The constructor loads a view model whose search panels take the saved grid
 * sizes, and the layout save copies the selected panel's sizes back. Handlers on the pin-name box
 * keep a placeholder message in step and map Return and Escape to the OK and Cancel commands. Undo
 * and redo swap in the view model's previous or next instance, and the data-context handler moves
 * the property-change subscription to the new one.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using PowerPin = Renrano.Data.PowerPin;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Shapes;
using squi = Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// PlacePowerPinDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class PlacePowerPinDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow , Renrano.Interface.UI.Dialog.IPlacePowerPinDialog, Renrano.UI.Dialog.PartsObjects.ISearchPreviewProvider
	{
		#region ### フィールド

		/// <summary> コアに対する参照 </summary>
		IDataCore m_core;

		/// <summary> ViewModel </summary>
		PlacePowerViewModel m_vm = null;

		#endregion

		#region ### プロパティ

		/// <summary> 初回の表示時に作成するpow部品名  </summary>
		public string SelectedDefaultPartsFile { private get; set; } = null;

		/// <summary> 初回の表示時に作成するpow部品名 </summary>
		public string SelectedDefaultPartsName { private get; set; } = null;
		#endregion

		#region ### コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="core"></param>
		public PlacePowerPinDialog(Renrano.Interface.Manager.IDataCore core)
		{
			m_core = core;
			// Must run before AddEventlisner, because ctlPinName only exists once the XAML is
			// loaded.
			this.InitializeComponent();
			AddEventlisner();

			m_vm = PlacePowerViewModel.LoadView();
			foreach (var impl in m_vm.SearchImpls)
			{
				// Each search panel gets the same four saved sizes, in the order column 1, column
				// 2, row 1, row 2, which SavedWindowLayout writes back.
				impl.GridLength_column1 = base.GridLengths[0].ToStringOrNull();
				impl.GridLength_column2 = base.GridLengths[1].ToStringOrNull();
				impl.GridLength_row1 = base.GridLengths[2].ToStringOrNull();
				impl.GridLength_row2 = base.GridLengths[3].ToStringOrNull();
			}
			// Subscribed before DataContext is set, so the first assignment already attaches
			// _vm_PropertyChanged to m_vm.
			this.DataContextChanged += window_DataContextChanged;
			this.DataContext = m_vm;
		}
		void IDisposable.Dispose()
		{
			{ this.RemoveEventlisner(); }
			{ this.DataContext = null; this.DataContextChanged -= window_DataContextChanged; m_vm.SafeDispose(); }
			{ m_vm = null; }
			{ this.DeepDispose(); }
		}
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		bool? Renrano.Interface.UI.IDialog.DialogResult
		{
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}

		#endregion

		#region ウィンドウ情報セーブ、ロード
		//ウィンドウのフォーマットを保存する

		protected override void SavedWindowLayout(Cache state)
		{
			// The mirror of the constructor: only the selected panel's sizes are kept, and with no
			// selection the base sizes stay as they were.
			var searchImpl = m_vm?.SelectedSearchImpl;
			if (searchImpl != null)
			{
				base.GridLengths[0] = searchImpl.GridLength_column1.ToGridLengthOrNull();
				base.GridLengths[1] = searchImpl.GridLength_column2.ToGridLengthOrNull();
				base.GridLengths[2] = searchImpl.GridLength_row1.ToGridLengthOrNull();
				base.GridLengths[3] = searchImpl.GridLength_row2.ToGridLengthOrNull();
			}
			m_vm?.SaveUI();
			base.SavedWindowLayout(state);
		}


		#endregion

		#region XAMLで結びつかなかったイベントの登録
		private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				var impl = m_vm.SelectedSearchImpl;
				if (impl == null) return;
				var name = e.PropertyName;
				// Any of these three names makes the panel raise one further notification.
				if (name == StringTable.GetString(127480) || name == StringTable.GetString(127472) || name == StringTable.GetString(126979))
				{
					impl.OnPropertyChanged(StringTable.GetString(127015));
				}
				else if (name == StringTable.GetString(127002))
				{
					if (impl.SelectedSearchObject == null) return;
					var header = impl.SelectedSearchObject.CachedHeader();
					if (header == null) return;
					// Anything that is not a PowerPin leaves the dialog as it is.
					var body = header.CachedBody() as PowerPin;
					if (body == null) return;
					// Visibility is always taken from the part, but the name only when it is
					// non-empty, so an empty shared name keeps what the user typed.
					m_vm.PinNameVisible = body.SharedPinNameVisible;
					var gotName = body.SharedPinName;
					if (gotName.IsEmpty())
					{
						return;
					}
					m_vm.PinName = gotName;
					_update_watermark();
				}
			}
			catch (Renrano.Utility.UnsupportedOperationException) { return; }
			catch (Renrano.Utility.InvalidUnknownModelException) { return; }
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// The selected search panel sees each key before the base window does.
			m_vm?.SelectedSearchImpl?.HookKeyDown(e);
			base.OnKeyDown(e);
		}

		#endregion

		#region Event Handler

		private void AddEventlisner()
		{
			this.ctlPinName.KeyDown += CtlPinName_KeyDown;
			this.ctlPinName.KeyUp += CtlPinName_KeyUp;
			this.ctlPinName.TextChanged += CtlPinName_TextChanged;
			this.ctlPinName.GotFocus += CtlPinName_GotFocus;
			this.ctlPinName.LostFocus += CtlPinName_LostFocus;
			this.Loaded += PlacePowerPinDialog_Loaded;
		}
		private void RemoveEventlisner()
		{
			this.ctlPinName.KeyDown -= CtlPinName_KeyDown;
			this.ctlPinName.KeyUp -= CtlPinName_KeyUp;
			this.ctlPinName.TextChanged -= CtlPinName_TextChanged;
			this.ctlPinName.GotFocus -= CtlPinName_GotFocus;
			this.ctlPinName.LostFocus -= CtlPinName_LostFocus;
			this.Loaded -= PlacePowerPinDialog_Loaded;
		}

		private void CtlPinName_KeyDown(object sender, KeyEventArgs e)
		{
			var key = e.Key;
			switch (key)
			{
				case Key.Return:
					// The box's text is pushed to the view model first, so the OK handler reads
					// the current PinName.
					this.ctlPinName.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
					PartsObjects.Commands.OK.Execute(null, this);
					break;
				case Key.Escape:
					var preVal = this.ctlPinName.Text;
					// Escape first restores the box from the view model. If the text was already
					// unchanged, cancel is queued at Background priority. For example, typing
					// "VCC" over "GND" and pressing Escape returns to "GND", and a second Escape
					// closes the dialog.
					this.ctlPinName.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
					if (preVal == this.ctlPinName.Text)
					{
						base.Dispatcher.BeginInvoke(new Action(() => PartsObjects.Commands.Cancel.Execute(null, this)), System.Windows.Threading.DispatcherPriority.Background);
					}
					break;
			}
			this._update_watermark();
		}
		private void CtlPinName_KeyUp(object sender, KeyEventArgs e)
		{
			this._update_watermark();
		}
		private void CtlPinName_GotFocus(object sender, RoutedEventArgs e)
		{
			this._update_watermark();
		}
		private void CtlPinName_LostFocus(object sender, RoutedEventArgs e)
		{
			this._update_watermark();
		}

		private void CtlPinName_TextChanged(object sender, TextChangedEventArgs e)
		{
			var impl = m_vm.SelectedSearchImpl;
			if (impl == null) return;
			// Keeps the panel's preview in step with each edit of the name.
			impl.OnPropertyChanged(StringTable.GetString(127036));
			this._update_watermark();
		}
		private void PlacePowerPinDialog_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				this.ctlPinName.Focus();
				this.ctlPinName.SelectAll();
			}
			catch { }
		}
		#endregion

		//OKボタンを押しができる状態
		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
		{
			if (m_vm == null) return;
			if (m_vm.SelectedSearchImpl == null) return;
			if (m_vm.SelectedSearchImpl.SelectedSearchObject == null) return;
			if (ctlPinName.Text.IsEmpty()) return;
			// CanExecute stays false unless there is a view model, a selected panel, a selected
			// object and a non-empty pin name.
			e.CanExecute = true;
		}

		//OKボタンを押した時の処理
		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				//配置するのが部品
				if (m_vm.SelectedSearchImpl.SelectedSearchObject is Renrano.UI.Dialog.PartsObjects.ObjectImpl obj)
				{
					// When the conflict check returns true, the dialog stays open and nothing is
					// placed.
					if (Parts.IfConflictFoundAndConfirm(obj.Path, false, false)) return;
					// Places the pin from the selected part's path and name, with the view model's
					// pin name and visibility.
					m_core.CommandManager.Commands.Pin.Exucecute(obj.Path,obj.Name,m_vm.PinName, m_vm.PinNameVisible,string.Empty,false, ElectricType.UndefinedPin, false);
					// Only reached for an ObjectImpl selection, so other kinds of selection leave
					// the dialog open.
					this.DialogResult = true;
				}
			}
			catch (Exception ex)
			{
				// Any failure is shown as a message, and the dialog does not close.
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		//Canelボタンを押しができる状態
		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}
		//Canelボタンを押した時の処理
		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
		{
			this.DialogResult = false;
		}

		public override bool DoOk()
		{
			PartsObjects.Commands.OK.Execute(null, this);
			// Both overrides return false after, at most, running the routed command.
			return false;
		}

		public override bool DoCancel()
		{
			// While the box has focus, Escape is left to CtlPinName_KeyDown, which restores the
			// text before cancelling.
			if (this.ctlPinName.IsFocused == false)
				PartsObjects.Commands.Cancel.Execute(null, this);
			return false;
		}
		/// <summary>
		/// やり直しが利用可能か？
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = m_vm.Next != null;
		}

		private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = m_vm.Prev != null;
		}

		private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
		{
			// Setting DataContext again moves the change subscription through
			// window_DataContextChanged.
			if (m_vm.Prev is PlacePowerViewModel vm)
			{
				//ここはやり易いようにDataContextにしただけて、デフォルトのまま
				m_vm = vm;
				this.DataContext = m_vm;
			}
		}

		private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
		{
			if (m_vm.Next is PlacePowerViewModel vm)
			{
				//ここはやり易いようにDataContextにしただけて、デフォルトのまま
				m_vm = vm;
				this.DataContext = m_vm;
			}
		}

		private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.OldValue is PlacePowerViewModel temp)
			{
				temp.PropertyChanged -= _vm_PropertyChanged;
			}
			if (e.NewValue is PlacePowerViewModel vm)
			{
				// Removing before adding stops a double subscription if the same instance is
				// assigned twice.
				vm.PropertyChanged -= _vm_PropertyChanged;
				vm.PropertyChanged += _vm_PropertyChanged;
				vm.OnPropertyChanged(StringTable.GetString(127029));
			}
		}
		private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
		{
			if (m_vm != null)
			{
				//PinNameが空白の時はエラー表示
				if (m_vm.PinName.IsEmpty())
				{
					// The message is shown for an empty PinName, but the OK command below still
					// runs either way.
					Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.Renrano_.Message((System.LM.Message)972),
Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error, MessageBoxButton.OK);
				}
			}
			PartsObjects.Commands.OK.Execute(null, this);
		}

		#region ISearchPreviewProvider

		EditType PartsObjects.ISearchPreviewProvider.CurrentEditType
		{
			get { return EditType.PowerPin; }
		}

		IDataCore PartsObjects.ISearchPreviewProvider.CurrentSchDataCore
		{
			get { return m_core; }
		}

		IPCBDataCore PartsObjects.ISearchPreviewProvider.CurrentPcbDataCore
		{
			get { return null; }
		}

		object PartsObjects.ISearchPreviewProvider.ObjectProxy(object any)
		{
			// Writes the current box text and visibility into the PowerPin that is passed in, so
			// the preview shows what would be placed. Other objects come back unchanged.
			if (any is PowerPin obj)
			{
				obj.SharedPinName = ctlPinName.Text;
				obj.SharedPinNameVisible = m_vm.PinNameVisible;
			}
			return any;
		}
		#endregion

		private void _update_watermark()
		{
			// The placeholder is shown only when the box lacks keyboard focus and is empty. Typing
			// into the box or focusing it hides it.
			ctlWatermark_msg1.Text = System.Renrano_.Message((System.LM.Message)972);
			//書かれているのがプレースホルダのか
			if (this.ctlPinName.IsKeyboardFocusWithin)
			{
				//何か入力している
				ctlWatermark_msg1.Visibility = Visibility.Collapsed;
			}
			else
			{
				//からのテキストボックス
				if (ctlPinName.Text.IsEmpty())
				{
					ctlWatermark_msg1.Visibility = Visibility.Visible;
				}
				else
				{
					//何か入力している
					ctlWatermark_msg1.Visibility = Visibility.Collapsed;
				}
			}
		}
	}
}
