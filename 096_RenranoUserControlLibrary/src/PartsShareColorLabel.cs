/*
 * A ContentControl carrying one bool dependency property, IsBookMark, defaulting to false; the
 * static constructor registers it and passes the default style key to RegisterRenranoResources.
 */
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
	public class PartsShareColorLabel : ContentControl
	{
		static PartsShareColorLabel()
		{
			// The metadata has no change callback, so setting IsBookMark runs no code in this
			// class.
			IsBookMarkProperty = DependencyProperty.Register( "IsBookMark", typeof( bool ), typeof( PartsShareColorLabel ), new UIPropertyMetadata( false ) );
			DependencyProperty_.RegisterRenranoResources( FrameworkElement.DefaultStyleKeyProperty, typeof( PartsShareColorLabel ) );
		}
		public PartsShareColorLabel()
		{
		}
		public bool IsBookMark
		{
			get
			{
				return ( bool )GetValue( IsBookMarkProperty );
			}
			set
			{
				SetValue( IsBookMarkProperty, value );
			}
		}

		public static readonly DependencyProperty IsBookMarkProperty;
	}
}
