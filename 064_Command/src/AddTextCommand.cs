/*
 * Adds a text object with a caller-chosen ID to an existing group. Execute accepts fourteen
 * parameters already in internal units and passes them to AddTextObject: ID, group ID, text, font
 * name, size, color, four style flags, X, Y, angle and alignment. AddTextObject places a new Text
 * inside the group's shared inner objects. ExecuteAtUnitConsideration accepts the same fields with
 * size, position and angle as doubles, converts those to internal units and re-enters through the
 * command manager's AddTextToGroupWithID command.
 */
using System;
using System.Media;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Ink;
using Renrano.AutoRouter;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class AddTextCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Exactly fourteen parameters are required, and the order of the generic arguments below
		// fixes the order in which they must appear.
		if (anal.Parameters.Count == 14)
		{
			int id;
			int groupId;
			string text;
			string fontName;
			long size;
			uint color;
			bool bold;
			bool italic;
			bool underline;
			bool strikeout;
			long x;
			long y;
			long angle;
			Align align;
			if (ParameterConverter.Instance.ConvertArgs<int, int, string, string, long, uint, bool, bool, bool, bool, long, long, long, Align>(anal.Parameters, out id, out groupId, out text, out fontName, out size, out color, out bold, out italic, out underline, out strikeout, out x, out y, out angle, out align))
			{
				return this.AddTextObject(window, id, groupId, text, fontName, size, color, bold, italic, underline, strikeout, x, y, angle, align, mgr);
			}
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 14)
		{
			int id;
			int groupId;
			string text;
			string fontName;
			double size;
			uint color;
			bool bold;
			bool italic;
			bool underline;
			bool strikeout;
			double x;
			double y;
			double angle;
			Align align;
			if (ParameterConverter.Instance.ConvertArgs<int, int, string, string, double, uint, bool, bool, bool, bool, double, double, double, Align>(anal.Parameters, out id, out groupId, out text, out fontName, out size, out color, out bold, out italic, out underline, out strikeout, out x, out y, out angle, out align))
			{
				// Each measured value uses its own unit: size is converted from the character
				// unit, X and Y from the schematic environment's unit and the angle from degrees.
				// Color, style flags and alignment pass through unchanged, and the dispatched
				// command's outcome is not checked.
				window.CommandManager.Commands.AddTextToGroupWithID.Exucecute(id, groupId, text, fontName, UnitConverterD.SomeUnit2Du(Resources.MesureUnit_Character, size), color, bold, italic, underline, strikeout, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), UnitConverterD.SomeUnit2Du(Resources.MesureUnit_Deg, angle), align);
				return true;
			}
			return false;
		}
		return false;
	}

	/// <summary>
	/// Fails without changing anything when the ID is taken, when the group ID is unknown, or when
	/// the group has no shared inner object collection. Otherwise it adds the text and reports
	/// Completed.
	/// </summary>
	public OperationResult AddTextObject(IDataCore window, int id, int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long x, long y, long angle, Align align, DetailCommandModeManager mgr)
	{
		// An ID already present among all objects, nested ones included, is rejected, so the new
		// text never reuses it. The group itself is looked up among all objects as well.
		bool exists = window.DataManager.Objects.AllObjectsContainsKey(id);
		if (!exists)
		{
			if (!window.DataManager.Objects.AllObjectsContainsKey(groupId))
			{
				return OperationResult.Failed;
			}
			AbstractData abstractData = window.DataManager.AllObjectsGetObject(groupId);
			// An object without a SharedInnerObjects collection cannot hold the text, so it is
			// rejected as a group.
			if (abstractData.SharedInnerObjects == null)
			{
				return OperationResult.Failed;
			}
			// The new Text is built from the values exactly as received, and the window's History
			// is passed to the add call together with it.
			abstractData.SharedInnerObjects.Add(new Text(id, text, fontName, size, color, bold, italic, underline, strikeout, x, y, angle, align), window.History);
			return OperationResult.Completed;
		}
		return OperationResult.Failed;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Fourteen parameters allow appending; any other count starts a new command.
		if (anal.Parameters.Count != 14)
		{
			return CommandEntryType.NEW_COMMAND;
		}
		return CommandEntryType.APPEND_ALLOW;
	}

	public override string ToString()
	{
		return Resources.Command_Name_Add_Text;
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
	}

	public override LimitStateType LimitLevel
	{
		get
		{
			return LimitStateType.ViewerLimit;
		}
	}
}
