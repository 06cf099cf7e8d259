/*
 * Shows a modal choice of via stacks, either one per net or one from a single list, and reports
 * the choice back through the dialog interface. The first constructor fills NetViaStackGroups for
 * the per-net list `ctlVialist_a`, while the other two fill display strings for `ctlVialist_b`.
 * Every constructor fills its collection before assigning DataContext, then wires the OK, cancel
 * and double-click handlers. Callers read SelectedViaStacks for the per-net form, or
 * SelectedViaStackIndex and SelectedViaStackList for the single-list forms. Dispose drops both
 * collections and detaches the handlers.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// SelectViaStackDialog.xaml の相互作用ロジック
	/// </summary>
	public partial class SelectViaStackDialog : RenranoWindow, ISelectViaStackDialog, IDisposable
	{
		#region プロパティ

		private ObservableCollection<NetViaStackGroup> _NetViaStackGroups;
		public const string NetViaStackGroupsProperty = "NetViaStackGroups";
		public ObservableCollection<NetViaStackGroup> NetViaStackGroups
		{ 
			get { return _NetViaStackGroups; } 
			set 
			{
				if (value == _NetViaStackGroups)
				{
					return;
				}
				
				_NetViaStackGroups = value;
			} 
		}

		private ObservableCollection<string> _ViaStackGroups;
		public const string ViaStackGroupsProperty = "ViaStackGroups";
		public ObservableCollection<string> ViaStackGroups
		{
			get { return this._ViaStackGroups; }
			set
			{
				if (value == _ViaStackGroups)
				{
					return;
				}

				this._ViaStackGroups = value;
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Per-net form, in which each key of `viastacks` becomes one group that starts on its
		/// list's first stack, so every list must be non-empty or First throws.
		/// </summary>
		public SelectViaStackDialog(IPCBDataCore window, Dictionary<string,List<ViaStack>> viastacks)
		{
			InitializeComponent();

			this.ctlVialist_a.Visibility = Visibility.Visible;
			this.ctlVialist_b.Visibility = Visibility.Collapsed;
			this.ctlVialist_a.Focus();

			NetViaStackGroups = new ObservableCollection<NetViaStackGroup>();
			UnitType unit = window.Environment.Unit.ToUnitType();
			foreach (string netname in viastacks.Keys)
			{
				NetViaStackGroups.Add(new NetViaStackGroup(netname, viastacks[netname], viastacks[netname].First(), unit));
			}

			AddEventlisner();
			this.DataContext = this;
		}

		public SelectViaStackDialog(IPCBDataCore window, List<ViaStack> viastacks, string netclass)
		{
			InitializeComponent();

			this.ctlVialist_a.Visibility = Visibility.Collapsed;
			this.ctlVialist_b.Visibility = Visibility.Visible;
			this.ctlVialist_b.Focus();

			ViaStackGroups = new ObservableCollection<string>();
			UnitType unit = window.Environment.Unit.ToUnitType();

			// Index 0 stays selected when no stack's hash matches the stored selection for
			// `netclass`; when several match, the last one wins.
			int sel = 0;
			string current = string.Empty;
			if (window.Environment.SelectedViaStacks.ContainsKey(netclass))
			{
				current = window.Environment.SelectedViaStacks[netclass];
			}
			for (int i = 0; i < viastacks.Count; i++)
			{
				ViaStack viaStack = viastacks[i];
				ViaStackGroups.Add(viaStack.ViewName(unit));
				if (viaStack.CreateHash().v1 == current)
				{
					sel = i;
				}
			}

			AddEventlisner();
			this.DataContext = this;

			this.ctlVialist_b.SelectedIndex = sel;
		}

		public SelectViaStackDialog(IPCBDataCore window, List<ViaStack> viastacks)
		{
			InitializeComponent();
			this.ctlVialist_a.Visibility = Visibility.Collapsed;
			this.ctlVialist_b.Visibility = Visibility.Visible;
			this.ctlVialist_b.Focus();

			ViaStackGroups = new ObservableCollection<string>();
			UnitType unit = window.Environment.Unit.ToUnitType();
			// Sorts the caller's list in place, ascending by Type1, so values 3, 1, 2 become 1, 2,
			// 3, and indexes reported later refer to this sorted order.
			viastacks.Sort((a,b)=>a.GetLayerLength().Type1 - b.GetLayerLength().Type1);

			for (int i = 0; i < viastacks.Count; i++)
			{
				ViaStack viaStack = viastacks[i];
				ViaStackGroups.Add(viaStack.ViewName(unit, true));
			}

			AddEventlisner();
			this.DataContext = this;
			this.ctlVialist_b.SelectedIndex = 0;
		}
		#endregion

		#region イベントリスナー
		private void AddEventlisner()
		{
			this.ctlOk.Click += ctlOk_Click;
			this.ctlCancel.Click += ctlCancel_Click;
			this.ctlVialist_b.MouseDoubleClick += ctlVialist_b_MouseDoubleClick;
		}

		/// <summary>
		/// A double-click on empty space leaves SelectedItem null and does not close the dialog.
		/// </summary>
		private void ctlVialist_b_MouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			if (this.ctlVialist_b.SelectedItem != null)
			{
				this.DoOk();
			}
		}

		private void ctlCancel_Click(object sender, RoutedEventArgs e)
		{
			DoCancel();
		}

		private void ctlOk_Click(object sender, RoutedEventArgs e)
		{
			this.DoOk();
		}
		#endregion

		#region IF
		/// <summary>
		/// Built from `_NetViaStackGroups`, which only the per-net constructor fills; with the
		/// other constructors the field is null and the loop throws.
		/// </summary>
		public Dictionary<string, ViaStack> SelectedViaStacks
		{
			get
			{
				Dictionary<string, ViaStack> dictionary = new Dictionary<string, ViaStack>();
				foreach (NetViaStackGroup vs in this._NetViaStackGroups)
				{
					dictionary[vs.NetName] = vs.GetSelectedViaStack;
				}
				return dictionary;
			}
		}

		public int SelectedViaStackIndex
		{
			get
			{
				// A list with no selection reports -1, which is mapped to 0 so callers always get
				// a usable index.
				return this.ctlVialist_b.SelectedIndex > -1 ? this.ctlVialist_b.SelectedIndex : 0;
			}
		}

		/// <summary>
		/// Each selected item is mapped back through IndexOf, which returns the first match, so two
		/// identical display strings yield the same index.
		/// </summary>
		public List<int> SelectedViaStackList
		{
			get
			{
				List<int> result = new List<int>();
				foreach (object item in this.ctlVialist_b.SelectedItems)
				{
					result.Add(this.ctlVialist_b.Items.IndexOf(item));
				}
				return result;
			}
		}

		#endregion

		/// <summary>
		/// Undoes AddEventlisner by removing the same three handlers, and drops both collections.
		/// </summary>
		void IDisposable.Dispose()
		{
			if (this._NetViaStackGroups != null)
			{
				this._NetViaStackGroups = null;
			}
			if (this._ViaStackGroups != null)
			{
				this._ViaStackGroups = null;
			}
			this.ctlOk.Click -= ctlOk_Click;
			this.ctlCancel.Click -= ctlCancel_Click; 
			this.ctlVialist_b.MouseDoubleClick -= ctlVialist_b_MouseDoubleClick;
		}

		/// <summary>
		/// Explicit interface member that forwards to the window's own DialogResult.
		/// </summary>
		bool? IDialog.DialogResult
		{
			get => DialogResult;
			set => DialogResult = value;
		}
	}
}
