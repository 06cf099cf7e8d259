/*
 * Grid-derived panel; its constructor only loads the elements declared in its XAML.
 */
using System.Windows.Controls;



namespace Renrano.UI.Dialog
{
    public partial class RotateMovePanel : Grid
	{
		public RotateMovePanel()
        {
            this.InitializeComponent();
		}
    }
}
