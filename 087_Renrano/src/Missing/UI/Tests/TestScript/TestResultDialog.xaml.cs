namespace Renrano.UI.Tests.TestScript
{
    /// <summary>
    /// The result dialog of the test scripts (in no file): its page shows the TestResultDialog_ViewModel the caller sets as
    /// DataContext.
    /// </summary>
    public partial class TestResultDialog : System.Windows.Window
    {
        public TestResultDialog()
        {
            InitializeComponent();
        }
    }
}
