/*
 * Hosts a Popup placed to the left of its target. IsOpen reads and writes the popup directly,
 * Opend re-raises the popup's Opened event with this control as the sender, and ShowPopupMenu
 * attaches a context menu without opening anything.
 */
using Renrano.Data.CommandMenu;
using Renrano.Utility.Wpf;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Renrano.Utility.Debug;

namespace Renrano.UI.Document.PopupMenu
{
	public partial class PopupMenuControl : UserControl
	{
		public event EventHandler Opend;

		public bool IsOpen
		{
			get { return ctlPopup.IsOpen; }
			set { ctlPopup.IsOpen = value; }
		}
		public PopupMenuControl()
		{
			Logger.Default.TraceFunctionEntry();
			InitializeComponent();
			ctlPopup.Placement = PlacementMode.Left;
			ctlPopup.Opened += (sender, e) => { if (Opend != null) Opend(this, e); };
			Logger.Default.TraceFunctionExit();
		}
		public void ShowPopupMenu(ContextMenu menu)
		{
			ctlPopup.ContextMenu = menu;

		}
	}
}
