/*
 * Grid-derived panel whose content comes entirely from its companion XAML markup.
 */
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    public partial class RelativeMovePanel : Grid
	{
        public RelativeMovePanel()
        {
            this.InitializeComponent();
		}
	}
}
