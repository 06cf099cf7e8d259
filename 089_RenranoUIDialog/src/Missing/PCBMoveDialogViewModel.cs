using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model of the board move dialog (in no file). Its page holds only the layer move panel, whose view model
    /// (LayerMovePanelViewModel) this is: the move command moves (or copies) the selection to the chosen layer, the
    /// options follow the selection whenever the dialog is activated, and the choices are kept when it closes. The tab
    /// type and the origin coordinates (SyncViewmodel) belong to the relative/rotate/origin tabs, which this page does
    /// not have; they are kept as given.
    /// </summary>
    internal sealed class PCBMoveDialogViewModel : LayerMovePanelViewModel, System.IDisposable
    {
        private Messenger _messenger;
        private RelayCommand _move_command;

        public PCBMoveDialogViewModel(IPCBDataCore window, Messenger messenger, PCBMoveDialog_TabType tabType) : base(window)
        {
            _messenger = messenger;
            TabType = tabType;
            LoadUI();
        }

        public PCBMoveDialog_TabType TabType { get; }

        public long OriginX { get; private set; }

        public long OriginY { get; private set; }

        public RelayCommand MoveCommand => _move_command ?? (_move_command = new RelayCommand(DoMove, OnCanMove));

        public void OnActivated() => SetIsEnable();

        public void OnClosing() => SaveUI();

        public void SyncViewmodel(long originx, long originy)
        {
            OriginX = originx;
            OriginY = originy;
        }

        public void Dispose()
        {
            _messenger = null;
        }
    }
}

/// <summary>The close target PCBMoveDialog's listener compares; its text is in the hidden table (not in the first commit): a mark.</summary>
internal static partial class Resource
{
    internal const string WindowClose = "#WindowClose";
}
