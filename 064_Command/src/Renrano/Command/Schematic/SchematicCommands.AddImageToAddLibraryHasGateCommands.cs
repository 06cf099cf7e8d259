/*
 * Builds and runs schematic edit commands, one nested class per operation: adding images,
 * junctions, net labels, library attributes and library gates, each with a per-operation command
 * manager passed to the constructor. Every Exucecute first checks ApplicationRole.LimitState. It
 * then looks up a detail command by a string key in the command set of the manager's current
 * EditType, casts it to a concrete operation type and hands it the manager's Library, the
 * arguments and the CurrentMode. The WithID and library variants also record a text form of the
 * call through Library.Catetaker.EntryCommand before running it, and call
 * CurrentMode.CurrentMode.After() once it returns. GetCommandString builds a separate text form
 * from the command name, CommandAnalyzer.Escape over the arguments and a closing semicolon.
 */
using System.Collections.Generic;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using AddLabelToGroupWithIdCommand = Renrano.Command.Schematic.Operation.AddLabelToGroupWithIdCommand;

namespace Renrano.Command.Schematic
{
	public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
	{
		public partial class AddImageCommand : ISchematicAddImageCommand
		{
			/// <summary>
			/// Adds an image whose id the detail command picks itself. Unlike the WithID commands,
			/// this path writes no Catetaker entry and does not call After(); whatever recording or
			/// follow-up it gets happens inside AddImageAutoId.
			/// </summary>
			public CommandResponse Exucecute(string path, string imageName, long width, long height, long pointX, long pointY)
			{
				// The check relies on the declared order of LimitStateType: only states that sort
				// below ViewerLimit may edit. At ViewerLimit or above, nothing is looked up or
				// changed and UnOperated is returned. The same gate opens every Exucecute in this
				// file.
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddImage") as global::AddImageCommand).AddImageAutoId(this.commandManager.Library, path, imageName, width, height, pointX, pointY, this.commandManager.CurrentMode);
					// The global:: qualifier on the cast above is needed because, inside this
					// nested class, the bare name AddImageCommand would bind to this class itself
					// rather than to the detail command type in the global namespace.
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			/// <summary>
			/// Builds the text form of the call, so it does not check the limit state or touch the
			/// library. The arguments go to CommandAnalyzer.Escape in parameter order, between the
			/// "SchematicAddImage" prefix and a closing semicolon.
			/// </summary>
			public string GetCommandString(string path, string imageName, long width, long height, long pointX, long pointY)
			{
				return "SchematicAddImage" + CommandAnalyzer.Escape(new object[]
				{
					path,
					imageName,
					width,
					height,
					pointX,
					pointY
				}) + ";";
			}
		}

		/// <summary>
		/// Adds an image under an id the caller supplies, recording the call before it runs.
		/// </summary>
		public class AddImageWithIDCommand : ISchematicAddImageWithIDCommand
		{
			/// <summary>
			/// Shared manager that supplies Library, EditType and CurrentMode for every call made
			/// through this instance.
			/// </summary>
			private SchematicCommandManager commandManager;

			/// <summary>
			/// Holds counts that match the parameter counts of this class's Exucecute overloads;
			/// for this class the single value 7 matches id, path, imageName, width, height, pointX
			/// and pointY.
			/// </summary>
			private List<int> argumentIndices;

			public AddImageWithIDCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				this.argumentIndices = new List<int>
				{
					7
				};
			}

			/// <summary>
			/// The order of steps is record, run, then After(). If the lookup or cast yields null,
			/// `as` gives null and the call throws, but the Catetaker entry made just before it
			/// stays in place.
			/// </summary>
			public CommandResponse Exucecute(int id, string path, string imageName, long width, long height, long pointX, long pointY)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					// Every value is written as key=value with no ::type tag, unlike the junction
					// and label records. string.Concat over an array turns a null element into an
					// empty string, so a null path yields " path=" with nothing after it.
					string commandString = string.Concat(new string[]
					{
						"SchematicAddImageWithID id::int=",
						id.ToString(),
						" path=",
						path,
						" imageName=",
						imageName,
						" width=",
						width.ToString(),
						" height=",
						height.ToString(),
						" pointX=",
						pointX.ToString(),
						" pointY=",
						pointY.ToString(),
						";"
					});
					// The string and CommandEntryType.Command are handed to the library's
					// Catetaker before the library changes, so the entry precedes the edit it
					// describes.
					this.commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Command);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddImageWithID") as AddImageDataCommand).AddImageData(this.commandManager.Library, id, path, imageName, width, height, pointX, pointY, this.commandManager.CurrentMode);
					// After() runs on the mode held inside the manager's CurrentMode, only once
					// AddImageData has returned.
					this.commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int id, string path, string imageName, long width, long height, long pointX, long pointY)
			{
				// As in the other commands, the prefix is the command name alone, ahead of the
				// escaped argument list.
				return "SchematicAddImageWithID" + CommandAnalyzer.Escape(new object[]
				{
					id,
					path,
					imageName,
					width,
					height,
					pointX,
					pointY
				}) + ";";
			}
		}

		/// <summary>
		/// Adds a junction at a point on a named net, letting the detail command choose the id.
		/// </summary>
		public class AddJunctionCommand : ISchematicAddJunctionCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddJunctionCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				// The single value 4 equals the parameter count of Exucecute: pointX, pointY,
				// netName and size.
				this.argumentIndices = new List<int>
				{
					4
				};
			}

			/// <summary>
			/// The lookup key here is "AddJunctionCommand" and the result is cast to
			/// AddJunctionCommand2. Like AddImage, this path writes no Catetaker entry and does not
			/// call After() here.
			/// </summary>
			public CommandResponse Exucecute(long pointX, long pointY, string netName, long size)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddJunctionCommand") as AddJunctionCommand2).AddJunctionAutoId(this.commandManager.Library, pointX, pointY, netName, size, this.commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			/// <summary>
			/// Example: for pointX 10, pointY 20, netName "N1" and size 3, the four values go to
			/// CommandAnalyzer.Escape in that order, after "SchematicAddJunction" and before ";".
			/// </summary>
			public string GetCommandString(long pointX, long pointY, string netName, long size)
			{
				return "SchematicAddJunction" + CommandAnalyzer.Escape(new object[]
				{
					pointX,
					pointY,
					netName,
					size
				}) + ";";
			}
		}

		/// <summary>
		/// Creates a junction inside an existing group identified by groupId, with an automatically
		/// chosen id.
		/// </summary>
		public class AddJunctionToGroupCommand : ISchematicAddJunctionToGroupCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddJunctionToGroupCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				this.argumentIndices = new List<int>
				{
					5
				};
			}

			/// <summary>
			/// The cast is fully qualified because this nested class has the same simple name as
			/// the operation type in Renrano.Command.Schematic.Operation.
			/// </summary>
			public CommandResponse Exucecute(int groupId, long pointX, long pointY, string netName, long size)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddJunctionToGroup") as global::Renrano.Command.Schematic.Operation.AddJunctionToGroupCommand).CreateJunctionInGroup(this.commandManager.Library, groupId, pointX, pointY, netName, size, this.commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int groupId, long pointX, long pointY, string netName, long size)
			{
				return "SchematicAddJunctionToGroup" + CommandAnalyzer.Escape(new object[]
				{
					groupId,
					pointX,
					pointY,
					netName,
					size
				}) + ";";
			}
		}

		/// <summary>
		/// Creates a junction inside a group under a caller-given id, recording the call first.
		/// </summary>
		public class AddJunctionToGroupWithIDCommand : ISchematicAddJunctionToGroupWithIDCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddJunctionToGroupWithIDCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				this.argumentIndices = new List<int>
				{
					6
				};
			}

			/// <summary>
			/// The detail command is cast to the Operation namespace's AddJunctionCommand, spelled
			/// out in full because a nested AddJunctionCommand class exists in this file as well.
			/// </summary>
			public CommandResponse Exucecute(int id, int groupId, long pointX, long pointY, string netName, long size)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					// The long coordinates and size are tagged ::int and the group key is written
					// as "GroupId", capitalised as shown. Any key or tag change alters the
					// recorded text for every later entry.
					string commandString = string.Concat(new string[]
					{
						"SchematicAddJunctionToGroupWithID id::int="
						,
						id.ToString(),
						" GroupId::int="
						,
						groupId.ToString(),
						" pointX::int="
						,
						pointX.ToString(),
						" pointY::int="
						,
						pointY.ToString(),
						" netName="
						,
						netName,
						" size::int="
						,
						size.ToString(),
						";"
					});
					// Recorded before AddJunction runs, so the entry exists even if the cast below
					// yields null and the call throws.
					this.commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Command);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddJunctionToGroupWithID") as global::Renrano.Command.Schematic.Operation.AddJunctionCommand).AddJunction(this.commandManager.Library, id, groupId, pointX, pointY, netName, size, this.commandManager.CurrentMode);
					// After() follows only a call that returned; an exception from AddJunction
					// skips it.
					this.commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int id, int groupId, long pointX, long pointY, string netName, long size)
			{
				return "SchematicAddJunctionToGroupWithID" + CommandAnalyzer.Escape(new object[]
				{
					id,
					groupId,
					pointX,
					pointY,
					netName,
					size
				}) + ";";
			}
		}

		/// <summary>
		/// Adds a net junction under a caller-given id, outside any group.
		/// </summary>
		public class AddJunctionWithIDCommand : ISchematicAddJunctionWithIDCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddJunctionWithIDCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				this.argumentIndices = new List<int>
				{
					5
				};
			}

			/// <summary>
			/// Uses the key "AddJunctionWithID" and the operation type AddNetJunctionCommand, with
			/// the same record, run and After() order as the other WithID commands.
			/// </summary>
			public CommandResponse Exucecute(int id, long pointX, long pointY, string netName, long size)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					// Same layout as the group variant minus the group field. For id 5, point (10,
					// 20), net "N1" and size 3 it yields "SchematicAddJunctionWithID id::int=5
					// pointX::int=10 pointY::int=20 netName=N1 size::int=3;".
					string commandString = string.Concat(new string[]
					{
						"SchematicAddJunctionWithID id::int=",
						id.ToString(),
						" pointX::int=",
						pointX.ToString(),
						" pointY::int=",
						pointY.ToString(),
						" netName=",
						netName,
						" size::int=",
						size.ToString(),
						";"
					});
					this.commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Command);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddJunctionWithID") as AddNetJunctionCommand).AddNetJunction(this.commandManager.Library, id, pointX, pointY, netName, size, this.commandManager.CurrentMode);
					this.commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int id, long pointX, long pointY, string netName, long size)
			{
				return "SchematicAddJunctionWithID" + CommandAnalyzer.Escape(new object[]
				{
					id,
					pointX,
					pointY,
					netName,
					size
				}) + ";";
			}
		}

		/// <summary>
		/// Adds a text label tied to a net, with font, style flags, position, angle and alignment,
		/// and an automatically chosen id.
		/// </summary>
		public class AddLabelCommand : ISchematicAddLabelCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddLabelCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				// The value 13 equals the parameter count of Exucecute, netName through align.
				this.argumentIndices = new List<int>
				{
					13
				};
			}

			/// <summary>
			/// global::AddLabelCommand picks the detail type in the global namespace rather than
			/// this nested class. This path writes no Catetaker entry and does not call After()
			/// here.
			/// </summary>
			public CommandResponse Exucecute(string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddLabel") as global::AddLabelCommand).AddLabelAutoId(this.commandManager.Library, netName, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, this.commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			/// <summary>
			/// Arguments go to Escape in the same order as Exucecute's parameters, so a reader of
			/// this text can map each value back by position.
			/// </summary>
			public string GetCommandString(string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				return "SchematicAddLabel" + CommandAnalyzer.Escape(new object[]
				{
					netName,
					text,
					fontName,
					size,
					color,
					bold,
					italic,
					underline,
					strikeout,
					pointX,
					pointY,
					angle,
					align
				}) + ";";
			}
		}

		/// <summary>
		/// Creates a label inside an existing group, letting the operation choose the id.
		/// </summary>
		public class AddLabelToGroupCommand : ISchematicAddLabelToGroupCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddLabelToGroupCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				this.argumentIndices = new List<int>
				{
					14
				};
			}

			/// <summary>
			/// The cast is fully qualified because this nested class shares its simple name with
			/// the Operation type; the method called is CreateLabel.
			/// </summary>
			public CommandResponse Exucecute(int groupId, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddLabelToGroup") as global::Renrano.Command.Schematic.Operation.AddLabelToGroupCommand).CreateLabel(this.commandManager.Library, groupId, netName, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, this.commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int groupId, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				return "SchematicAddLabelToGroup" + CommandAnalyzer.Escape(new object[]
				{
					groupId,
					netName,
					text,
					fontName,
					size,
					color,
					bold,
					italic,
					underline,
					strikeout,
					pointX,
					pointY,
					angle,
					align
				}) + ";";
			}
		}

		/// <summary>
		/// Creates a label inside a group under a caller-given id, recording the call before it
		/// runs.
		/// </summary>
		public class AddLabelToGroupWithIDCommand : ISchematicAddLabelToGroupWithIDCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddLabelToGroupWithIDCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				this.argumentIndices = new List<int>
				{
					15
				};
			}

			/// <summary>
			/// The cast target AddLabelToGroupWithIdCommand is the alias declared in the using
			/// block, which points at the Operation namespace type.
			/// </summary>
			public CommandResponse Exucecute(int id, int groupId, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					// Bool values render as "True" or "False" through ToString. The align value is
					// written as its enum name inside double quotes, and its type key names
					// Renrano.Type.Align.
					string commandString = string.Concat(new string[]
					{
						"SchematicAddLabelToGroupWithID id::int="								,
						id.ToString(),
						" groupId::int="										,
						groupId.ToString(),
						" netName="												,
						netName,
						" text="												,
						text,
						" fontName="											,
						fontName,
						" size::int="											,
						size.ToString(),
						" color::uint="										 	,
						color.ToString(),
						" bold::bool="											,
						bold.ToString(),
						" italic::bool="										,
						italic.ToString(),
						" underline::bool="										,
						underline.ToString(),
						" strikeout::bool="										,
						strikeout.ToString(),
						" pointX::int="											,
						pointX.ToString(),
						" pointY::int="											,
						pointY.ToString(),
						" angle::int="											,
						angle.ToString(),
						" align::Renrano.Type.Align=\""						,
						align.ToString(),
						"\";"
					});
					// The record precedes CreateLabelInGroup, and After() runs only once that call
					// returns.
					this.commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Command);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddLabelToGroupWithID") as AddLabelToGroupWithIdCommand).CreateLabelInGroup(this.commandManager.Library, id, groupId, netName, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, this.commandManager.CurrentMode);
					this.commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int id, int groupId, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				return "SchematicAddLabelToGroupWithID" + CommandAnalyzer.Escape(new object[]
				{
					id,
					groupId,
					netName,
					text,
					fontName,
					size,
					color,
					bold,
					italic,
					underline,
					strikeout,
					pointX,
					pointY,
					angle,
					align
				}) + ";";
			}
		}

		/// <summary>
		/// Adds a net label under a caller-given id, through two overloads that share one lookup
		/// key and one operation type.
		/// </summary>
		public class AddLabelWithIDCommand : ISchematicAddLabelWithIDCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddLabelWithIDCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				// The two values 14 and 15 match the parameter counts of the two Exucecute
				// overloads: the second one adds isInnerNetConnectionCheck.
				this.argumentIndices = new List<int>
				{
					14,
					15
				};
			}

			/// <summary>
			/// The 14-argument overload calls AddLabel and writes no Catetaker entry. It does not
			/// call After() here, unlike the 15-argument overload below.
			/// </summary>
			public CommandResponse Exucecute(int id, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddLabelWithID") as AddLabelCommand2).AddLabel(this.commandManager.Library, id, netName, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, this.commandManager.CurrentMode);
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int id, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align)
			{
				return "SchematicAddLabelWithID" + CommandAnalyzer.Escape(new object[]
				{
					id,
					netName,
					text,
					fontName,
					size,
					color,
					bold,
					italic,
					underline,
					strikeout,
					pointX,
					pointY,
					angle,
					align
				}) + ";";
			}

			/// <summary>
			/// The 15-argument overload records the call, then calls AddLabelToPoint with the extra
			/// flag, then After(); both overloads use the "AddLabelWithID" key and
			/// AddLabelCommand2.
			/// </summary>
			public CommandResponse Exucecute(int id, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align, bool isInnerNetConnectionCheck)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					// The closing quote of the align value and the next key are joined into one
					// element, so the record reads align::Renrano.Type.Align="Left"
					// isInnerNetConnectionCheck::bool=True; for align Left and a true flag.
					string commandString = string.Concat(new string[]
					{
						"SchematicAddLabelWithID id::int="						,
						id.ToString(),
						" netName="												,
						netName,
						" text="												,
						text,
						" fontName="											,
						fontName,
						" size::int="											,
						size.ToString(),
						" color::uint="											,
						color.ToString(),
						" bold::bool="											,
						bold.ToString(),
						" italic::bool="										,
						italic.ToString(),
						" underline::bool="										,
						underline.ToString(),
						" strikeout::bool="										,
						strikeout.ToString(),
						" pointX::int="											,
						pointX.ToString(),
						" pointY::int="											,
						pointY.ToString(),
						" angle::int="											,
						angle.ToString(),	
						" align::Renrano.Type.Align=\""						,
						align.ToString(),
						"\"" + " isInnerNetConnectionCheck::bool="				,
						isInnerNetConnectionCheck.ToString(),
						";"
					});
					// Recorded before AddLabelToPoint runs; an exception there leaves this entry
					// in place and skips After().
					this.commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Command);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddLabelWithID") as AddLabelCommand2).AddLabelToPoint(this.commandManager.Library, id, netName, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, isInnerNetConnectionCheck, this.commandManager.CurrentMode);
					this.commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(int id, string netName, string text, string fontName, long size, uint color, bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align, bool isInnerNetConnectionCheck)
			{
				// Unlike every other GetCommandString here, the prefix and the terminator come
				// from StringTable lookups by fixed ids rather than from literals. The fifteen
				// arguments still go to Escape in parameter order.
				return StringTable.GetString(11577) + CommandAnalyzer.Escape(new object[]
				{
					id,
					netName,
					text,
					fontName,
					size,
					color,
					bold,
					italic,
					underline,
					strikeout,
					pointX,
					pointY,
					angle,
					align,
					isInnerNetConnectionCheck
				}) + StringTable.GetString(11529);
			}
		}

		/// <summary>
		/// Attaches a named attribute with a value, a visibility flag and an is_secret flag to a
		/// library instance, through two overloads.
		/// </summary>
		public class AddLibraryHasAttributeCommand : ISchematicAddLibraryHasAttributeCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddLibraryHasAttributeCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				// The values 5 and 6 match the parameter counts of the two Exucecute overloads;
				// the longer one adds qid.
				this.argumentIndices = new List<int>
				{
					5,
					6
				};
			}

			/// <summary>
			/// Both overloads record first and call After() last. This one calls
			/// ExecuteLibraryAttribute, and the qid overload calls ExecuteLibraryAttributeForQid on
			/// the same detail command.
			/// </summary>
			public CommandResponse Exucecute(string libraryInstanceID, string name, string value, bool visible, bool is_secret)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					// The library id, name and value carry no type tag, while the two flags are
					// tagged ::bool and render as True or False.
					string commandString = string.Concat(new string[]
					{
						"SchematicAddLibraryHasAttribute libraryInstanceID=",
						libraryInstanceID,
						" name=",
						name,
						" value=",
						value,
						" visible::bool=",
						visible.ToString(),
						" is_secret::bool=",
						is_secret.ToString(),
						";"
					});
					this.commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Command);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddLibraryHasAttribute") as AddLibraryAttributeCommand).ExecuteLibraryAttribute(this.commandManager.Library, libraryInstanceID, name, value, visible, is_secret, this.commandManager.CurrentMode);
					this.commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			public string GetCommandString(string libraryInstanceID, string name, string value, bool visible, bool is_secret)
			{
				return "SchematicAddLibraryHasAttribute" + CommandAnalyzer.Escape(new object[]
				{
					libraryInstanceID,
					name,
					value,
					visible,
					is_secret
				}) + ";";
			}

			/// <summary>
			/// Same flow as the five-argument overload, with qid passed through to the operation.
			/// </summary>
			public CommandResponse Exucecute(string libraryInstanceID, string name, string value, bool visible, bool is_secret, string qid)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					// The record matches the five-argument form up to is_secret and then appends "
					// qid=" and the qid, so two entries differ only in that trailing field.
					string commandString = string.Concat(new string[]
					{
						"SchematicAddLibraryHasAttribute libraryInstanceID=",
						libraryInstanceID,
						" name=",
						name,
						" value=",
						value,
						" visible::bool=",
						visible.ToString(),
						" is_secret::bool=",
						is_secret.ToString(),
						" qid=",
						qid,
						";"
					});
					this.commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Command);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddLibraryHasAttribute") as AddLibraryAttributeCommand).ExecuteLibraryAttributeForQid(this.commandManager.Library, libraryInstanceID, name, value, visible, is_secret, qid, this.commandManager.CurrentMode);
					this.commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			/// <summary>
			/// With qid set, the Escape list has six values rather than five, under the same
			/// "SchematicAddLibraryHasAttribute" prefix.
			/// </summary>
			public string GetCommandString(string libraryInstanceID, string name, string value, bool visible, bool is_secret, string qid)
			{
				return "SchematicAddLibraryHasAttribute" + CommandAnalyzer.Escape(new object[]
				{
					libraryInstanceID,
					name,
					value,
					visible,
					is_secret,
					qid
				}) + ";";
			}
		}

		/// <summary>
		/// Adds a gate to a library instance, linking a symbol group instance, a gate instance, a
		/// gate number, a path and a name.
		/// </summary>
		public class AddLibraryHasGateCommand : ISchematicAddLibraryHasGateCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			public AddLibraryHasGateCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				// The value 6 equals the parameter count of Exucecute.
				this.argumentIndices = new List<int>
				{
					6
				};
			}

			/// <summary>
			/// Every value is a string and is recorded without a type tag. InsertLibraryGate then
			/// runs on the AddLibraryGateCommand found under "AddLibraryHasGate", followed by
			/// After().
			/// </summary>
			public CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, string gateNumber, string path, string name)
			{
				if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
				{
					string commandString = string.Concat(new string[]
					{
						"SchematicAddLibraryHasGate libraryInstanceID=",
						libraryInstanceID,
						" symbolGroupInstanceID=",
						symbolGroupInstanceID,
						" gateInstanceID=",
						gateInstanceID,
						" gateNumber=",
						gateNumber,
						" path=",
						path,
						" name=",
						name,
						";"
					});
					this.commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.Command);
					(DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand("AddLibraryHasGate") as AddLibraryGateCommand).InsertLibraryGate(this.commandManager.Library, libraryInstanceID, symbolGroupInstanceID, gateInstanceID, gateNumber, path, name, this.commandManager.CurrentMode);
					this.commandManager.CurrentMode.CurrentMode.After();
					return CommandResponse.Operated;
				}
				return CommandResponse.UnOperated;
			}

			/// <summary>
			/// Arguments go to Escape in parameter order, libraryInstanceID first and name last.
			/// </summary>
			public string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID, string gateNumber, string path, string name)
			{
				return "SchematicAddLibraryHasGate" + CommandAnalyzer.Escape(new object[]
				{
					libraryInstanceID,
					symbolGroupInstanceID,
					gateInstanceID,
					gateNumber,
					path,
					name
				}) + ";";
			}
		}

		public partial class AddLibraryHasPinCommand : ISchematicAddLibraryHasPinCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> argumentIndices;

			/// <summary>
			/// The manager is stored for later calls, and the index list is given the single value
			/// 10.
			/// </summary>
			public AddLibraryHasPinCommand(SchematicCommandManager parent)
			{
				this.commandManager = parent;
				this.argumentIndices = new List<int>
				{
					10
				};
			}
		}
	}
}
