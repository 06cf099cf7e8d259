/*
 * Grid-setting dialog contract with bool DoOk and DoCancel, and a SyncViewmodel call that takes
 * long X and Y origins.
 */
namespace Renrano.Interface.UI.Dialog
{
    public interface IPCBGridSettingDialog : IDialog, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();

        void SyncViewmodel(long originx, long originy);
    }
}
