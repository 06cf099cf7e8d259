using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
	/// <summary>
	/// Hold DocumentControls.
	/// </summary>
	public class DocumentContainerControl : ContentControl
	{
		static DocumentContainerControl()
		{
			DefaultStyleKeyProperty.RegisterRenranoResources(typeof(DocumentContainerControl));
		}

		/// <summary>
		/// Sets this control as the visual of the DocumentContainer.
		/// </summary>
		public override void OnApplyTemplate()
		{
			// DataContext must be a DocumentContainer, or the cast throws.
			base.OnApplyTemplate();
			((DocumentContainer)(View)DataContext).Visual = this;
		}
	}
}
