using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls.Primitives;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
	internal sealed class DockViewGroupControl : DockingItemsControl
	{
		public event EventHandler SetProperty;

		/// <summary>
		/// Initialize static fields.
		/// </summary>
		static DockViewGroupControl()
		{
			DefaultStyleKeyProperty.RegisterRenranoResources(typeof(DockViewGroupControl));
		}

		/// <summary>
		/// Called when the items are updated.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
		{
			// Reapplying the template on every item change rebuilds template-bound state before
			// listeners are told.
			base.OnItemsChanged(e);
			OnApplyTemplate();
			SetProperty?.Invoke(this, EventArgs.Empty);
		}
	}
}
