using System.Windows;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
    /// <summary>
    /// The column part EditLayerTreeListView.xaml places under its visibility header (TreeListViewItem.ChildItems, with its
    /// width), in no file of the first commit: a plain element that holds the column's width.
    /// </summary>
    public class EditLayerTreeColumn : FrameworkElement
    {
    }
}
