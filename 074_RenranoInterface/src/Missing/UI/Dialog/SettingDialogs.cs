namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// The settings dialog of each document kind. Each one opens on its own pages of the common
    /// settings dialog, and callers use it only through that contract (ShowDialog,
    /// StartupCategoryName, ...), so none adds members.
    /// </summary>
    public interface IProjectSettingDialog : IAbstractSettingDialog
    {
    }

    /// <summary>
    /// The board settings open as a project settings dialog started on the board pages.
    /// </summary>
    public interface IPCBSettingDialog : IProjectSettingDialog
    {
    }

    public interface ISystemSettingDialog2 : IAbstractSettingDialog
    {
    }

    public interface ILibrarySettingDialog : IAbstractSettingDialog
    {
    }

    public interface ISymbolSettingDialog : IAbstractSettingDialog
    {
    }

    public interface IFrameSettingDialog : IAbstractSettingDialog
    {
    }

    public interface IPinSettingDialog : IAbstractSettingDialog
    {
    }

    public interface IPortPinSettingDialog : IAbstractSettingDialog
    {
    }

    public interface IPowerPinSettingDialog : IAbstractSettingDialog
    {
    }

    public interface IDeviceBlockSettingDialog : IAbstractSettingDialog
    {
    }

    public interface IDataSymbolSettingDialog : IAbstractSettingDialog
    {
    }

    public interface IFootPrintSettingDialog : IAbstractSettingDialog
    {
    }
}
