/*
 * Redraws the active document from its cache after a chain of guards. Having no created image, no
 * active document, or a zero draw width or height returns EXECUTE_FAIL. Caretaker recording,
 * disabled redraw, or a multi-command entry in progress skips drawing but still returns
 * EXECUTE_SUCCEEDED.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Extension;

internal sealed class RefreshDrawingCommand
{
    static RefreshDrawingCommand mInstance = null;
    private RefreshDrawingCommand()
    {

    }
    public static RefreshDrawingCommand GetInstance()
    {
        if (mInstance == null)
            mInstance = new RefreshDrawingCommand();

        return mInstance;
    }
    public CommandResult RefreshDrawing(IDataCore window)
    {
        var creatingImage = window.DocConfig.CreatedImage;
        if (creatingImage == false)
            return CommandResult.EXECUTE_FAIL;

        // The skips below report success, so a deferred redraw is not seen as a failure by the
        // caller.
        var multiEntry = window.Catetaker.Catetakeing;
        if (multiEntry)
            return CommandResult.EXECUTE_SUCCEEDED;

        var redraw = window.DocConfig.EnableRedraw;
        if (!redraw)
            return CommandResult.EXECUTE_SUCCEEDED;

        if (window.Catetaker.IsMultiCommandEntrying)
            return CommandResult.EXECUTE_SUCCEEDED;

        if (window.ActiveDocument == null)
            return CommandResult.EXECUTE_FAIL;

        // One zero dimension is enough to fail: a surface of 0 by 600 is rejected the same way as
        // 0 by 0.
        if (window.ActiveDocument.DrawWidth == 0 || window.ActiveDocument.DrawHeight == 0)
            return CommandResult.EXECUTE_FAIL;

        // The cached refresh receives both the data manager and the temporary data manager, and
        // SetDevice runs after it.
        window.ActiveDocument.CachedRefresh(window, window.DataManager, window.TempDataManager);            
        window.ActiveDocument.SetDevice();
        return CommandResult.EXECUTE_SUCCEEDED;
    }
}
