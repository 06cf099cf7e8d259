/*
 * Moves the check box at the tail of the temporary objects' check box IDs to the clicked point,
 * redrawing the temporary layer around the change. It returns NG when there is no active document.
 * It returns OK in every other case, changing nothing when the pointer offset is empty or no check
 * box is held.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using System.Drawing;

internal sealed class MoveTempObjectCommand
{
	private static MoveTempObjectCommand _instance;
	public static MoveTempObjectCommand Instance()
	{
		MoveTempObjectCommand ret = _instance ?? new MoveTempObjectCommand();
		_instance = ret;
		return ret;
	}
	private MoveTempObjectCommand()
	{
	}
	public CommandResult ExecuteAt(IDataCore window, int x, int y)
	{
		var doc = window.ActiveDocument;
		if (doc == null)
		{
			return CommandResult.NG;
		}
		PointL tempDxy = window.GetDxy(new Point(x, y));
		if (tempDxy.IsEmpty)
		{
			return CommandResult.OK;
		}
		if (window.TempDataManager.Objects.CheckBoxIDs.Count > 0)
		{
			// GetTailIndex picks one check box ID, so only that object follows the pointer.
			var target = window.TempDataManager.Objects[window.TempDataManager.Objects.CheckBoxIDs.GetTailIndex()];
			((IDrawingDocument)window.ActiveDocument).BeforeDrawTemporary();
			var logicPoint = window.GetLogicPoint(new Point(x, y));
			// The position is set before DrawTempObjects runs between BeforeDrawTemporary and
			// AfterDrawTemporary, so the redraw shows the new location.
			target.SharedPointX = logicPoint.X;
			target.SharedPointY = logicPoint.Y;
			window.ActiveDocument.DrawTempObjects(window.SchematicEnvironment, window.DataManager, window.TempDataManager);
			((IDrawingDocument)window.ActiveDocument).AfterDrawTemporary();
			((IDrawingDocument)window.ActiveDocument).SetDevice();
		}
		return CommandResult.OK;
	}
}
