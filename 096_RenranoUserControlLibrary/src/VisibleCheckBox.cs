/*
 * A QuickCheckBox subtype that adds nothing but its own default style key, passed to
 * RegisterRenranoResources.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Windows;

namespace Renrano.UserControlLibrary
{
	public class VisibleCheckBox : QuickCheckBox
	{
		static VisibleCheckBox()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( VisibleCheckBox ) );
		}
		public VisibleCheckBox()
		{
		}
	}
}
