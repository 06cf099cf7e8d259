namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Dialogs that are one kind of a general dialog: the filter editors of each document kind,
    /// the board grid and snap changers, the maintenance sign-in dialogs, the web view that shows
    /// the licence terms and the device block placer. Callers use them through the general
    /// contract, so none adds members.
    /// </summary>
    public interface IEditPCBFilterDialog : IEditFilterDialog
    {
    }

    public interface IEditSCHFilterDialog : IEditFilterDialog
    {
    }

    public interface IEditPcbRcFilterDialog : IEditFilterDialog
    {
    }

    public interface IEditSchRcFilterDialog : IEditFilterDialog
    {
    }

    public interface IChangePCBGridDialog : IChangeGridDialog
    {
    }

    public interface IChangePCBSnapDialog : IChangeSnapDialog
    {
    }

    public interface ICommunityMaintenanceLoginDialog : ICommunityReLoginDialog
    {
    }

    public interface IProfessionalMaintenanceLoginDialog : IProfessionalReLoginDialog
    {
    }

    public interface IULDialog : IWebViewDialog
    {
    }

    public interface IPlaceDeviceBlockDialog : IOpenPartsDialog
    {
    }

    /// <summary>
    /// The batch print job the dialog factory hands out; its work runs through its own static
    /// entries, so the contract has no members.
    /// </summary>
    public interface IBatchPrint
    {
    }
}
