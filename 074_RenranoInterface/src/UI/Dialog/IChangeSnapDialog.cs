/*
 * Quick-change dialog contract adding a read-only long SelectedValue.
 */
namespace Renrano.Interface.UI.Dialog {
    public interface IChangeSnapDialog : IAbstractQuicklyChangeSettingDialog, IDialog, IFactoryProduct {
        long SelectedValue { get; }
    }
}
