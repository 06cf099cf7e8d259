/*
 * A QuickCheckBox subtype whose only code registers its default style key through
 * RegisterRenranoResources.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Windows;

namespace Renrano.UserControlLibrary
{
	public class MarkCheckBox : QuickCheckBox
	{
		static MarkCheckBox()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( MarkCheckBox ) );
		}
		public MarkCheckBox()
		{
		}
	}
}
