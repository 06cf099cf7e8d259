/*
 * Turns typed PCB edit requests (end angle, end point, fill type, font, header and footer,
 * footprint type, grid, height, image path) into calls on detail edit-mode objects and records
 * most of them for replay. Each nested command class keeps the shared PCBCommandManager, and on
 * first use caches the mode object registered under a string-table key for the manager's current
 * EditType. A run refuses when the application's limit state is 3 or higher, otherwise applies the
 * change through the cached mode, then usually appends a command string to the library's Catetaker
 * with CommandEntryType.Root and calls After on the current mode. Each GetCommandString overload
 * builds the matching text form, wrapping the CommandAnalyzer.Escape result between two
 * string-table pieces.
 */
using System.Collections.Generic;
using System.Text;

using Renrano.Interface.Command;

using Renrano.Command.PCB.DetailCommandMode;

using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Memento;

using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Utility.Command;

using Renrano.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands,IPCBCommandsExpansion
    {
		public partial class SetEndAngleCommand : IPCBSetEndAngleCommand
		{
            /// <summary>
            /// Applies a new end angle to the object with this id and records the step; later
            /// Execute methods in this file follow the same order of gate, lookup, apply, record,
            /// After.
            /// </summary>
            public CommandResponse Exucecute(int id, long endAngle)
			{
				// The limit state is compared as an int, so any value of 3 or more stops the
				// command before a lookup or change, and the caller sees UnOperated.
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				// The mode comes from the settings for the EditType current at the first call and
				// stays cached in the field after that, so later EditType changes don't swap it;
				// the as cast yields null, not an exception, when the registered object isn't an
				// EndAngleCommand.
				if(endAngleMode == null){endAngleMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23862)) as EndAngleCommand;}

				// The change is applied before anything is recorded, so if this call throws, no
				// history entry is made and After is not reached.
				endAngleMode.ApplyEndAngle(commandManager.Library,id,endAngle,commandManager.CurrentMode);

				// With id 5 and endAngle 900 the recorded text is GetString(23866) + "5" +
				// GetString(23853) + "900" + GetString(23851); unlike GetCommandString, the values
				// go in as plain ToString output, without CommandAnalyzer.Escape.
				string CommandString = StringTable.GetString(23866);
				CommandString += id.ToString() + StringTable.GetString(23853);
				CommandString += endAngle.ToString() + StringTable.GetString(23851);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				// After runs only once the Root entry has been added to the Catetaker, so the mode
				// reacts to an edit that is already in the history.
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			/// <summary>
			/// Builds the text form from a fixed prefix, the escaped id and angle, and a fixed
			/// suffix; it changes no state and needs no mode lookup.
			/// </summary>
			public string GetCommandString(int id,long endAngle)
			{
				string CommandString = StringTable.GetString(23849) + CommandAnalyzer.Escape(id,endAngle) + StringTable.GetString(23836);
				return CommandString;
			}
		}
		/// <summary>
		/// Moves an object's end point, or one vertex of a path by index; both overloads share the
		/// manager and the cached mode object.
		/// </summary>
		public class SetEndPointCommand : IPCBSetEndPointCommand
		{		
			private PCBCommandManager commandManager;		
			/// <summary>
			/// The counts 3 and 5 match the argument counts of the two Execute overloads below.
			/// </summary>
			private List<int> argumentCounts;
			
			/// <summary>
			/// One field serves both overloads, so whichever overload runs first decides which
			/// registered object is cached, even though the two look it up under different keys.
			/// </summary>
			private SetEndPointCommand2 endPointMode;

			public SetEndPointCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){3,5};
			}

            public CommandResponse Exucecute(int id, long endX, long endY)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				// This lookup key differs from the one in the vertex overload; once the field is
				// set, neither key is looked up again.
				if(endPointMode == null){endPointMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23834)) as SetEndPointCommand2;}

				endPointMode.ApplyEndPoint(commandManager.Library,id,endX,endY,commandManager.CurrentMode);

				// The same separator string, GetString(23921), follows both id and endX, and
				// GetString(23935) closes the text after endY; for id 2, endX 100, endY 200 the
				// parts are prefix, "2", sep, "100", sep, "200", closer.
				string CommandString = StringTable.GetString(23822);
				CommandString += id.ToString() + StringTable.GetString(23921);
				CommandString += endX.ToString() + StringTable.GetString(23921);
				CommandString += endY.ToString() + StringTable.GetString(23935);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,long endX,long endY)
			{
				string CommandString = StringTable.GetString(23933) + CommandAnalyzer.Escape(id,endX,endY) + StringTable.GetString(23904);
				return CommandString;
			}
			/// <summary>
			/// Sets the end point of the vertex at index in the path with this id; isCheckHitPath
			/// is passed through to ApplyPathVertexEndPoint unchanged.
			/// </summary>
			public CommandResponse Exucecute(int id,int index,long endX,long endY,bool isCheckHitPath)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(endPointMode == null){endPointMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23918)) as SetEndPointCommand2;}

				endPointMode.ApplyPathVertexEndPoint(commandManager.Library,id,index,endX,endY,isCheckHitPath,commandManager.CurrentMode);

				// GetString(23877) separates each of the first four values and GetString(23875)
				// ends the text; the bool is written by ToString, giving "True" or "False".
				string CommandString = StringTable.GetString(23890);
				CommandString += id.ToString() + StringTable.GetString(23877);
				CommandString += index.ToString() + StringTable.GetString(23877);
				CommandString += endX.ToString() + StringTable.GetString(23877);
				CommandString += endY.ToString() + StringTable.GetString(23877);
				CommandString += isCheckHitPath.ToString() + StringTable.GetString(23875);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,int index,long endX,long endY,bool isCheckHitPath)
			{
				// Five values go through Escape in the same order as the Execute parameters.
				string CommandString = StringTable.GetString(23873) + CommandAnalyzer.Escape(id,index,endX,endY,isCheckHitPath) + StringTable.GetString(23732);
				return CommandString;
			}
		}
		/// <summary>
		/// Changes the fill type of one object; this is one of the commands that records no history
		/// entry.
		/// </summary>
		public class SetFilledTypeCommand : IPCBSetFilledTypeCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			/// <summary>
			/// The global:: prefix selects the top-level SetFilledTypeCommand type, not this nested
			/// class of the same name.
			/// </summary>
			private global::SetFilledTypeCommand filledTypeMode;

			public SetFilledTypeCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){2};
			}

            public CommandResponse Exucecute(int id, FilledType filledType)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(filledTypeMode == null){filledTypeMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23730)) as global::SetFilledTypeCommand;}

				// After the apply call the method returns at once, without a Catetaker entry and
				// without calling After on the current mode.
				filledTypeMode.ApplyFilledType(commandManager.Library,id,filledType,commandManager.CurrentMode);

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,FilledType filledType)
			{
				string CommandString = StringTable.GetString(23716) + CommandAnalyzer.Escape(id,filledType) + StringTable.GetString(23701);
				return CommandString;
			}
		}
		/// <summary>
		/// Applies a font either to one object by id or to the current mode by name alone.
		/// </summary>
		public class SetFontCommand : IPCBSetFontCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetFontCommand2 fontMode;

			public SetFontCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				// The counts 2 and 1 match the two-argument and one-argument Execute overloads.
				argumentCounts = new List<int>(){2,1};
			}

            public CommandResponse Exucecute(int id, string fontName)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(fontMode == null){fontMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23699)) as SetFontCommand2;}

				fontMode.ApplyFontToObject(commandManager.Library,id,fontName,commandManager.CurrentMode);

				string CommandString = StringTable.GetString(23707);
				CommandString += id.ToString() + StringTable.GetString(23682);
				// The font name is appended as is; a null name adds nothing, since C# string
				// concatenation treats null as empty.
				CommandString += fontName + StringTable.GetString(23695);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,string fontName)
			{
				string CommandString = StringTable.GetString(23692) + CommandAnalyzer.Escape(id,fontName) + StringTable.GetString(23795);
				return CommandString;
			}
			/// <summary>
			/// Sets the font on the current mode, not on an object; this path stores nothing in the
			/// Catetaker and does not call After.
			/// </summary>
			public CommandResponse Exucecute(string fontName)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(fontMode == null){fontMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23793)) as SetFontCommand2;}

				fontMode.ApplyFontToMode(commandManager.Library,fontName,commandManager.CurrentMode);

				return CommandResponse.Operated;
			}
			public string GetCommandString(string fontName)
			{
				string CommandString = StringTable.GetString(23801) + CommandAnalyzer.Escape(fontName) + StringTable.GetString(23776);
				return CommandString;
			}
		}
		/// <summary>
		/// Sets the footer text on one object and records the change with a Root entry.
		/// </summary>
		public class SetFooterCommand : IPCBSetFooterCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetFooterCommand2 footerMode;

			public SetFooterCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){2};
			}

            public CommandResponse Exucecute(int id, string footer)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(footerMode == null){footerMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23790)) as SetFooterCommand2;}

				footerMode.SetFooterOnObject(commandManager.Library,id,footer,commandManager.CurrentMode);

				string CommandString = StringTable.GetString(23764);
				CommandString += id.ToString() + StringTable.GetString(23769);
				// The footer text is inserted raw between the id separator and the closing piece,
				// so any separator text it contains ends up in the recorded string unchanged.
				CommandString += footer + StringTable.GetString(23750);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,string footer)
			{
				string CommandString = StringTable.GetString(23747) + CommandAnalyzer.Escape(id,footer) + StringTable.GetString(23752);
				return CommandString;
			}
		}
		/// <summary>
		/// Changes the footprint type of one object through the top-level SetFootPrintTypeCommand
		/// type; like the fill type command, it records nothing.
		/// </summary>
		public class SetFootPrintTypeCommand : IPCBSetFootPrintTypeCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private global::SetFootPrintTypeCommand footPrintTypeMode;

			public SetFootPrintTypeCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){2};
			}

            public CommandResponse Exucecute(int id, FootPrintType type)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(footPrintTypeMode == null){footPrintTypeMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23606)) as global::SetFootPrintTypeCommand;}

				footPrintTypeMode.ApplyFootPrintType(commandManager.Library,id,type,commandManager.CurrentMode);

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,FootPrintType type)
			{
				string CommandString = StringTable.GetString(23589) + CommandAnalyzer.Escape(id,type) + StringTable.GetString(23571);
				return CommandString;
			}
		}
		/// <summary>
		/// Sets the grid step, or opens the grid setting dialog when called with no arguments.
		/// </summary>
		public class SetGridCommand : IPCBSetGridCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetGridCommand2 gridMode;

			public SetGridCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				// The counts 1 and 0 match the one-argument Execute and the parameterless Execute.
				argumentCounts = new List<int>(){1,0};
			}

            public CommandResponse Exucecute(long grid)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(gridMode == null){gridMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23569)) as SetGridCommand2;}

				gridMode.ApplyGridStep(commandManager.Library,grid,commandManager.CurrentMode);

				// Unlike most commands here, the grid step is recorded as a Fix entry, not Root,
				// and After is not called on the current mode.
				string CommandString = StringTable.GetString(23577);
				CommandString += grid.ToString() + StringTable.GetString(23552);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Fix);

				return CommandResponse.Operated;
			}
			public string GetCommandString(long grid)
			{
				string CommandString = StringTable.GetString(23566) + CommandAnalyzer.Escape(grid) + StringTable.GetString(23669);
				return CommandString;
			}
			/// <summary>
			/// Only opens the dialog through the cached mode; nothing is recorded here and the
			/// current mode gets no After call.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(gridMode == null){gridMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23667)) as SetGridCommand2;}

				gridMode.OpenGridSettingDialog(commandManager.Library,commandManager.CurrentMode);

				return CommandResponse.Operated;
			}
			public string GetCommandString()
			{
				// With no arguments to escape, the text form is a single string-table entry.
				string CommandString = StringTable.GetString(23675);
				return CommandString;
			}
		}
		/// <summary>
		/// Sets the grid pitch of the object with this id and records it with a Root entry followed
		/// by After.
		/// </summary>
		public class SetGridPitchCommand : IPCBSetGridPitchCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetGridPitchCommand2 gridPitchMode;

			public SetGridPitchCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){2};
			}

            public CommandResponse Exucecute(int id, long pitch)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(gridPitchMode == null){gridPitchMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(23649)) as SetGridPitchCommand2;}

				gridPitchMode.ApplyGridPitch(commandManager.Library,id,pitch,commandManager.CurrentMode);

				string CommandString = StringTable.GetString(23636);
				CommandString += id.ToString() + StringTable.GetString(23622);
				CommandString += pitch.ToString() + StringTable.GetString(23620);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,long pitch)
			{
				string CommandString = StringTable.GetString(23618) + CommandAnalyzer.Escape(id,pitch) + StringTable.GetString(24500);
				return CommandString;
			}
		}
		/// <summary>
		/// Selects a stored grid setting by name, or creates one from nine values; both overloads
		/// cache a SetGridSettingCommand.
		/// </summary>
		public class SetGridSnapCommand : IPCBSetGridSnapCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetGridSettingCommand gridSnapMode;

			public SetGridSnapCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				// The counts 1 and 9 match the name-only overload and the nine-parameter overload.
				argumentCounts = new List<int>(){1,9};
			}

            public CommandResponse Exucecute(string name)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(gridSnapMode == null){gridSnapMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(24498)) as SetGridSettingCommand;}

				// Only the name is passed on; neither this overload nor the create overload adds a
				// Catetaker entry.
				gridSnapMode.ApplyGridSetting(commandManager.Library,name,commandManager.CurrentMode);

				return CommandResponse.Operated;
			}
			public string GetCommandString(string name)
			{
				string CommandString = StringTable.GetString(24486) + CommandAnalyzer.Escape(name) + StringTable.GetString(24489);
				return CommandString;
			}
			/// <summary>
			/// Passes the name, grid, snap and offset pairs, grid type and visibility flag to
			/// CreateGridSetting in the same order as they arrive.
			/// </summary>
			public CommandResponse Exucecute(string name,long gridX,long gridY,long snapX,long snapY,long OffsetX,long OffsetY,string GridType,bool VisibleGrid)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(gridSnapMode == null){gridSnapMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(24471)) as SetGridSettingCommand;}

				gridSnapMode.CreateGridSetting(commandManager.Library,name,gridX,gridY,snapX,snapY,OffsetX,OffsetY,GridType,VisibleGrid,commandManager.CurrentMode);

				return CommandResponse.Operated;
			}
			public string GetCommandString(string name,long gridX,long gridY,long snapX,long snapY,long OffsetX,long OffsetY,string GridType,bool VisibleGrid)
			{
				// All nine values are escaped together, in parameter order, between the fixed
				// prefix and suffix.
				string CommandString = StringTable.GetString(24475) + CommandAnalyzer.Escape(name,gridX,gridY,snapX,snapY,OffsetX,OffsetY,GridType,VisibleGrid) + StringTable.GetString(24462);
				return CommandString;
			}
		}
		/// <summary>
		/// Sets the header text on one object, following the same record-then-After order as the
		/// footer command.
		/// </summary>
		public class SetHeaderCommand : IPCBSetHeaderCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetHeaderCommand2 headerMode;

			public SetHeaderCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){2};
			}

            public CommandResponse Exucecute(int id, string header)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(headerMode == null){headerMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(24460)) as SetHeaderCommand2;}

				headerMode.SetHeaderOnObject(commandManager.Library,id,header,commandManager.CurrentMode);

				string CommandString = StringTable.GetString(24562);
				CommandString += id.ToString() + StringTable.GetString(24551);
				// The header text is appended raw, as the footer and font names are.
				CommandString += header + StringTable.GetString(24548);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,string header)
			{
				string CommandString = StringTable.GetString(24545) + CommandAnalyzer.Escape(id,header) + StringTable.GetString(24534);
				return CommandString;
			}
		}
		/// <summary>
		/// Sets the height of one object through a SetHeightCommand3 mode and records a Root entry.
		/// </summary>
		public class SetHeightCommand : IPCBSetHeightCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetHeightCommand3 heightMode;

			public SetHeightCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){2};
			}

            public CommandResponse Exucecute(int id, long height)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(heightMode == null){heightMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(24532)) as SetHeightCommand3;}

				heightMode.SetHeightOnObject(commandManager.Library,id,height,commandManager.CurrentMode);

				string CommandString = StringTable.GetString(24538);
				CommandString += id.ToString() + StringTable.GetString(24527);
				CommandString += height.ToString() + StringTable.GetString(24525);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,long height)
			{
				string CommandString = StringTable.GetString(24523) + CommandAnalyzer.Escape(id,height) + StringTable.GetString(24368);
				return CommandString;
			}
		}
		/// <summary>
		/// Sets the height limit of one object; the flow matches the height command, with its own
		/// lookup key and string pieces.
		/// </summary>
		public class SetHeightLimitCommand : IPCBSetHeightLimitCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetHeightLimitCommand3 heightLimitMode;

			public SetHeightLimitCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){2};
			}

            public CommandResponse Exucecute(int id, long heightLimit)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(heightLimitMode == null){heightLimitMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(24382)) as SetHeightLimitCommand3;}

				heightLimitMode.SetHeightLimitOnObject(commandManager.Library,id,heightLimit,commandManager.CurrentMode);

				string CommandString = StringTable.GetString(24367);
				CommandString += id.ToString() + StringTable.GetString(24351);
				CommandString += heightLimit.ToString() + StringTable.GetString(24349);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,long heightLimit)
			{
				string CommandString = StringTable.GetString(24347) + CommandAnalyzer.Escape(id,heightLimit) + StringTable.GetString(24331);
				return CommandString;
			}
		}
		/// <summary>
		/// Sets the image path on one object and records the change with a Root entry.
		/// </summary>
		public class SetImagePathCommand : IPCBSetImagePathCommand
		{		
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetImagePathCommand2 imagePathMode;

			public SetImagePathCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				argumentCounts = new List<int>(){2};
			}

            public CommandResponse Exucecute(int id, string path)
			{
				if((int)ApplicationRole.LimitState >= 3){return CommandResponse.UnOperated;}

				if(imagePathMode == null){imagePathMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommand(StringTable.GetString(24329)) as SetImagePathCommand2;}

				imagePathMode.SetImagePathOnObject(commandManager.Library,id,path,commandManager.CurrentMode);

				string CommandString = StringTable.GetString(24444);
				CommandString += id.ToString() + StringTable.GetString(24430);
				// The path is inserted raw; for id 4 the recorded text is GetString(24444) + "4" +
				// GetString(24430) + path + GetString(24427).
				CommandString += path + StringTable.GetString(24427);

				((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(CommandString,CommandEntryType.Root);
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}
			public string GetCommandString(int id,string path)
			{
				string CommandString = StringTable.GetString(24424) + CommandAnalyzer.Escape(id,path) + StringTable.GetString(24410);
				return CommandString;
			}
		}
		public partial class SetImitationPadToPadStackCommand : IPCBSetImitationPadToPadStackCommand
		{		
			/// <summary>
			/// Holds the same manager as the other commands, so its edits apply to that manager's
			/// Library and CurrentMode.
			/// </summary>
			private PCBCommandManager commandManager;		
			private List<int> argumentCounts;
			
			private SetImitationPadCommand imitationPadEditor;

			public SetImitationPadToPadStackCommand(PCBCommandManager parent)
			{
				commandManager = parent;
				// A single count of 6 is stored for this command.
				argumentCounts = new List<int>(){6};
			}
		}
    }
}
