// Stand-in for the WPF Toolkit (not served): its DataGrid moved into WPF itself, so the toolkit's
// template column hands on to System.Windows.Controls.DataGridTemplateColumn. Only the type this program names.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/wpf/2008/toolkit", "Microsoft.Windows.Controls")]

namespace Microsoft.Windows.Controls
{
    public class DataGridTemplateColumn : System.Windows.Controls.DataGridTemplateColumn
    {
    }
}
