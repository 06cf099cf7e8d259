/*
 * WPF user control whose layout is declared in its paired XAML partial class.
 */
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportExcelFormatBomControl.xaml の相互作用ロジック
    /// </summary>
    public partial class ExportExcelFormatBomControl : UserControl
    {
        public ExportExcelFormatBomControl()
        {
            // Builds the XAML-declared elements; without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
