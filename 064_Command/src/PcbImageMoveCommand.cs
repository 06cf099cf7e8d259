/// <summary>
/// Moves the PCB image that GetTailIndex picks from the temporary objects to the cursor's logic
/// point, then redraws the temporary layer. Execute returns Failed only when there is no active
/// document. When GetDxy yields an empty point or no PCB image IDs are held, it returns Continue
/// without drawing. The redraw runs in a fixed order: BeforeDrawTemporary, coordinate update,
/// DrawTempObjects, AfterDrawTemporary, then SetDevice.
/// </summary>
internal sealed class PcbImageMoveCommand
{
	private static PcbImageMoveCommand instance;

	public static PcbImageMoveCommand Instance()
	{
		// Creates the shared instance on the first call and returns that same object on every
		// later call.
		PcbImageMoveCommand obj = instance ?? new PcbImageMoveCommand();
		instance = obj;
		return obj;
	}

	private PcbImageMoveCommand()
	{
	}

	public Renrano.Type.Command.CommandResult Execute(Renrano.Interface.Manager.IDataCore window, int x, int y)
	{
		Renrano.Interface.UI.Document.ISchDrawingDocument activeDocument = window.ActiveDocument;
		if (activeDocument == null)
		{
			return Renrano.Type.Command.CommandResult.Failed;
		}
		System.Drawing.PointL dxy = window.GetDxy(new System.Drawing.Point(x, y));
		System.Drawing.PointL pointL = dxy;
		if (pointL.IsEmpty)
		{
			return Renrano.Type.Command.CommandResult.Continue;
		}
		if (window.TempDataManager.Objects.PCBImageIDs.Count <= 0)
		{
			return Renrano.Type.Command.CommandResult.Continue;
		}
		Renrano.Data.DataDictionary viewObjects = window.TempDataManager.Objects;
		int tailIndex = Renrano.Utility.Extension.ReadOnlyCollection_.GetTailIndex(viewObjects.PCBImageIDs);
		Renrano.Data.AbstractData abstractData = viewObjects[tailIndex];
		window.ActiveDocument.BeforeDrawTemporary();
		System.Drawing.PointL logicPoint = window.GetLogicPoint(new System.Drawing.Point(x, y));
		abstractData.SharedPointX = logicPoint.X;
		abstractData.SharedPointY = logicPoint.Y;
		window.ActiveDocument.DrawTempObjects(window.SchematicEnvironment, window.DataManager, window.TempDataManager);
		window.ActiveDocument.AfterDrawTemporary();
		window.ActiveDocument.SetDevice();
		return Renrano.Type.Command.CommandResult.Continue;
	}
}
