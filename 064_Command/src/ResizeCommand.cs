/*
 * Resizes the drawing surface of the active schematic document to the document's draw size and
 * adjusts the vertical view offset to match. Execute and ExecuteAtUnitConsideration both require
 * zero parameters; the second dispatches the Resize command. Before resizing, the code requires
 * the active document to be an ISchDrawingDocument with a primary surface and a nonzero draw width
 * and height.
 */
using Renrano.Interface.UI.Document;
using System.Drawing;
using Renrano.Data.Memento;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Commands = SchematicCommandTable;

class ResizeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ResizeDrawingSurface(window, mgr);
        }
        return OperationResult.IllegalArguments;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var parameters = anal.Parameters;
        if (parameters.Count == 0)
        {
            window.CommandManager.Commands.Resize.Exucecute();
            return true;
        }
        return false;
    }

    /// <summary>
    /// When the document is not a schematic drawing document or has no primary surface, nothing
    /// changes.
    /// </summary>
    public OperationResult ResizeDrawingSurface(IDataCore window, DetailCommandModeManager mgr)
    {
        if (window.ActiveDocument is ISchDrawingDocument)
        {
            if (window.ActiveDocument.PrimarySurface is not null)
            {
                int width = window.ActiveDocument.DrawWidth;
                int height = window.ActiveDocument.DrawHeight;
                // A zero DrawWidth or DrawHeight returns immediately, before the surface is
                // recreated or any offset changes.
                if (width == 0 || height == 0)
                {
                    return OperationResult.IllegalArguments;
                }

                // The current surface size is read before Create is called with the draw size. The
                // difference is the old size minus the new one; for example, 800x600 against
                // 1000x700 gives (-200,-100).
                Size size = window.ActiveDocument.PrimarySurface.Size;
                Size sizei = new Size(size.Width - width, size.Height - height);
                // GetDuSizeByScreenSize converts the screen-size difference into drawing units.
                // Only its Height is used below.
                SizeL sizel = window.ActiveDocument.GetDuSizeByScreenSize(sizei);
                window.ActiveDocument.Create(window.ActiveDocument.DrawWidth, window.ActiveDocument.DrawHeight);
                window.ActiveDocument.ClearCursor();
                // OffsetY and the Y value of OldOffset are both shifted by the converted height,
                // so they stay consistent with each other. For example, a converted height of -500
                // raises both by 500, while OldOffset.X is kept.
                window.DocConfig.OffsetY -= sizel.Height;
                window.DocConfig.OldOffset = new PointL(window.DocConfig.OldOffset.X, window.DocConfig.OldOffset.Y - sizel.Height);
                // The updated offsets take effect on the document only through SetOffset.
                window.ActiveDocument.SetOffset(window.DocConfig.OffsetX, window.DocConfig.OffsetY);
                return OperationResult.IllegalArguments;
            }
        }
        return OperationResult.IllegalArguments;
    }

    /// <summary>
    /// Always Unuseful.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Unuseful;
    }

    public override string ToString()
    {
        return Commands.Schematic_Command_Resize;
    }


    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
