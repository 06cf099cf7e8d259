/*
 * Places a note, either interactively or from ten command parameters. With no parameters it runs
 * the Select command and opens the note dialog, and only an OK result enters note-creation mode.
 * With ten parameters it builds a Note at the window's stored point and adds it to the temporary
 * objects before refreshing. ExecuteAtUnitConsideration forwards the ten values to the command
 * manager's Note entry, converting the size and position values to internal units first.
 */
using Renrano.Interface.Manager;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Type.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.Interface;

internal sealed class NoteCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count == 0)
		{
			return PlaceNote(window, mgr);
		}
		// Only zero or exactly ten parameters are handled; any other count cancels.
		if (count != 10)
		{
			return OperationResult.Cancel;
		}
		string text;
		string text2;
		string text3;
		long val;
		uint val2;
		string text4;
		long val3;
		long val4;
		long val5;
		long val6;
		// The parameter order is three strings, font size, line width, a color string, and then
		// four long values, matching the PlaceNote overload.
		if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out text, out text2, out text3, out val, out val2, out text4, out val3, out val4, out val5, out val6))
		{
			return OperationResult.Cancel;
		}
		return PlaceNote(window, text, text2, text3, val, val2, text4, val3, val4, val5, val6, mgr);
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		switch (count)
		{
			case 0:
				window.CommandManager.Commands.Note.Exucecute();
				return true;
			case 10:
				{
					string text;
					string text2;
					string text3;
					double val;
					uint val2;
					string text4;
					double val3;
					double val4;
					double val5;
					double val6;
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out text, out text2, out text3, out val, out val2, out text4, out val3, out val4, out val5, out val6))
					{
						// The font size is converted with the unit returned by the string-table
						// lookup, while the two offsets and the last two values use the schematic
						// environment's unit.
						window.CommandManager.Commands.Note.Exucecute(text, text2, text3, UnitConverterD.SomeUnit2Du(StringTable.gby(43365), val), val2, text4, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val3), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val4), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val5), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, val6));
						return true;
					}
					return false;
				}
			default:
				return false;
		}
	}

	public OperationResult PlaceNote(IDataCore window, DetailCommandModeManager mgr)
	{
		// The Select command runs first, as in the argument overload, before the note dialog
		// opens.
		var ret = window.CommandManager.Commands.Select.Exucecute();
		var openres = CreateNoteOpenDialogCommand.Instance().Execute(window);
		// Only an OK result from the dialog enters note-creation mode and refreshes the view; any
		// other result cancels without a refresh.
		switch (openres)
		{
			case CommandResult.OK:
				mgr.SetCommandMode(DetailCmdExecuteType.CREATE_NOTE);
				break;
			default:
				return OperationResult.Cancel;
		}
		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.Continue;
	}

	public OperationResult PlaceNote(IDataCore window, string text1, string text2, string text3, long fontSize, uint linewidth, string colorHexRGB, long offsetX, long offsetY, long val, long val2, DetailCommandModeManager mgr)
	{
		//選択しているオブジェクトを一旦解除する
		var ret = window.CommandManager.Commands.Select.Exucecute();
		mgr.SetCommandMode(DetailCmdExecuteType.CREATE_NOTE);
		var point = window.GetOldPoint();
		// The note is built with four false flags, bottom-left alignment, and the given line width
		// and color. It is then positioned with Move using the stored point before it joins the
		// temporary objects.
		var note = new Note(text1, text2, text3, fontSize, false, false, false, false, Align.LeftBottom, true, linewidth, true, colorHexRGB, offsetX, offsetY, val, val2);
		note.Move(point.X, point.Y);
		window.TempDataManager.Objects.Add(note);
		window.CommandManager.Commands.Refresh.Exucecute();
		// The method returns Cancel even though the CREATE_NOTE mode was set and the note was
		// added to the temporary objects.
		return OperationResult.Cancel;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		if (count == 0)
		{
			return CommandEntryType.None;
		}
		if (count != 10)
		{
			return CommandEntryType.None;
		}
		// Entry is reported only for exactly ten parameters; zero and other counts give None.
		return CommandEntryType.Entry;
	}

	public override string ToString()
	{
		return "Note";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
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
