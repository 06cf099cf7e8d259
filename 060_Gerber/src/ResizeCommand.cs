/*
 * Brings the active document's drawing surface in line with its current draw size.
 * ResizeDrawingToWindow compares the existing PrimarySurface size with DrawWidth and DrawHeight,
 * then recreates the surface at the draw size and clears the cursor. It shifts the Y offsets by
 * the height difference in drawing units, pushes the offsets to the document and sets
 * CreatedImage. Execute and ExecuteAtUnitConsideration accept only an empty parameter list.
 */
using System.Drawing;
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ResizeCommand : OperationCommand
{
	public override OperationResult Execute(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return this.ResizeDrawingToWindow(window, mgr);
		}
		return OperationResult.SyntaxError;
	}

	public override bool ExecuteAtUnitConsideration(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.Resize.Exucecute();
			return true;
		}
		return false;
	}

	public OperationResult ResizeDrawingToWindow(IGerberDataCore window, DetailCommandModeManager mgr)
	{
		IGerberDrawingDocument activeDocument = window.ActiveDocument;
		if (activeDocument == null)
		{
			return OperationResult.SyntaxError;
		}
		int drawWidth = activeDocument.DrawWidth;
		int drawHeight = activeDocument.DrawHeight;
		// A missing document or a zero dimension returns SyntaxError before any state changes.
		if (drawWidth == 0 || drawHeight == 0)
		{
			return OperationResult.SyntaxError;
		}
		// The surface size is read before Create, so the difference is the current surface minus
		// the draw size. An 800x600 surface with draw size 800x700 gives (0, -100) pixels, which
		// GetDuSizeByScreenSize turns into drawing units.
		Size size = window.ActiveDocument.PrimarySurface.Size;
		Size sizeDifference = new Size(size.Width - drawWidth, size.Height - drawHeight);
		SizeL duSizeByScreenSize = window.ActiveDocument.GetDuSizeByScreenSize(sizeDifference);
		window.ActiveDocument.Create(window.ActiveDocument.DrawWidth, window.ActiveDocument.DrawHeight);
		window.ActiveDocument.ClearCursor();
		// Only the Y offsets move, because screen y is converted from DrawHeight - y and so
		// depends on the height. OldOffset.Y gets the same shift while its X is kept.
		window.Environment.OffsetY -= duSizeByScreenSize.Height;
		window.Environment.OldOffset = new PointL(window.Environment.OldOffset.X, window.Environment.OldOffset.Y - duSizeByScreenSize.Height);
		window.ActiveDocument.SetOffset(window.Environment.OffsetX, window.Environment.OffsetY);
		window.Environment.CreatedImage = true;
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		_ = anal.Parameters.Count;
		return CommandEntryType.Mandatory;
	}

	public override string ToString()
	{
		return "NARENEW";
	}

	public override bool IsEnable(IGerberDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
