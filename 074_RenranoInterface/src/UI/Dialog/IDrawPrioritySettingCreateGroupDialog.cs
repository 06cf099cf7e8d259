/*
 * Declares a dialog contract with a settable InputText string.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface IDrawPrioritySettingCreateGroupDialog : IDialog ,IFactoryProduct
    {
        string InputText { get; set; }
        void InitializeComponent();
    }
}
