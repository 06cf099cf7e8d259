/// <summary>
/// Moves the radio button that GetTailIndex picks from the temporary objects to the cursor's logic
/// point, then redraws the temporary objects. A missing active document fails the command. When
/// GetDxy yields an empty point or no radio button IDs are held, the method returns Continue
/// without drawing.
/// </summary>
internal sealed class RadioButtonMoveCommand
{
	private static RadioButtonMoveCommand instance;

	public static RadioButtonMoveCommand Instance()
	{
		RadioButtonMoveCommand obj = instance ?? new RadioButtonMoveCommand();
		instance = obj;
		return obj;
	}

	private RadioButtonMoveCommand()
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
		// Guards the index lookup below, which needs at least one radio button ID.
		if (window.TempDataManager.Objects.RadioButtonIDs.Count <= 0)
		{
			return Renrano.Type.Command.CommandResult.Continue;
		}
		Renrano.Data.DataDictionary viewObjects = window.TempDataManager.Objects;
		int tailIndex = Renrano.Utility.Extension.ReadOnlyCollection_.GetTailIndex(viewObjects.RadioButtonIDs);
		Renrano.Data.AbstractData abstractData = viewObjects[tailIndex];
		window.ActiveDocument.BeforeDrawTemporary();
		System.Drawing.PointL logicPoint = window.GetLogicPoint(new System.Drawing.Point(x, y));
		// The shared point is updated after BeforeDrawTemporary and before DrawTempObjects, so the
		// temporary redraw reads the new coordinates.
		abstractData.SharedPointX = logicPoint.X;
		abstractData.SharedPointY = logicPoint.Y;
		window.ActiveDocument.DrawTempObjects(window.SchematicEnvironment, window.DataManager, window.TempDataManager);
		window.ActiveDocument.AfterDrawTemporary();
		window.ActiveDocument.SetDevice();
		return Renrano.Type.Command.CommandResult.Continue;
	}
}
