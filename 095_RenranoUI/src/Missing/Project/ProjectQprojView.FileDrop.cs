using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window
{
    public partial class ProjectQprojView
    {
        private partial class FileDropConsumer
        {
            /// <summary>
            /// Files dragged in from outside onto a tree node: over, the effect OnDrop will take (Ctrl+Shift links, else
            /// copies); on the drop, OnDrop adds them to the node's project. A node of no project takes nothing.
            /// </summary>
            private void DragOverOrDrop(bool bDrop, object sender, DragEventArgs e)
            {
                string[] files = GetData(e) as string[];
                if (files == null)
                {
                    return;
                }
                TreeViewItem target = sender as TreeViewItem ?? WpfUtility.GetVisualParent<TreeViewItem>(e.OriginalSource as DependencyObject);
                IProjectManager pm = target == null ? null : owner._find_project_manager(target.DataContext as ProjectNodeBase);
                if (pm == null)
                {
                    e.Effects = DragDropEffects.None;
                }
                else
                {
                    e.Effects = KeyState.Instance.IsControlKeyDown && KeyState.Instance.IsShiftKeyDown ? DragDropEffects.Link : DragDropEffects.Copy;
                    if (bDrop)
                    {
                        OnDrop(pm, files);
                    }
                }
                e.Handled = true;
            }
        }
    }
}
