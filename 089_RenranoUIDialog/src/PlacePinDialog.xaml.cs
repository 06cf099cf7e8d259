/*
 * Runs the dialog that places one pin, or a row of pins, from a part chosen in a search view. The
 * constructor restores layout and pin defaults into a view model, and the window's DataContext
 * always holds the current view model. Text edits and view-model changes are passed on to the
 * selected search implementation so its preview refreshes. ObjectProxy fills that preview with the
 * typed values, and the OK command gives the same values to the core's pin command. Undo and redo
 * swap in a whole view model, and the DataContextChanged handler moves the PropertyChanged
 * subscription along with it.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Pin = Renrano.Data.Pin;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using StringConverter = Renrano.Utility.Converter.StringConverter;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
	public partial class PlacePinDialog : RenranoWindow, IPlacePinDialog, IDialog, IDisposable, IFactoryProduct, ISearchPreviewProvider
	{
		/// <summary>
		/// Schematic core supplied by the caller; it may be null, in which case the constructor
		/// skips all defaults taken from it.
		/// </summary>
		private IDataCore _core;

		private PlacePinViewModel _vm;

		public PlacePinDialog(IDataCore core)
		{
			_core = core;
			InitializeComponent();

			// Saved grid sizes map by index: 0 to 3 go to every search implementation's columns
			// and rows, and 4 and 5 go to the dialog's own columns. SavedWindowLayout writes them
			// back under the same indices.
			_vm = PlacePinViewModel.LoadView();
			_vm.GridLength_column1 = base.GridLengths[4].ToStringOrNull();
			_vm.GridLength_column2 = base.GridLengths[5].ToStringOrNull();
			foreach (SearchImpl searchImpl in _vm.SearchImpls)
			{
				searchImpl.GridLength_column1 = base.GridLengths[0].ToStringOrNull();
				searchImpl.GridLength_column2 = base.GridLengths[1].ToStringOrNull();
				searchImpl.GridLength_row1 = base.GridLengths[2].ToStringOrNull();
				searchImpl.GridLength_row2 = base.GridLengths[3].ToStringOrNull();
			}
			using (_vm.CreateSection_NoneBreathes())
			{
				if (core != null)
				{
					_vm.Unit = core.SchematicEnvironment.Unit;
					// Half a grid step, so a grid step of 100 gives an increment of 50; saved zero
					// values fall back to one grid step, 8 pins and an increment of 1.
					_vm.PinIncrementValue = core.SchematicEnvironment.GridStep / 2;
					if (_vm.PinInterval == 0L)
					{
						_vm.PinInterval = core.SchematicEnvironment.GridStep;
					}
					if (_vm.PinCount == 0)
					{
						_vm.PinCount = 8;
					}
					if (_vm.PinNoIncriment == 0)
					{
						_vm.PinNoIncriment = 1L;
					}
				}
				// Chooses the lowest positive integer not yet used as a pin number in the symbol:
				// with "1", "2" and "4" present, 1 and 2 are skipped and "3" is proposed.
				// Non-numeric pin numbers never block a candidate.
				if (core != null && core.CommandManager.EditType.Equals(EditType.Symbol))
				{
					HashSet<string> hashSet = new HashSet<string>();
					foreach (AbstractPin @object in core.DataManager.Objects.GetObjects<AbstractPin>())
					{
						hashSet.Add(@object.SharedPinNo);
					}
					int num = 1;
					while (hashSet.Contains(num.ToString()))
					{
						num++;
					}
					_vm.PinNo = num.ToString();
				}
			}
			// Subscribed before DataContext is assigned so the handler also attaches
			// _vm_PropertyChanged to this first view model.
			DataContextChanged += window_DataContextChanged;
			base.DataContext = _vm;
			ctlPinName.KeyDown += PinName_KeyDown;
			ctlPinName.TextChanged += any_TextChanged;
			ctlPinNo.KeyDown += PinName_KeyDown;
			ctlPinNo.TextChanged += any_TextChanged;
			ctlPinCount.TextChanged += any_TextChanged;
			Loaded += window_Loaded;
		}

		void IDisposable.Dispose()
		{
			Loaded -= window_Loaded;
			ctlPinCount.TextChanged -= any_TextChanged;
			ctlPinNo.TextChanged -= any_TextChanged;
			ctlPinNo.KeyDown -= PinName_KeyDown;
			ctlPinName.TextChanged -= any_TextChanged;
			ctlPinName.KeyDown -= PinName_KeyDown;
			// DataContext is cleared while DataContextChanged is still subscribed, so the handler
			// detaches _vm_PropertyChanged from the old view model before the view model is
			// disposed.
			base.DataContext = null;
			DataContextChanged -= window_DataContextChanged;
			_vm.SafeDispose();
			_vm = null;
			this.DeepDispose();
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		protected override void SavedWindowLayout(Cache state)
		{
			if (_vm != null)
			{
				SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
				if (selectedSearchImpl != null)
				{
					// Only the selected search implementation's sizes are saved; the others get
					// these values back at the next construction.
					base.GridLengths[0] = selectedSearchImpl.GridLength_column1.ToGridLengthOrNull();
					base.GridLengths[1] = selectedSearchImpl.GridLength_column2.ToGridLengthOrNull();
					base.GridLengths[2] = selectedSearchImpl.GridLength_row1.ToGridLengthOrNull();
					base.GridLengths[3] = selectedSearchImpl.GridLength_row2.ToGridLengthOrNull();
				}
				base.GridLengths[4] = _vm.GridLength_column1.ToGridLengthOrNull();
				base.GridLengths[5] = _vm.GridLength_column2.ToGridLengthOrNull();
				_vm.SaveUI();
			}
			base.SavedWindowLayout(state);
		}

		private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			try
			{
				SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
				if (selectedSearchImpl == null)
				{
					return;
				}
				string propertyName = e.PropertyName;
				// Each of these view-model property names makes the selected search implementation
				// raise a single notification of its own.
				if (propertyName == StringTable.GetString(127525)
					|| propertyName == StringTable.GetString(127540)
					|| propertyName == StringTable.GetString(127533)
					|| propertyName == StringTable.GetString(127559)
					|| propertyName == StringTable.GetString(127574)
					|| propertyName == StringTable.GetString(127568)
					|| propertyName == StringTable.GetString(127589)
					|| propertyName == StringTable.GetString(127610)
					|| propertyName == StringTable.GetString(127624)
					|| propertyName == StringTable.GetString(127644)
					|| propertyName == StringTable.GetString(127654))
				{
					selectedSearchImpl.OnPropertyChanged(StringTable.GetString(127690));
				}
				else if (propertyName == StringTable.GetString(127649))
				{
					SearchImpl selectedSearchImpl2 = _vm.SelectedSearchImpl;
					if (selectedSearchImpl2 != null)
					{
						ObjectImpl selectedSearchObject = selectedSearchImpl2.SelectedSearchObject;
						if (selectedSearchObject != null)
						{
							AbstractHeader abstractHeader = selectedSearchObject.CachedHeader(null);
							if (abstractHeader != null)
							{
								Pin pin;
								if ((pin = (abstractHeader.CachedBody(null) as Pin)) == null)
								{
									return;
								}
								// Copies the visibility flags stored on the selected part's cached
								// pin; if the cached body is not a Pin, nothing changes.
								_vm.PinNameVisible = pin.SharedPinNameVisible;
								_vm.PinNoVisible = pin.SharedPinNoVisible;
							}
						}
					}
				}
			}
			catch (RenranoException exception) when (exception is UnsupportedOperationException || exception is InvalidUnknownModelException)
			{
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (_vm != null && _vm.SelectedSearchImpl != null)
			{
				// Keys go to the search implementation before the window's own handling.
				_vm.SelectedSearchImpl.HookKeyDown(e);
			}
			base.OnKeyDown(e);
		}

		private void window_Loaded(object sender, RoutedEventArgs e)
		{
			try
			{
				// Focus errors are ignored so a failure here does not stop the dialog from
				// loading.
				ctlPinNo.Focus();
				ctlPinNo.SelectAll();
			}
			catch
			{
			}
		}

		private void any_TextChanged(object sender, TextChangedEventArgs e)
		{
			SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
			if (selectedSearchImpl != null)
			{
				selectedSearchImpl.OnPropertyChanged(StringTable.GetString(127683));
			}
		}

		/// <summary>
		/// Shared by the pin-name and pin-number boxes.
		/// </summary>
		private void PinName_KeyDown(object sender, KeyEventArgs e)
		{
			if (sender is TextBox textBox)
			{
				switch (e.Key)
				{
					case Key.Return:
						// Pushes the typed text into the view model before OK runs, so the command
						// sees what was just typed.
						textBox.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
						Commands.OK.Execute(null, this);
						break;
					case Key.Escape:
						{
							string text = textBox.Text;
							// Escape first reverts the box to the bound value; only when nothing
							// was reverted is Cancel posted at Background priority. So the first
							// Escape undoes an edit and a second one closes the dialog.
							textBox.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
							if (text == textBox.Text)
							{
								Dispatcher.BeginInvoke(FnBind.ab<object, PlacePinDialog>(Commands.Cancel.Execute, null, this), System.Windows.Threading.DispatcherPriority.Background);
							}
							break;
						}
				}
			}
		}

		/// <summary>
		/// OK stays disabled until a part is selected and the pin number box holds text.
		/// </summary>
		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
		{
			if (_vm == null)
			{
				return;
			}
			if (_vm.SelectedSearchImpl == null)
			{
				return;
			}
			if (_vm.SelectedSearchImpl.SelectedSearchObject == null)
			{
				return;
			}
			if (ctlPinNo.Text.IsEmpty())
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				ObjectImpl selectedSearchObject = _vm.SelectedSearchImpl.SelectedSearchObject;
				if (selectedSearchObject != null)
				{
					// Placement happens only when the conflict check returns false. Empty or
					// unreadable count and increment text fall back to 1.
					if (!Parts.IfConflictFoundAndConfirm(selectedSearchObject.Path, false, false))
					{
						if (_vm.IsMultiArrange)
						{
							int num = ctlPinCount.Text.OrDefault(1);
							int num2 = ctlPinNoIncriment.Text.OrDefault(1);
							_core.CommandManager.Commands.Pin.Exucecute(selectedSearchObject.Path, selectedSearchObject.Name, _vm.PinName, _vm.PinNameVisible, _vm.PinNo, _vm.PinNoVisible, ElectricType.UndefinedPin, false, num, Dxy.X, Dxy.Y, num2);
						}
						else
						{
							_core.CommandManager.Commands.Pin.Exucecute(selectedSearchObject.Path, selectedSearchObject.Name, _vm.PinName, _vm.PinNameVisible, _vm.PinNo, _vm.PinNoVisible, ElectricType.UndefinedPin, false);
						}
						// Setting DialogResult ends the dialog with a true result; any exception
						// is shown as a message and the dialog stays open.
						base.DialogResult = true;
					}
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
		{
			Close();
		}

		public override bool DoOk()
		{
			return default(bool);
		}

		public override bool DoCancel()
		{
			// While the pin-name box has focus nothing is executed here, and Escape there goes
			// through PinName_KeyDown instead.
			if (ctlPinName.IsFocused)
			{
				return default(bool);
			}
			Commands.Cancel.Execute(null, this);
			return default(bool);
		}

		private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = _vm.Next != null;
		}

		private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = _vm.Prev != null;
		}

		private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
		{
			// Replacing DataContext fires window_DataContextChanged, which moves the
			// PropertyChanged handler to the restored view model.
			if (_vm.Prev is PlacePinViewModel placePinViewModel)
			{
				_vm = placePinViewModel;
				base.DataContext = _vm;
			}
		}

		private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
		{
			if (_vm.Next is PlacePinViewModel placePinViewModel)
			{
				_vm = placePinViewModel;
				base.DataContext = _vm;
			}
		}

		private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.OldValue is PlacePinViewModel placePinViewModel)
			{
				placePinViewModel.PropertyChanged -= _vm_PropertyChanged;
			}
			if (e.NewValue is PlacePinViewModel newViewModel)
			{
				// Removing first keeps the handler from being attached twice to the same view
				// model.
				newViewModel.PropertyChanged -= _vm_PropertyChanged;
				newViewModel.PropertyChanged += _vm_PropertyChanged;
			}
		}

		private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
		{
			// Running a search action confirms the dialog as OK does.
			Commands.OK.Execute(null, this);
		}

		public string SelectedDefaultPartsFile { private get; set; }

		public string SelectedDefaultPartsName { private get; set; }

		/// <summary>
		/// Step between pins of a row; X is always 0. Index 0 moves downward in Y, so an interval
		/// of 100 gives (0, -100), and any other index gives (0, 100).
		/// </summary>
		public PointL Dxy
		{
			get
			{
				if (_vm.VerticalSelectedIndex == 0)
				{
					return new PointL(0L, decimal.ToInt64(0m - new decimal(_vm.PinInterval)));
				}
				return new PointL(0L, decimal.ToInt64(0m + new decimal(_vm.PinInterval)));
			}
		}

		/// <summary>
		/// Passes the interface's result through to the window's DialogResult.
		/// </summary>
		bool? IDialog.DialogResult
		{
			get => base.DialogResult;
			set => base.DialogResult = value;
		}

		/// <summary>
		/// The preview always runs in pin-edit mode against the schematic core, with no PCB core.
		/// </summary>
		EditType ISearchPreviewProvider.CurrentEditType => EditType.Pin;

		IDataCore ISearchPreviewProvider.CurrentSchDataCore => _core;

		IPCBDataCore ISearchPreviewProvider.CurrentPcbDataCore => null;

		/// <summary>
		/// Non-pin objects are returned unchanged. A pin takes the box text, not the view model, so
		/// the preview follows typing before bindings update.
		/// </summary>
		object ISearchPreviewProvider.ObjectProxy(object any)
		{
			if (any is Pin pin)
			{
				pin.SharedPinNo = ctlPinNo.Text;
				pin.SharedPinNoVisible = _vm.PinNoVisible;
				pin.SharedPinName = ctlPinName.Text;
				pin.SharedPinNameVisible = _vm.PinNameVisible;
				if (_vm.IsMultiArrange)
				{
					List<object> list = new List<object> { pin };
					int num = ctlPinNoIncriment.Text.OrDefault(1);
					// Pin i of a row is offset by i times Dxy and numbered i times the
					// increment from the first pin; e.g. pin number "3", increment 2, count 4
					// yields "3", "5", "7", "9", spaced 0, 1, 2 and 3 intervals from the first.
					for (int i = 1; i < ctlPinCount.Text.OrDefault(1); i++)
					{
						AbstractData abstractData = pin.Clone(true);
						abstractData.Move(Dxy.X * i, Dxy.Y * i);
						abstractData.SharedPinNo = Renrano.Utility.Math.PinIncrementStringNumber(abstractData.SharedPinNo, i * num);
						// A pin name is stepped only when the converter finds a reference index in
						// it, and by i rather than the number increment, so the second pin's name
						// goes up by 1 and the third's by 2.
						if (StringConverter.Instance.GetReferenceIndex(abstractData.SharedPinName, false).Length > 0)
						{
							int num2 = i;
							abstractData.SharedPinName = Renrano.Utility.Math.PinIncrementStringNumber(abstractData.SharedPinName, num2);
						}
						list.Add(abstractData);
					}
					return list;
				}
			}
			return any;
		}
	}
}
