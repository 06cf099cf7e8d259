using System;
using System.Windows.Controls;
using Renrano.Interface.Manager;
using Renrano.QualenixVisualize.Pcb3DAssembler;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Assembly tree of a 3D view whose scene holds one (SolidPropertyControl shows it for IHasCDATree scenes; its page
    /// is in no file, so it is laid out in code, plainest): the scene's CDA tree by node name; picking a node marks it
    /// selected in the scene.
    /// </summary>
    public class CDATreeControl : UserControl, IDisposable
    {
        private readonly IHasCDATree _scene;
        private readonly TreeView _tree = new TreeView();

        public CDATreeControl(ISolidDataCore solid_data_core)
        {
            _scene = solid_data_core?.SceneController as IHasCDATree;
            if (_scene?.CdaTreeNode != null)
                _tree.Items.Add(CreateItem(_scene.CdaTreeNode));
            _tree.SelectedItemChanged += OnSelectedItemChanged;
            Content = _tree;
        }

        private static TreeViewItem CreateItem(CdaTreeNode node)
        {
            var item = new TreeViewItem { Header = node.Name, Tag = node };
            foreach (var child in node.Children)
                item.Items.Add(CreateItem(child));
            return item;
        }

        private void OnSelectedItemChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<object> e)
        {
            if ((e.NewValue as TreeViewItem)?.Tag is CdaTreeNode node)
                _scene?.SetSelected(node);
        }

        public void Dispose()
        {
            _tree.SelectedItemChanged -= OnSelectedItemChanged;
        }
    }
}
