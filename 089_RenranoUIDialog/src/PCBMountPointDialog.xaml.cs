using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBMountPointDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBMountPointDialog
    {
    }
}
