/*
 * Repaints the active document from the data and temporary managers unless drawing is being held
 * back. It returns Completed before the image is created, with no active document, or when the
 * drawing width or height is zero. It returns Success without drawing while the Catetaker is busy
 * or in a multi-command entry, while redraw is disabled, or while the refresh-disable state is
 * set.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Type.Command;

using Renrano.Interface.Manager;

internal sealed class ViewRefreshCommand
{
    private static ViewRefreshCommand _instance;

    public static ViewRefreshCommand GetInstance()
    {
        if (_instance == null) _instance = new ViewRefreshCommand();
        return _instance;
    }

    private ViewRefreshCommand()
    {
    }

    public CommandResult Execute(IDataCore item)
    {
        if (item.DocConfig.CreatedImage is false) return CommandResult.Completed;

        if (item.Catetaker.Catetakeing) return CommandResult.Success;
        if (item.DocConfig.EnableRedraw is false) return CommandResult.Success;
        if (item.Catetaker.IsMultiCommandEntrying) return CommandResult.Success;
        if (item.DisableRefreshState.State) return CommandResult.Success;

        if (item.ActiveDocument is null) return CommandResult.Completed;
        if (item.ActiveDocument.DrawWidth == 0 || item.ActiveDocument.DrawHeight == 0) return CommandResult.Completed;

        item.ActiveDocument.Refresh(item, item.DataManager, item.TempDataManager);
        item.ActiveDocument.SetDevice();

        return CommandResult.Success;
    }
}
