/*
 * Shows a dialog window that collects one text value through InputText. The window is its own
 * DataContext, and InputText raises PropertyChanged when it changes. The constructor creates OK
 * and Cancel routed commands, binds them to DoOk and DoCancel, and lets CanExecuteOk decide
 * whether OK is enabled. Once the window has loaded, the input control gets focus with all its
 * text selected.
 */
using Renrano.UI.Window;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UserControlLibrary;

namespace Renrano.UI
{
	/// <summary>
	/// CustomMenuAddToolBar.xaml の相互作用ロジック
	/// </summary>
	public partial class CustomMenuAddToolBar : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, INotifyPropertyChanged
	{


		public RoutedCommand OKCommand { get; set; }
		public RoutedCommand CancelCommand { get; set; }


		public CustomMenuAddToolBar()
		{
			InitializeComponent();

			this.OKCommand = new RoutedCommand("OK", typeof(CustomMenuAddToolBar));
			this.CancelCommand = new RoutedCommand("Cancel", typeof(CustomMenuAddToolBar));
			// OnCanExecutePost sets OK's enabled state each time WPF requeries commands; Cancel is
			// bound without a can-execute handler.
			this.CommandBindings.Add(new CommandBinding(this.OKCommand, (a, c) => { DoOk(); }, this.OnCanExecutePost));
			this.CommandBindings.Add(new CommandBinding(this.CancelCommand, (a, c) => { DoCancel(); }));
			this.AddEventlisner();
			// With DataContext set to the window itself, XAML can bind straight to InputText and
			// to the two command properties.
			this.DataContext = this;

		}

		private void OnCanExecutePost(object sender, CanExecuteRoutedEventArgs args)
		{
			args.CanExecute = CanExecuteOk;
		}

		/// <summary>
		/// イベントリスナー追加
		/// </summary>
		private void AddEventlisner()
		{
			// Focus is set in Loaded because ctlInput must be in the live visual tree before it
			// can take focus.
			this.Loaded += (a, c) =>
			{
				ctlInput.Focus();
				ctlInput.SelectAll();
			};

		}



		public const string InputTextProperty = "InputText";
		private string _InputTextProperty;
		public string InputText
		{
			get { return _InputTextProperty; }
			set
			{
				// Assigning an equal value returns early, so bindings get no redundant change
				// notification.
				if (value == this._InputTextProperty) return;
				this._InputTextProperty = value;
				OnPropertyChanged(InputTextProperty);
			}
		}

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

	}
}
