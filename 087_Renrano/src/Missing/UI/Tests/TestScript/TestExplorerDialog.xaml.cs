namespace Renrano.UI.Tests.TestScript
{
    /// <summary>
    /// The test-script explorer (in no file): its page shows the TestExplorerDialog_ViewModel the caller sets as DataContext.
    /// </summary>
    public partial class TestExplorerDialog : System.Windows.Window
    {
        public TestExplorerDialog()
        {
            InitializeComponent();
        }
    }
}
