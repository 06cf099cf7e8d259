/*
 * Typed collection of pin-matrix nodes that PinMatrixViewModel fills and exposes.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PinMatrixSetting
{
    public class NodeViewModelCollection : ViewModelCollectionBase<NodeViewModel>
    {
        public NodeViewModelCollection()
        { }
    }
}
