/*
 * Rebuilds the active document's drawing surface at its draw size on the RESIZE command and shifts
 * the vertical view offset. ResizeDocument measures the gap between the primary surface's size and
 * the draw size and converts it to drawing units. It then recreates the surface, moves OffsetY and
 * the Y of OldOffset by the converted height, and applies the offset. The zero-parameter form runs
 * here; ExecuteAtUnitConsideration forwards to the command manager's Resize entry.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;
using System.Windows.Forms;

internal sealed class ResizeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ResizeDocument(window, mgr);
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Resize.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ResizeDocument(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var document = window.ActiveDocument;
        if (document == null) return OperationResult.Failure;
        var drawWidth = window.ActiveDocument.DrawWidth;
        var drawHeight = window.ActiveDocument.DrawHeight;
        // A zero draw size or a missing primary surface stops the method before anything is
        // recreated.
        if (drawWidth == 0 || drawHeight == 0) return OperationResult.Failure;
        if (window.ActiveDocument.PrimarySurface == null) return OperationResult.Failure;

        // The gap is measured from the surface as it is before Create runs. For example, a surface
        // of 800x600 with a draw size of 800x650 gives a difference of (0, -50) pixels.
        Size appSize = window.ActiveDocument.PrimarySurface.Size;

        Size sizeDiff = new Size(appSize.Width - drawWidth, appSize.Height - drawHeight);
        // The pixel difference is converted to drawing units, and only its Height is used below.
        SizeL diff = window.ActiveDocument.GetDuSizeByScreenSize(sizeDiff);
        window.ActiveDocument.Create(window.ActiveDocument.DrawWidth, window.ActiveDocument.DrawHeight);
        window.ActiveDocument.ClearCursor();

        // OffsetY and the Y of OldOffset shift by the same amount, so their gap is unchanged. A
        // negative height difference, where the surface is shorter than the draw size, raises both
        // values.
        window.LibConfig.OffsetY -= diff.Height;
        window.LibConfig.OldOffset = new PointL(window.LibConfig.OldOffset.X, window.LibConfig.OldOffset.Y - diff.Height);

        window.ActiveDocument.SetOffset(window.LibConfig.OffsetX, window.LibConfig.OffsetY);
        // The flag is set after the surface is rebuilt; RefreshCommand.Redraw refuses to draw
        // while it is false.
        window.Environment.CreatedImage = true;
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0: return CommandEntryType.Normal;
        }
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return "RESIZE";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
            ))
        {
            return false;
        }
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
