/*
 * Typed collection of DRC nodes that DRCViewModel fills and exposes for binding.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RCSetting
{
    public class DRCNodeViewModelCollection : ViewModelCollectionBase<AbstractDRCNodeViewModel>
    {
        public DRCNodeViewModelCollection()
        { }
    }
}
