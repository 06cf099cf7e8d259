/*
 * Code-behind for a WPF user control that offers a static converter for showing elements only for
 * certain CAD type names.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Utility.BindingConverter;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    public partial class ExportSettingNetListControl : UserControl
    {
        /// <summary>
        /// Case-sensitive string equality means "Pads" yields Visible, while "pads", null or any
        /// other name yields Collapsed.
        /// </summary>
        public static IValueConverter ValueNamesConverter { get; } =
            new FuncValueConverter<string, Visibility>(value =>
                value is var _ && value == CadType.Pads.ToString() ||
                                    value is var __ && value == CadType.Telesis.ToString() ||
                                    value is var ___ && value == CadType.NETCHANGER.ToString()
                    ? Visibility.Visible
                    : Visibility.Collapsed);

        public ExportSettingNetListControl()
        {
            InitializeComponent();
        }
    }
}
