/*
 * A ContentPresenter that pushes its rendered size into its View DataContext. Each time a template
 * is applied, it binds the View's ActualWidth and ActualHeight one-way to its own. It also carries
 * a Dock direction that defaults to Center.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
	internal sealed class DockPresenter : ContentPresenter
	{
		public static readonly DependencyProperty DockProperty =
		  DependencyProperty.Register(
			  "Dock",
			  typeof(DockDirection),
			  typeof(DockPresenter),
			  new FrameworkPropertyMetadata(DockDirection.Center, OnDockChanged));

		public DockDirection Dock
		{
			get { return (DockDirection)GetValue(DockProperty); }
			set { SetValue(DockProperty, value); }
		}

		private static void OnDockChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((DockPresenter)d).OnDockChanged();
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
		   SetActualPropertyBinding();
		}

		/// <summary>
		/// The old bindings are cleared before new ones are set, so applying a template again
		/// replaces the bindings rather than adding to them. A null DataContext skips the step. Any
		/// other DataContext must be a View, or the cast throws.
		/// </summary>
		private void SetActualPropertyBinding()
		{
			if (DataContext != null)
			{
				BindingOperations.ClearBinding((View)DataContext, View.ActualWidthProperty);
				BindingOperations.ClearBinding((View)DataContext, View.ActualHeightProperty);
				BindingOperations.SetBinding((View)DataContext, View.ActualWidthProperty, new Binding("ActualWidth") { Source = this, Mode = BindingMode.OneWay });
				BindingOperations.SetBinding((View)DataContext, View.ActualHeightProperty, new Binding("ActualHeight") { Source = this, Mode = BindingMode.OneWay });
			}
		}

		protected void OnDockChanged()
		{
		}
	}
}
