/*
 * WPF user control code-behind; its visual content comes from the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for SchPrintSettingControl.xaml
    /// </summary>
    public partial class SchPrintSettingControl : UserControl
    {
        public SchPrintSettingControl()
        {
            // Builds the XAML content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
