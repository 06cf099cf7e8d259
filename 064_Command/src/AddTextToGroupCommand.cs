/*
 * Adds text to a group without the caller supplying an ID. Its thirteen parameters match those of
 * the ID-taking text command minus the leading ID. Execute takes them in internal units, and
 * AddText draws a fresh ID from IDManager and forwards everything to the command manager's
 * AddTextToGroupWithID command. ExecuteAtUnitConsideration takes size, position and angle as
 * doubles, converts them and dispatches the AddTextToGroup command.
 */
using System;
using System.Media;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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

internal sealed class AddTextToGroupCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Any count other than thirteen, or a parameter that fails to convert, yields Failed.
		if (anal.Parameters.Count == 13)
		{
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
			if (ParameterConverter.Instance.ConvertArgs<int, string, string, long, uint, bool, bool, bool, bool, long, long, long, Align>(anal.Parameters, out groupId, out text, out fontName, out size, out color, out bold, out italic, out underline, out strikeout, out x, out y, out angle, out align))
			{
				return this.AddText(window, groupId, text, fontName, size, color, bold, italic, underline, strikeout, x, y, angle, align, mgr);
			}
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 13)
		{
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
			if (ParameterConverter.Instance.ConvertArgs<int, string, string, double, uint, bool, bool, bool, bool, double, double, double, Align>(anal.Parameters, out groupId, out text, out fontName, out size, out color, out bold, out italic, out underline, out strikeout, out x, out y, out angle, out align))
			{
				// Size is converted from the character unit, X and Y from the schematic
				// environment's unit and the angle from degrees. True is returned once the command
				// is dispatched, whatever it reports.
				window.CommandManager.Commands.AddTextToGroup.Exucecute(groupId, text, fontName, UnitConverterD.SomeUnit2Du(Resources.MesureUnit_Character, size), color, bold, italic, underline, strikeout, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), UnitConverterD.SomeUnit2Du(Resources.MesureUnit_Deg, angle), align);
				return true;
			}
			return false;
		}
		return false;
	}

	/// <summary>
	/// The new text's ID comes from IDManager.GetUniqueID rather than from the caller. The
	/// IsOprated flag of the forwarded command's result decides between Completed and Failed.
	/// </summary>
	public OperationResult AddText(IDataCore window, int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long x, long y, long angle, Align align, DetailCommandModeManager mgr)
	{
		int uniqueID = IDManager.Instance.GetUniqueID();
		if (window.CommandManager.Commands.AddTextToGroupWithID.Exucecute(uniqueID, groupId, text, fontName, size, color, bold, italic, underline, strikeout, x, y, angle, align).IsOprated)
		{
			return OperationResult.Completed;
		}
		return OperationResult.Failed;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		_ = anal.Parameters.Count;
		// Returns NEW_COMMAND for every parameter count, so this command never allows appending;
		// the count read above does not change the result.
		return CommandEntryType.NEW_COMMAND;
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
