/*
 * A QuickCheckBox subtype with no added behavior; its static constructor passes its default style
 * key to RegisterRenranoResources.
 */
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
	public class LockCheckBox : QuickCheckBox
	{
		static LockCheckBox()
		{
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( LockCheckBox ) );
		}
		public LockCheckBox()
		{
		}
	}
}
