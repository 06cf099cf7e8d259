/*
 * Defines thin command wrappers nested in SchematicCommands. They add text, place unplaced gates,
 * align or distribute selected objects, annotate pins and references, and start arc drawing. Each
 * wrapper keeps the SchematicCommandManager passed to its constructor. In Exucecute it reads the
 * manager's EditType to pick a command set from
 * DetailCommandMode.AbstractDetailCommandMode.GetCommandSets(), looks up a detail command mode by
 * a string key, casts it with as to a concrete type and calls one method with the manager's
 * Library and CurrentMode. Every Exucecute first checks the integer value of
 * ApplicationRole.LimitState, and several record a text line through the library's Catetaker
 * before the edit. GetCommandString builds the matching command text through
 * CommandAnalyzer.Escape.
 */
using System;
using System.Collections.Generic;

using Renrano.Command;
using Renrano.Utility.Command;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Data.Interface;
using Renrano.Data.Memento;

namespace Renrano.Command.Schematic
{
	/// <summary>
	/// Command's generating class
	/// </summary>
	public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
	{
		/// <summary>
		/// Commands concerning addition of text to a group
		/// </summary>
		public partial class AddTextToGroupCommand : ISchematicAddTextToGroupCommand
		{
			/// <summary>
			/// The manager is stored as a reference, and EditType, Library and CurrentMode are read
			/// from it on each Exucecute call. A change of edit type on the manager between two
			/// calls therefore selects a different command set.
			/// </summary>
			public AddTextToGroupCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				// A fresh list is created for each instance, so editing one instance's codes
				// leaves other instances untouched.
				commandCodes = new List<int>() { 13 };
			}

			/// <summary>
			/// Unlike the ID variant below, this path writes no Catetaker entry and does not call
			/// After on the current mode. It forwards all thirteen arguments unchanged, with the
			/// manager's Library and CurrentMode, to AddText on the mode registered under the key
			/// AddTextToGroup.
			/// </summary>
			public CommandResponse Exucecute(int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				// The edit runs only while LimitState's integer value is below 3; at 3 or more the
				// method falls through to UnOperated with no side effect. Every command in this
				// file uses this threshold except AddUnplacedGate, which uses 2.
				if ((int)ApplicationRole.LimitState < 3)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AddTextToGroup") as global::AddTextToGroupCommand).AddText(commandManager.Library, groupId, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, commandManager.CurrentMode);
					// Operated reports only that the gate passed and the call returned without
					// throwing; the outcome of the edit itself is not inspected.
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				// All arguments go to CommandAnalyzer.Escape in parameter order, and the result is
				// wrapped in parentheses after the same name used as the lookup key. No trailing
				// semicolon is added, unlike the Catetaker log lines built elsewhere in this file.
				return ("AddTextToGroup(" + CommandAnalyzer.Escape(groupId, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align) + ")");
			}
		}

		/// <summary>
		/// Commands concerning the addition of text with ID to a group
		/// </summary>
		public class AddTextToGroupWithIDCommand : ISchematicAddTextToGroupWithIDCommand
		{
			SchematicCommandManager commandManager;

			public AddTextToGroupWithIDCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 14 };

			/// <summary>
			/// Records the command, adds the text object through AddTextObject on the mode found
			/// under AddTextToGroupWithID, then calls After. The entry uses
			/// CommandEntryType.Common, whereas the alignment and arc commands use Schematic.
			/// </summary>
			public CommandResponse Exucecute(int id, int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					// The log line joins raw ToString values with commas and closes with ");"
					// without going through CommandAnalyzer.Escape, so it can differ from
					// GetCommandString for the same arguments. For example, id 7, groupId 3, text
					// "Hi", fontName "F", size 100, color 0, bold true with the other flags false,
					// point (10, 20), angle 0 and a null align give
					// "AddTextToGroupWithID(7,3,Hi,F,100,0,True,False,False,False,10,20,0,);". The
					// null align becomes an empty last field through ?.
					string log =
						"AddTextToGroupWithID(" + id.ToString() +
						"," + groupId.ToString() +
						"," + text +
						"," + fontName +
						"," + size.ToString() +
						"," + color.ToString() +
						"," + bold.ToString() +
						"," + italic.ToString() +
						"," + underline.ToString() +
						"," + strikeout.ToString() +
						"," + pointX.ToString() +
						"," + pointY.ToString() +
						"," + angle.ToString() +
						"," + align?.ToString() +
						");";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Common);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AddTextToGroupWithID") as global::AddTextCommand).AddTextObject(commandManager.Library, id, groupId, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, commandManager.CurrentMode);
					// After is called on the inner CurrentMode of the manager's CurrentMode only
					// once AddTextObject has returned. Because the Catetaker entry was written
					// first, an exception from the edit leaves the entry recorded and skips After.
					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int id, int groupId, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				// Passes id first and groupId second, matching both the parameter order and the
				// field order of the log line in Exucecute.
				return ("AddTextToGroupWithID(" + CommandAnalyzer.Escape(id, groupId, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align) + ")");
			}
		}

		/// <summary>
		/// Commands concerning the addition of text with ID
		/// </summary>
		public class AddTextWithIDCommand : ISchematicAddTextWithIDCommand
		{
			SchematicCommandManager commandManager;

			public AddTextWithIDCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 13 };

			/// <summary>
			/// Follows the same record, create, After sequence as AddTextToGroupWithID, but without
			/// a group: the work is done by CreateText on the mode found under AddTextWithID.
			/// </summary>
			public CommandResponse Exucecute(int id, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					// The log line carries thirteen comma-separated fields. For example, id 4,
					// text "A", fontName "F", zero numbers, all flags false and a null align give
					// "AddTextWithID(4,A,F,0,0,False,False,False,False,0,0,0,);".
					string log =
						"AddTextWithID(" + id.ToString() +
						"," + text +
						"," + fontName +
						"," + size.ToString() +
						"," + color.ToString() +
						"," + bold.ToString() +
						"," + italic.ToString() +
						"," + underline.ToString() +
						"," + strikeout.ToString() +
						"," + pointX.ToString() +
						"," + pointY.ToString() +
						"," + angle.ToString() +
						"," + align?.ToString() +
						");";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Common);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AddTextWithID") as global::TextCommand3).CreateText(commandManager.Library, id, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, commandManager.CurrentMode);
					// As in the group variant, After runs only when CreateText returns normally,
					// and the log entry already exists by then.
					commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int id, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				return ("AddTextWithID(" + CommandAnalyzer.Escape(id, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align) + ")");
			}
		}

		/// <summary>
		/// Commands concerning placement of unplaced gate
		/// </summary>
		public class AddUnplacedGateCommand : ISchematicAddUnplacedGateCommand
		{
			SchematicCommandManager commandManager;

			public AddUnplacedGateCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// Writes no Catetaker entry and only calls PlaceUnplacedGates. The global:: prefix in
			/// the cast is needed because, inside this nested class, the bare name
			/// AddUnplacedGateCommand would resolve to this wrapper rather than the top-level mode
			/// type.
			/// </summary>
			public CommandResponse Exucecute()
			{
				// Stricter gate than the rest of the file: a LimitState value of 2 is refused
				// here, though every other command accepts it.
				if ((int)ApplicationRole.LimitState < 2)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AddUnplacedGate") as global::AddUnplacedGateCommand).PlaceUnplacedGates(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				// Takes no arguments, so the text is a constant with no escaping step.
				return "AddUnplacedGate()";
			}
		}

		/// <summary>
		/// Commands concerning aligning selected objects at bottom
		/// </summary>
		public class AlignSelectedObjectsBottomCommand : ISchematicAlignSelectedObjectsBottomCommand
		{
			SchematicCommandManager commandManager;

			public AlignSelectedObjectsBottomCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// Records a Schematic entry, then aligns through the mode under
			/// AlignSelectedObjectsBottom. No After call follows, unlike the ID-based text
			/// commands.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					// The logged text is the GetCommandString result plus a trailing semicolon,
					// with no arguments to format.
					string log = "AlignSelectedObjectsBottom();";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AlignSelectedObjectsBottom") as global::AlignSelectedObjectsBottomCommand).AlignSelectedObjectsBottom(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("AlignSelectedObjectsBottom()");
			}
		}

		/// <summary>
		/// Commands concerning aligning selected objects at center
		/// </summary>
		public class AlignSelectedObjectsCenterCommand : ISchematicAlignSelectedObjectsCenterCommand
		{
			SchematicCommandManager commandManager;

			public AlignSelectedObjectsCenterCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// Same log-then-dispatch order as the bottom alignment. The global:: prefix again
			/// keeps the cast from resolving to this nested wrapper of the same name.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					string log = "AlignSelectedObjectsCenter();";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AlignSelectedObjectsCenter") as global::AlignSelectedObjectsCenterCommand).AlignSelectedObjectsCenter(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("AlignSelectedObjectsCenter()");
			}
		}

		/// <summary>
		/// Commands concerning aligning selected objects at left
		/// </summary>
		public class AlignSelectedObjectsLeftCommand : ISchematicAlignSelectedObjectsLeftCommand
		{
			SchematicCommandManager commandManager;

			public AlignSelectedObjectsLeftCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// The key and log text say AlignSelectedObjectsLeft, and the call made is AlignLeft on
			/// an AlignLeftCommand mode.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					string log = "AlignSelectedObjectsLeft();";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AlignSelectedObjectsLeft") as global::AlignLeftCommand).AlignLeft(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("AlignSelectedObjectsLeft()");
			}
		}

		/// <summary>
		/// Commands concerning aligning selected objects at middle
		/// </summary>
		public class AlignSelectedObjectsMiddleCommand : ISchematicAlignSelectedObjectsMiddleCommand
		{
			SchematicCommandManager commandManager;

			public AlignSelectedObjectsMiddleCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// Logs AlignSelectedObjectsMiddle(); and then calls AlignMiddle on the mode under the
			/// matching key.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					string log = "AlignSelectedObjectsMiddle();";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AlignSelectedObjectsMiddle") as global::AlignMiddleCommand).AlignMiddle(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("AlignSelectedObjectsMiddle()");
			}
		}

		/// <summary>
		/// Commands concerning aligning selected objects at right
		/// </summary>
		public class AlignSelectedObjectsRightCommand : ISchematicAlignSelectedObjectsRightCommand
		{
			SchematicCommandManager commandManager;

			public AlignSelectedObjectsRightCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// Logs AlignSelectedObjectsRight(); and then calls AlignRight on the mode under the
			/// matching key.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					string log = "AlignSelectedObjectsRight();";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AlignSelectedObjectsRight") as global::AlignRightCommand).AlignRight(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("AlignSelectedObjectsRight()");
			}
		}

		/// <summary>
		/// Commands concerning aligning selected objects at top
		/// </summary>
		public class AlignSelectedObjectsTopCommand : ISchematicAlignSelectedObjectsTopCommand
		{
			SchematicCommandManager commandManager;

			public AlignSelectedObjectsTopCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// Same log-then-dispatch sequence as the other alignment commands, keyed by
			/// AlignSelectedObjectsTop.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					string log = "AlignSelectedObjectsTop();";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AlignSelectedObjectsTop") as global::AlignBottomCommand).AlignBottom(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("AlignSelectedObjectsTop()");
			}
		}

		/// <summary>
		/// Commands concerning vertical alignment of selected objects 
		/// </summary>
		public class AlignSelectedObjectsXCommand : ISchematicAlignSelectedObjectsXCommand
		{
			SchematicCommandManager commandManager;

			public AlignSelectedObjectsXCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// The key and log text say AlignSelectedObjectsX, and the call made is
			/// DistributeHorizontally on a DistributeHorizontallyCommand mode.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					string log = "AlignSelectedObjectsX();";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AlignSelectedObjectsX") as global::DistributeHorizontallyCommand).DistributeHorizontally(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("AlignSelectedObjectsX()");
			}
		}

		/// <summary>
		/// Commands concerning horizontal alignment of selected objects 
		/// </summary>
		public class AlignSelectedObjectsYCommand : ISchematicAlignSelectedObjectsYCommand
		{
			SchematicCommandManager commandManager;

			public AlignSelectedObjectsYCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// The key and log text say AlignSelectedObjectsY, and the call made is
			/// DistributeVertically on a DistributeVerticallyCommand mode.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					string log = "AlignSelectedObjectsY();";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AlignSelectedObjectsY") as global::DistributeVerticallyCommand).DistributeVertically(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("AlignSelectedObjectsY()");
			}
		}

		/// <summary>
		/// Commands concerning annotate pin number
		/// </summary>
		public class AnnotatePinNumberCommand : ISchematicAnnotatePinNumberCommand
		{
			SchematicCommandManager commandManager;

			public AnnotatePinNumberCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0 };

			/// <summary>
			/// Writes no Catetaker entry: after the gate it only calls AnnotatePins on the mode
			/// under AnnotatePinNumber.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AnnotatePinNumber") as global::AnnotatePinNumbersCommand).AnnotatePins(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return "AnnotatePinNumber()";
			}
		}

		/// <summary>
		/// Commands concerning annotate reference
		/// </summary>
		public class AnnotateReferenceCommand : ISchematicAnnotateReferenceCommand
		{
			SchematicCommandManager commandManager;

			public AnnotateReferenceCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			/// <summary>
			/// The only code list in this file with three entries.
			/// </summary>
			List<int> commandCodes = new List<int>() { 0, 1, 8 };

			/// <summary>
			/// Each of the three overloads looks up a different key but casts to the same type,
			/// written with its full namespace so it does not resolve to this nested class. This
			/// parameterless form calls AnnotateReferenceAuto with just Library and CurrentMode.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AnnotateReference") as global::Renrano.Command.Schematic.Command.Annotate.AnnotateReferenceCommand).AnnotateReferenceAuto(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return "AnnotateReference()";
			}

			/// <summary>
			/// Uses a different key from the parameterless overload, so it can reach a separate
			/// mode entry. It calls AnnotateReferenceWithDialog, passing isSelectedLibrary between
			/// Library and CurrentMode.
			/// </summary>
			public CommandResponse Exucecute(bool isSelectedLibrary)
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AnnotateReference(bool,IDataLibrary,CommandGenerateMode)") as global::Renrano.Command.Schematic.Command.Annotate.AnnotateReferenceCommand).AnnotateReferenceWithDialog(commandManager.Library, isSelectedLibrary, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(bool isSelectedLibrary)
			{
				return ("AnnotateReference(" + CommandAnalyzer.Escape(isSelectedLibrary) + ")");
			}

			/// <summary>
			/// Its key spells parameter types as Boolean, String, Int32 and Int64, while the
			/// previous overload's key uses bool. It forwards all eight arguments, in order,
			/// between Library and CurrentMode to AnnotateReferenceDirect.
			/// </summary>
			public CommandResponse Exucecute(bool isSelectedLibrary, string path, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY)
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("AnnotateReference(Boolean,String,Int32,Int32,AnnotateReferenceDirection,String,Int64,Int64,CommandGenerateMode)") as global::Renrano.Command.Schematic.Command.Annotate.AnnotateReferenceCommand).AnnotateReferenceDirect(commandManager.Library, isSelectedLibrary, path, startIndex, incrementValue, direction, assignedReference, rangeX, rangeY, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(bool isSelectedLibrary, string path, int startIndex, int incrementValue, AnnotateReferenceDirection direction, string assignedReference, long rangeX, long rangeY)
			{
				// The eight arguments are escaped in the same order Exucecute forwards them, so
				// the text lists path before startIndex and rangeX before rangeY.
				return ("AnnotateReference(" + CommandAnalyzer.Escape(isSelectedLibrary, path, startIndex, incrementValue, direction, assignedReference, rangeX, rangeY) + ")");
			}
		}

		/// <summary>
		/// Commands concerning arc
		/// </summary>
		public class ArcCommand : ISchematicArcCommand
		{
			SchematicCommandManager commandManager;

			public ArcCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			List<int> commandCodes = new List<int>() { 0, 6 };

			/// <summary>
			/// Enters arc mode with no style arguments and writes no Catetaker entry. Only the
			/// styled overload below is logged.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("Arc") as global::ArcCommand2).EnterArcMode(commandManager.Library, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString()
			{
				return ("Arc()");
			}

			/// <summary>
			/// Uses the same Arc key and cast as the parameterless overload and differs only in
			/// which EnterArcMode overload receives the style values.
			/// </summary>
			public CommandResponse Exucecute(CircleType circleType, FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
			{
				if ((int)ApplicationRole.LimitState < 3)
				{
					// Null style values become empty fields through ?. For example, null circle,
					// fill and line types with filledColor 255, lineColor 0 and thickness 10 log
					// "Arc(,,,255,0,10);".
					string log =
						"Arc(" +
						circleType?.ToString() +
						"," + filledType?.ToString() +
						"," + lineType?.ToString() +
						"," + filledColor.ToString() +
						"," + lineColor.ToString() +
						"," + thickness.ToString() +
						");";

					((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(log, CommandEntryType.Schematic);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetDetailCommandMode("Arc") as global::ArcCommand2).EnterArcMode(commandManager.Library, circleType, filledType, lineType, filledColor, lineColor, thickness, commandManager.CurrentMode);
					return CommandResponse.Operated;
				}

				return CommandResponse.UnOperated;
			}

			public string GetCommandString(CircleType circleType, FilledType filledType, LineType lineType, uint filledColor, uint lineColor, long thickness)
			{
				// Escapes the six style arguments in the same order the log line and EnterArcMode
				// use them.
				return ("Arc(" + CommandAnalyzer.Escape(circleType, filledType, lineType, filledColor, lineColor, thickness) + ")");
			}
		}

		/// <summary>
		/// Commands concerning 3 point arc
		/// </summary>
		public partial class Arc3Command : ISchematicArc3Command
		{
			SchematicCommandManager commandManager;

			public Arc3Command(SchematicCommandManager parent)
			{
				commandManager = parent;
			}

			/// <summary>
			/// Same two codes as ArcCommand, held in a list created per instance.
			/// </summary>
			List<int> commandCodes = new List<int>() { 0, 6 };
		}
	}
}
