/*
 * Declares a WPF window whose constructor accepts the main application window and runs no code.
 */
using System.Windows;
using System.Windows.Controls;

using Renrano.Interface.UI.Document;
using Renrano.Type;

namespace Renrano.UI
{
    /// <summary>
    /// TestWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class TestWindow : System.Windows.Window
    {
        public TestWindow(RenranoWindow mainFrame)
        {
        }

    }
}
