/*
 * Declares seven shared RoutedUICommand instances owned by HtmlCommands, each created with the
 * same string as both display text and name. Elements bind to these static fields as one shared
 * instance each, so every command binding that refers to a field refers to the same command
 * object.
 */
using System.Windows.Input;

namespace Renrano.Utility.Wpf
{
	public class HtmlCommands
	{
		public static readonly RoutedUICommand Close = new RoutedUICommand(xz.exw(9052), xz.exw(9052), typeof(HtmlCommands));

		public static readonly RoutedUICommand LaunchProcess = new RoutedUICommand(xz.exw(9042), xz.exw(9042), typeof(HtmlCommands));

		public static readonly RoutedUICommand LaunchBrowser = new RoutedUICommand(xz.exw(9056), xz.exw(9056), typeof(HtmlCommands));

		public static readonly RoutedUICommand GetReq = new RoutedUICommand(xz.exw(9086), xz.exw(9086), typeof(HtmlCommands));

		public static readonly RoutedUICommand PostReq = new RoutedUICommand(xz.exw(9077), xz.exw(9077), typeof(HtmlCommands));

		public static readonly RoutedUICommand PutReq = new RoutedUICommand(xz.exw(8845), xz.exw(8845), typeof(HtmlCommands));

		public static readonly RoutedUICommand DeleteReq = new RoutedUICommand(xz.exw(8836), xz.exw(8836), typeof(HtmlCommands));

		public HtmlCommands()
		{
		}
	}
}
