/*
 * Dialog contract exposing an observable GridSetting list and a get-only SelectedSetting, with
 * bool DoOk and DoCancel.
 */
using System.Collections.ObjectModel;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IRegistPCBGridSettingDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<GridSetting> GridSettingList { get; }

        GridSetting SelectedSetting { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
