/*
 * Creates a free dimension from a command line of 28 or 29 arguments, where the 29-argument form
 * puts an integer id first. In Execute, the 28-argument form sends its fields back through the
 * AddFreeDimension command with id -1. The 29-argument form instead resolves the id to a target
 * data dictionary and adds a new FreeDimension to it directly. ExecuteAtUnitConsideration parses
 * the same fields as doubles, converts every length from the window's unit to internal units and
 * calls the matching AddFreeDimension overload. IsEntryCatetaker tells the two forms apart by the
 * same counts.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

namespace Renrano.Command.PCB.DetailCommand
{
    sealed class AddFreeDimensionCommand2 : OperationCommand
    {

		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// After the optional id, the fields come in this order: layer name, x, y, z, angle,
			// unit type, two precision strings, movex, movey, end length, the text angle, text
			// align, arrow and arrow align enums, text size, text position width, unit digit,
			// comment, dimension type, text height, min line length, over length, text distance
			// width, zero suppression type, start and end pin names, and delta. A count that
			// matches but fails conversion falls through to default.
			switch (anal.Parameters.Count) {

				//id被り無し
				case 28
					when ParameterConverter.Instance.ConvertArgs<string, long, long, long, int, Type.UnitType, string, string, long, long, 
						  long, Type.DimensionTextAngleType, Type.DimensionTextAlignType, Type.DimensionArrowType, Type.DimensionArrowAlignType,
						  long, long, int, string, LengthDimensionType, long, long, 
						  long, long, Type.DimensionZeroSuppressionType,string, string, double>
						  (anal.Parameters, out string layername, out long x,out long y,out long z,out int angle,  out Type.UnitType unitType,out string precision1, out string precision2, out long movex, 
						  out long movey, out long endLength,out Type.DimensionTextAngleType DimensionTextAngleType, out Type.DimensionTextAlignType DimensionTextAlignType, out Type.DimensionArrowType DimensionArrowType, out Type.DimensionArrowAlignType DimensionArrowAlignType, 
						  out long TextSize, out long TextPositionWidth, out int UnitDigit, out string comment,out var DimensionType,out long textheight,out long minLineLength,out long overLength,
						  out long textDistanceWidth,out var zeroSuppressionType,out var startpinname,out var endpinname,out var delta):
					return ExecuteFreeDimensionCommand(window, layername, x, y,z, angle, unitType, precision1, precision2, movex, movey, endLength, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, TextSize, TextPositionWidth, UnitDigit, comment,DimensionType, textheight,minLineLength, overLength
						,textDistanceWidth, zeroSuppressionType, startpinname, endpinname,delta, mgr);

				//id被り有り
				case 29
					when ParameterConverter.Instance.ConvertArgs<int, string, long, long, long, int, Type.UnitType, string, string, long, long, 
						  long, Type.DimensionTextAngleType, Type.DimensionTextAlignType, Type.DimensionArrowType, Type.DimensionArrowAlignType,
						  long, long, int, string, LengthDimensionType, long, long, 
						  long, long, Type.DimensionZeroSuppressionType, string, string, double>
						  (anal.Parameters, out int id, out string layername, out long x, out long y, out long z, out int angle, out Type.UnitType unitType, out string precision1, out string precision2, out long movex,
						  out long movey, out long endLength, out Type.DimensionTextAngleType DimensionTextAngleType, out Type.DimensionTextAlignType DimensionTextAlignType, out Type.DimensionArrowType DimensionArrowType, out Type.DimensionArrowAlignType DimensionArrowAlignType,
						  out long TextSize, out long TextPositionWidth, out int UnitDigit, out string comment, out var DimensionType, out long textheight, out long minLineLength, out long overLength,
						  out long textDistanceWidth, out var zeroSuppressionType, out var startpinname, out var endpinname, out var delta):
					return AddFreeDimensionToDictionary(window, id, layername, x, y, z, angle, unitType, precision1, precision2, movex, movey, endLength, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType, DimensionArrowAlignType, TextSize, TextPositionWidth, UnitDigit, comment, DimensionType, textheight, minLineLength, overLength
						, textDistanceWidth, zeroSuppressionType, startpinname, endpinname, delta, mgr);

				// Reached for any count other than 28 or 29, or when ConvertArgs fails for either
				// of those counts.
				default://argment error
					return OperationResult.ArgError;
			}
		}

		/// <summary>
		/// This parses the same layout as Execute, but every length is read as a double in
		/// window.Environment.Unit and converted with UnitConverterD.SomeUnit2Du. That covers x, y,
		/// z, movex, movey, end length, text size, text position width, text height, min line
		/// length, over length and text distance width. Angle, unit digit and delta are passed
		/// through unchanged, as are the strings and enums.
		/// </summary>
		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count) {
				//id被り無し
				case 28
					when ParameterConverter.Instance.ConvertArgs<string, double, double, double, int, Type.UnitType, string, string, double, double,
						  double, Type.DimensionTextAngleType, Type.DimensionTextAlignType, Type.DimensionArrowType, Type.DimensionArrowAlignType,
						  double, double, int, string, LengthDimensionType, double, double,
						  double, double, Type.DimensionZeroSuppressionType, string, string, double>
						  (anal.Parameters, out string layername, out double x, out double y, out double z, out int angle, out Type.UnitType unitType, out string precision1, out string precision2,  out double movex, 
						  out double movey, out double endLength, out Type.DimensionTextAngleType DimensionTextAngleType, out Type.DimensionTextAlignType DimensionTextAlignType, out Type.DimensionArrowType DimensionArrowType, out Type.DimensionArrowAlignType DimensionArrowAlignType,
						  out double TextSize, out double TextPositionWidth, out int UnitDigit, out string comment, out var DimensionType, out double textheight, out double minLineLength, out double overLength,
						  out double textDistanceWidth, out var zeroSuppressionType, out var startpinname, out var endpinname, out var delta):
					window.CommandManager.Commands.AddFreeDimension.Exucecute(layername,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, z),
						angle,
						unitType,
						precision1,
						precision2,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, movex),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, movey),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, endLength),
						DimensionTextAngleType,
						DimensionTextAlignType,
						DimensionArrowType,
						DimensionArrowAlignType,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, TextSize),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, TextPositionWidth),
						UnitDigit,
						comment,
						DimensionType,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, textheight),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, minLineLength),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, overLength),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, textDistanceWidth),
						zeroSuppressionType,
						startpinname,
						endpinname,
						delta);

					// True only reports that the 28 arguments parsed and were forwarded to the
					// overload without an id.
					return true;

				//id被り有り
				case 29
					when ParameterConverter.Instance.ConvertArgs<int, string, double, double, double, int, Type.UnitType, string, string, double, double,
						  double, Type.DimensionTextAngleType, Type.DimensionTextAlignType, Type.DimensionArrowType, Type.DimensionArrowAlignType,
						  double, double, int, string, LengthDimensionType, double, double,
						  double, double, Type.DimensionZeroSuppressionType, string, string, double>
						  (anal.Parameters, out int id, out string layername, out double x, out double y,out double z, out int angle, out Type.UnitType unitType, out string precision1, out string precision2,  out double movex, 
						  out double movey, out double endLength, out Type.DimensionTextAngleType DimensionTextAngleType, out Type.DimensionTextAlignType DimensionTextAlignType, out Type.DimensionArrowType DimensionArrowType, out Type.DimensionArrowAlignType DimensionArrowAlignType,
						  out double TextSize, out double TextPositionWidth, out int UnitDigit, out string comment, out var DimensionType, out double textheight, out double minLineLength, out double overLength,
						  out double textDistanceWidth, out var zeroSuppressionType, out var startpinname, out var endpinname, out var delta):
					window.CommandManager.Commands.AddFreeDimension.Exucecute(id,
						layername,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, z),
						angle,
						unitType,
						precision1,
						precision2,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, movex),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, movey),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, endLength),
						DimensionTextAngleType,
						DimensionTextAlignType,
						DimensionArrowType,
						DimensionArrowAlignType,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, TextSize),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, TextPositionWidth),
						UnitDigit,
						comment,
						DimensionType,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, textheight),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, minLineLength),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, overLength),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, textDistanceWidth),
						zeroSuppressionType,
						startpinname,
						endpinname,
						delta);

					// Same as the 28-argument case, except that id is passed first to the
					// id-taking overload.
					return true;

				// Any other count returns false, and so does a failed conversion in either guarded
				// case.
				default://argment error
					return false;
			}
		}

		/// <summary>
		/// Handles the 28-argument form by calling the AddFreeDimension command instead of building
		/// the dimension here. All fields go through in the same order they were parsed.
		/// </summary>
		public OperationResult ExecuteFreeDimensionCommand(IPCBDataCore mgr,string layername,long x,long y,long z,int angle, Type.UnitType unitType
			,string precision1, string precision2,long movex,long movey, long endLength, Type.DimensionTextAngleType DimensionTextAngleType,
			Type.DimensionTextAlignType DimensionTextAlignType, Type.DimensionArrowType DimensionArrowType,
			Type.DimensionArrowAlignType DimensionArrowAlignType, long TextSize, long TextPositionWidth, int UnitDigit, 
			string comment, LengthDimensionType DimensionType, long textheight, long minLineLength, long overLength,
			long textDistanceWidth, Type.DimensionZeroSuppressionType zeroSuppressionType, string startpinname, string endpinname, double delta,			
			DetailCommandModeManager dm)
		{
			// The id slot is filled with -1 because the 28-argument form carries no id, so this
			// call reaches the same overload as an id-carrying call.
			mgr.CommandManager.Commands.AddFreeDimension.Exucecute(-1, layername, x, y, z, angle, unitType, precision1,
				precision2, movex, movey, endLength, DimensionTextAngleType, DimensionTextAlignType, DimensionArrowType,
				DimensionArrowAlignType, TextSize, TextPositionWidth, UnitDigit, comment, DimensionType, textheight,
				minLineLength, overLength, textDistanceWidth, zeroSuppressionType, startpinname, endpinname, delta);

			return OperationResult.ArgError;
		}
		
		/// <summary>
		/// Handles the 29-argument form. The id selects the data dictionary, and the dimension is
		/// built and added in this method without going back through the command manager.
		/// </summary>
		public OperationResult AddFreeDimensionToDictionary(IPCBDataCore mgr, int id, string layername, long x, long y, long z, int angle, Type.UnitType unitType
			, string precision1, string precision2, long movex, long movey, long endLength, Type.DimensionTextAngleType DimensionTextAngleType,
			Type.DimensionTextAlignType DimensionTextAlignType, Type.DimensionArrowType DimensionArrowType,
			Type.DimensionArrowAlignType DimensionArrowAlignType, long TextSize, long TextPositionWidth, int UnitDigit,
			string comment, LengthDimensionType DimensionType, long textheight, long minLineLength, long overLength,
			long textDistanceWidth, Type.DimensionZeroSuppressionType zeroSuppressionType, string startpinname, string endpinname, double delta,
			DetailCommandModeManager dm)
		{
			// GetTargetDataDictionaryCommand turns the id into the dictionary that will receive
			// the dimension; the result is matched by type below.
			var dataDictionary = Command.PCB.DetailCommand.GetTargetDataDictionaryCommand.Instance.Execute(mgr, id);

			switch (dataDictionary) {

				// Only a result that is an AbstractDataDictionary receives the new dimension.
				case AbstractDataDictionary dic:
					// CreateArguments takes the shared dimension fields in its own order, which
					// differs from the command's order. Zero suppression comes right after angle,
					// and the pin names and delta come before text size, text position width, unit
					// digit and comment.
					var args = AbstractDimension.CreateArguments(layername, x, y,z, angle, zeroSuppressionType, unitType, precision1,
						precision2, movex, movey, endLength, DimensionTextAngleType, DimensionTextAlignType,
						DimensionArrowType,
						DimensionArrowAlignType, startpinname, endpinname, delta, TextSize, TextPositionWidth, UnitDigit,
						comment);

					// The values specific to FreeDimension go to its constructor next to the
					// shared arguments: dimension type, text height, min line length, over length
					// and text distance width. mgr.History is passed to Add along with the new
					// object.
					dic.Add(new FreeDimension(args, DimensionType, textheight, minLineLength, overLength,
						textDistanceWidth), mgr.History);


					break;
				// A null result is accepted: the switch ends and no dimension is added.
				case null:
					break;
			}
			return OperationResult.ArgError;
		}

		/// <summary>
		/// 28 arguments report AddEntryCommand and 29 report NotAddEntryCommand. Any other count
		/// also reports AddEntryCommand.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) 
			=> anal.Parameters.Count switch
			{
				28 => CommandEntryType.AddEntryCommand,
				29 => CommandEntryType.NotAddEntryCommand,
				_ => CommandEntryType.AddEntryCommand,
			};


		/// <summary>
		/// This string is the same name as the AddFreeDimension command that the other paths
		/// forward to.
		/// </summary>
		public override string ToString() => "AddFreeDimension";

		/// <summary>
		/// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
		/// returns false.
		/// </summary>
		public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

		/// <summary>
		/// The role limit level reported for this command is ViewerLimit.
		/// </summary>
		public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
