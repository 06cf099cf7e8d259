/*
 * Dialog for picking or typing a net name. Its list shows the given names without dummy or empty
 * nets. The text starts with the first remaining name, or with a unique name from the board's
 * DataDictionary when none remain. The window is its own DataContext, so NetName is bound directly
 * and raises PropertyChanged. OK, Cancel and a double-click in the list go to DoOk or DoCancel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.UI.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
	public partial class PCBSelectNewNetNameDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, Renrano.Interface.UI.Dialog.IPCBSelectNewNetNameDialog, INotifyPropertyChanged
	{
		#region Create

		/// <summary>
		/// By default the list is the sorted net names of the board's DataDictionary.
		/// </summary>
		public PCBSelectNewNetNameDialog(Interface.Manager.IPCBDataCore core)
			: this(core, (core.DataManager.Objects as Data.PCB.DataDictionary).GetSortedNetNames())
		{
		}

		public PCBSelectNewNetNameDialog(Interface.Manager.IPCBDataCore core, IEnumerable<string> netNames)
		{
			InitializeComponent();

			this.DataContext = this;

			var netNameList = netNames.Where(netName => !netName.IsDummyNetOrEmptyNet()).ToList();

			ctlListView.Initialize(ctlLabel, netNameList, isDistinct: true);

			// Filtering happens first, so a list holding only dummy or empty nets counts as empty
			// and a unique name is used.
			this.NetName = netNameList.Count > 0 ? netNameList.First() : (core.DataManager.Objects as Data.PCB.DataDictionary).GetUniqeNetName();

			InitializeEvent();
		}

		private void InitializeEvent()
		{
			// Focusing and selecting the text on load lets typing replace the proposed name at
			// once.
			this.Loaded += (object a, RoutedEventArgs b) =>
			{
				ctlLabel.Focus();
				ctlLabel.SelectAll();
			};

			this.ctlOk.Click += (object a, RoutedEventArgs b) =>
			{
				this.DoOk();
			};

			this.ctlCancel.Click += (object a, RoutedEventArgs b) =>
			{
				this.DoCancel();
			};

			// Double-clicking a list entry confirms like the OK button.
			this.ctlListView.MouseDoubleClick += (object a, MouseButtonEventArgs b) =>
			{
				this.DoOk();
			};
		}



		#endregion

		#region Option

		public const string NetNameProperty = "NetName";
		private string _netName;

		public string NetName
		{
			get { return _netName; }
			set
			{
				if (value != _netName)
				{
					// The change check compares the incoming value, so setting another dummy name
					// while the stored name is already empty still raises PropertyChanged.
					_netName = value.IsDummyNetOrEmptyNet() ? string.Empty : value;
					OnPropertyChanged("NetName");
				}
			}
		}

		#endregion

		#region Win32 Method

		public override bool DoOk()
		{
			return base.DoOk();
		}

		#endregion

		/// <summary>
		/// OK stays enabled even when NetName is empty.
		/// </summary>
		public override bool CanExecuteOk => true;

		#region INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
}
