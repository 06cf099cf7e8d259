using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RCSetting
{
    /// <summary>
    /// Typed collection of SOLDAFEN nodes for binding.
    /// </summary>
    public class SOLDAFENNodeViewModelCollection : ViewModelCollectionBase<SOLDAFENNodeViewModel>
    {
        public SOLDAFENNodeViewModelCollection()
        { }
    }
}
