namespace Renrano.UI
{
    // The main frame is no window itself: the size IRenranoWindow asks for is that of the shell window it runs in.
    public partial class RenranoWindow
    {
        public double ActualWidth => MainWindow.ActualWidth;

        public double ActualHeight => MainWindow.ActualHeight;
    }
}
