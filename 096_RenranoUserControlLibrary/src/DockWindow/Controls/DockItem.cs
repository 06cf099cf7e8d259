/*
 * A ContentControl whose only behavior is registering its default style key with the library's
 * shared resources when the type is first used.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
	/// <summary>
	/// View to show DockHeader.
	/// </summary>
	public class DockItem : ContentControl
	{
		static DockItem()
		{
			DefaultStyleKeyProperty.RegisterRenranoResources(typeof(DockItem));
		}
	}
}
