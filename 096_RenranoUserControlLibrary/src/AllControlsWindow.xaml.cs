/*
 * Defines a window presenting the library's controls, and a nested static helper that creates it
 * and shows it modally, blocking until it is closed.
 */
namespace Renrano.UserControlLibrary
{
	using System;
	using System.Windows;

	/// <summary>
	/// AllControlsWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class AllControlsWindow : System.Windows.Window, IDisposable
	{
		public AllControlsWindow()
		{
			InitializeComponent();
		}

		void IDisposable.Dispose()
		{
		}
		public class test
		{
			public static void test_view_ui_testing()
			{
				using (AllControlsWindow window = new AllControlsWindow())
				{
					window.ShowDialog();
				}
			}
		}
	}
}
