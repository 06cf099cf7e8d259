using System.Windows;

namespace Renrano.UI.Eye
{
    /// <summary>
    /// The Eye tool's application: opens MainWindow, whose view model the Locator resource gives.
    /// </summary>
    public partial class App : Application
    {
    }
}
