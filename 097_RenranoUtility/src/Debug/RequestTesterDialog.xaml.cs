/*
 * Window code-behind whose only logic is closing itself when a routed command bound to
 * Window_Close executes.
 */
using System.Windows;
using System.Windows.Input;

namespace Renrano.Utility.Debug
{
    public partial class RequestTesterDialog : Window
    {
        public RequestTesterDialog()
        {
            this.InitializeComponent();
        }

        void Window_Close( object sender, ExecutedRoutedEventArgs e )
        {
            Close();
        }
    }
}
