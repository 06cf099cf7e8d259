/*
 * Each nested class turns one schematic editing request into a call on a detail command object and
 * returns whether that call ran. Exucecute first returns UnOperated when
 * ApplicationRole.LimitState, cast to int, is 3 or more. Otherwise it usually builds a text form
 * of the call from StringTable fragments and the raw arguments, records it through the Library's
 * Catetaker, creates the named detail command from the command set for commandManager.EditType,
 * and applies the change to commandManager.Library with commandManager.CurrentMode. Most classes
 * then call CurrentMode.CurrentMode.After(); a few skip both the record and that call.
 * GetCommandString builds a separate text form in which the arguments are escaped.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;
using SetActiveSymbolGroupCommand = Renrano.Command.Schematic.DetailCommand.SetActiveSymbolGroupCommand;
using ToggleAutoRouteModeCommand = Renrano.Command.Schematic.Operation.ToggleAutoRouteModeCommand;
namespace Renrano.Command.Schematic
{
	public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
	{
		public partial class SetActiveFootPrintToLibraryCommand : ISchematicSetActiveFootPrintToLibraryCommand
		{
			/// <summary>
			/// Applies the top and bottom footprint paths to the instance named by instanceId. It
			/// follows the common order: guard, record, apply, then After. Both paths are passed on
			/// unchanged, including null or empty values.
			/// </summary>
			public CommandResponse Exucecute(string instanceId, string top_active_path, string bottom_active_path)
			{
				// This guard recurs in every Exucecute in this file. It compares the enum's
				// integer value against 3, so any state at or above that value leaves the library
				// untouched and yields UnOperated.
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// The three arguments are joined raw, with no escaping, between four table
				// fragments. For example, instanceId "A", top "T" and bottom "B" give
				// fragment(26604) + "A" + fragment(26562) + "T" + fragment(26562) + "B" +
				// fragment(26574). The same separator fragment sits between both pairs of
				// arguments.
				string cachedCommand = StringTable.gby(26604) + instanceId + StringTable.gby(26562) + top_active_path + StringTable.gby(26562) + bottom_active_path + StringTable.gby(26574);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(26571)) as SetActiveFootprintCommand).ApplyActiveFootprint(commandManager.Library, instanceId, top_active_path, bottom_active_path, commandManager.CurrentMode);
				// Runs only after the apply call has returned, so the mode's follow-up step sees
				// the updated library.
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			/// <summary>
			/// Builds the text form through CommandAnalyzer.Escape rather than raw joining, so it
			/// can differ from the string recorded in Exucecute for the same arguments.
			/// </summary>
			public string GetCommandString(string instanceId, string top_active_path, string bottom_active_path)
			{
				// The object array keeps the parameter order of Exucecute, so Escape receives
				// instanceId, then top_active_path, then bottom_active_path.
				return StringTable.gby(26159) + CommandAnalyzer.Escape(new object[3]
				{
					instanceId,
					top_active_path,
					bottom_active_path
				}) + StringTable.gby(26114);
			}
		}

		/// <summary>
		/// Sets which gate index is active for a library entry, using the record, apply and After
		/// sequence.
		/// </summary>
		public class SetActiveGateIndexToLibraryCommand : ISchematicSetActiveGateIndexToLibraryCommand
		{
			/// <summary>
			/// The manager passed to the constructor; every Exucecute reads Library, EditType and
			/// CurrentMode from it at call time, not at construction.
			/// </summary>
			private SchematicCommandManager commandManager;

			/// <summary>
			/// Holds one entry, 2, which matches the two arguments Exucecute takes. The same
			/// pattern holds in each class below.
			/// </summary>
			private List<int> commandOptions;

			public SetActiveGateIndexToLibraryCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// The Create key selects the detail command. If Create returns an object of another
			/// type, the `as` cast yields null and the method call throws NullReferenceException
			/// before After runs, while the record made just before remains.
			/// </summary>
			public CommandResponse Exucecute(int libraryId, int activeGateIndex)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// Integers are joined through their default ToString, so libraryId 12 and index 0
				// appear as "12" and "0" between the fragments.
				string cachedCommand = StringTable.gby(26124) + libraryId + StringTable.gby(26211) + activeGateIndex + StringTable.gby(26221);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(26223)) as SetActiveGateIndexCommand).SetActiveGateIndex(commandManager.Library, libraryId, activeGateIndex, commandManager.CurrentMode);
				// Not reached if the apply call throws, so the mode step runs only for a completed
				// change.
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			/// <summary>
			/// Both integers go through Escape as boxed objects inside one array.
			/// </summary>
			public string GetCommandString(int libraryId, int activeGateIndex)
			{
				return StringTable.gby(26179) + CommandAnalyzer.Escape(new object[2]
				{
					libraryId,
					activeGateIndex
				}) + StringTable.gby(26278);
			}
		}

		/// <summary>
		/// Links a symbol group instance to a library instance, both given as string identifiers.
		/// </summary>
		public class SetActiveSymbolGroupInstanceIDToLibraryCommand : ISchematicSetActiveSymbolGroupInstanceIDToLibraryCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetActiveSymbolGroupInstanceIDToLibraryCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// Same guard, record, apply and After order. ApplySymbolGroupToLibrary receives the
			/// identifiers exactly as given.
			/// </summary>
			public CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// String identifiers are joined without escaping, so any separator characters
				// inside them end up unmarked in the recorded text.
				string cachedCommand = StringTable.gby(26272) + libraryInstanceID + StringTable.gby(26250) + symbolGroupInstanceID + StringTable.gby(26262);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(26259)) as SetActiveSymbolGroupCommand).ApplySymbolGroupToLibrary(commandManager.Library, libraryInstanceID, symbolGroupInstanceID, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID)
			{
				return StringTable.gby(26363) + CommandAnalyzer.Escape(new object[2]
				{
					libraryInstanceID,
					symbolGroupInstanceID
				}) + StringTable.gby(25890);
			}
		}

		/// <summary>
		/// Replaces a symbol from the library by path. Unlike most classes here, it neither records
		/// a command nor calls After.
		/// </summary>
		public class SetActiveSymbolIndexToLibraryCommand : ISchematicSetActiveSymbolIndexToLibraryCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetActiveSymbolIndexToLibraryCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// Past the guard, control goes straight to ReplaceSymbolFromLibrary. Whatever
			/// bookkeeping happens is left to that detail command, and Operated is returned once it
			/// finishes.
			/// </summary>
			public CommandResponse Exucecute(int id, string activeSymbolPath)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25900)) as ReplaceSymbolFromLibraryCommand).ReplaceSymbolFromLibrary(commandManager.Library, id, activeSymbolPath, commandManager.CurrentMode);
				return CommandResponse.Operated;
			}

			/// <summary>
			/// This text form still exists even though Exucecute never records one.
			/// </summary>
			public string GetCommandString(int id, string activeSymbolPath)
			{
				return StringTable.gby(25858) + CommandAnalyzer.Escape(new object[2]
				{
					id,
					activeSymbolPath
				}) + StringTable.gby(25955);
			}
		}

		/// <summary>
		/// The wrapper's name matches the detail command it drives, so the
		/// `global::SetAlignCommand` qualifier in Exucecute is what selects the outer type. An
		/// unqualified name inside this class would resolve to the wrapper itself.
		/// </summary>
		public class SetAlignCommand : ISchematicSetAlignCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetAlignCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// The Align enum is concatenated by ToString, so a defined member appears by name and
			/// an undefined numeric value appears as its number.
			/// </summary>
			public CommandResponse Exucecute(int id, Align align)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				string cachedCommand = StringTable.gby(25965) + id + StringTable.gby(25975) + align + StringTable.gby(25969);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25971)) as global::SetAlignCommand).ApplyAlign(commandManager.Library, id, align, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int id, Align align)
			{
				return StringTable.gby(25978) + CommandAnalyzer.Escape(new object[2]
				{
					id,
					align
				}) + StringTable.gby(25932);
			}
		}

		/// <summary>
		/// Sets the alternate axis symbol path of the object with the given id. The fully qualified
		/// cast again avoids resolving to this wrapper's own name.
		/// </summary>
		public class SetAlternateAxisSymbolPathCommand : ISchematicSetAlternateAxisSymbolPathCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetAlternateAxisSymbolPathCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			public CommandResponse Exucecute(int id, string path)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// The path is joined unescaped, as with the other string arguments recorded in
				// this file.
				string cachedCommand = StringTable.gby(25934) + id + StringTable.gby(26018) + path + StringTable.gby(26031);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(26024)) as global::Renrano.Command.Schematic.DetailCommand.SetAlternateAxisSymbolPathCommand).SetAlternateAxisSymbolPath(commandManager.Library, id, path, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int id, string path)
			{
				return StringTable.gby(25997) + CommandAnalyzer.Escape(new object[2]
				{
					id,
					path
				}) + StringTable.gby(26081);
			}
		}

		/// <summary>
		/// Applies a rotation value to the object with the given id, using the record, apply and
		/// After order.
		/// </summary>
		public class SetAngleCommand : ISchematicSetAngleCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetAngleCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// The angle is a long and is passed on unchanged; no range check or normalising
			/// happens here.
			/// </summary>
			public CommandResponse Exucecute(int id, long angle)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// Worked example: id 5 and angle 90 give fragment(26083) + "5" + fragment(26101) +
				// "90" + fragment(26103).
				string cachedCommand = StringTable.gby(26083) + id + StringTable.gby(26101) + angle + StringTable.gby(26103);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(26097)) as global::SetAngleCommand).ApplyAngle(commandManager.Library, id, angle, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int id, long angle)
			{
				return StringTable.gby(26104) + CommandAnalyzer.Escape(new object[2]
				{
					id,
					angle
				}) + StringTable.gby(26050);
			}
		}

		/// <summary>
		/// Sets an attribute string on one object. The detail command is the global
		/// SetAttributeCommand, chosen through global:: because the wrapper has the same name.
		/// </summary>
		public class SetAttributeCommand : ISchematicSetAttributeCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetAttributeCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// The attribute string goes to ApplyAttributeValue as given, so an empty or null
			/// string is not filtered here.
			/// </summary>
			public CommandResponse Exucecute(int id, string attribute)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				string cachedCommand = StringTable.gby(26060) + id + StringTable.gby(26066) + attribute + StringTable.gby(26079);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(26072)) as global::SetAttributeCommand).ApplyAttributeValue(commandManager.Library, id, attribute, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int id, string attribute)
			{
				return StringTable.gby(25647) + CommandAnalyzer.Escape(new object[2]
				{
					id,
					attribute
				}) + StringTable.gby(25661);
			}
		}

		/// <summary>
		/// Writes an attribute's value onto a library entry through SetSymbolAttributeValueCommand.
		/// </summary>
		public class SetAttributeValueToLibraryCommand : ISchematicSetAttributeValueToLibraryCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetAttributeValueToLibraryCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				// One entry, 3, which matches the three arguments of Exucecute.
				commandOptions = new List<int>
				{
					3
				};
			}

			/// <summary>
			/// Same order as the others: guard, record, apply to commandManager.Library, then
			/// After.
			/// </summary>
			public CommandResponse Exucecute(int libraryId, string attribute, string value)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// Three values sit between four distinct fragments, so attribute and value are
				// told apart in the recorded text by their position only.
				string cachedCommand = StringTable.gby(25663) + libraryId + StringTable.gby(25619) + attribute + StringTable.gby(25628) + value + StringTable.gby(25624);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25701)) as SetSymbolAttributeValueCommand).ApplySymbolAttributeValue(commandManager.Library, libraryId, attribute, value, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int libraryId, string attribute, string value)
			{
				return StringTable.gby(25726) + CommandAnalyzer.Escape(new object[3]
				{
					libraryId,
					attribute,
					value
				}) + StringTable.gby(25682);
			}
		}

		/// <summary>
		/// Shows or hides a named attribute on a library entry via SetAttributeVisibilityCommand2.
		/// </summary>
		public class SetAttributeVisibleToLibraryCommand : ISchematicSetAttributeVisibleToLibraryCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetAttributeVisibleToLibraryCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					3
				};
			}

			/// <summary>
			/// The bool is passed through unchanged; the detail command decides how true and false
			/// affect visibility.
			/// </summary>
			public CommandResponse Exucecute(int libraryId, string attribute, bool visible)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// The explicit ToString calls give the same text as implicit concatenation: "True"
				// or "False" for the bool.
				string cachedCommand = StringTable.gby(25692) + libraryId.ToString() + StringTable.gby(25778) + attribute + StringTable.gby(25791) + visible.ToString() + StringTable.gby(25784);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25786)) as SetAttributeVisibilityCommand2).ApplyAttributeVisibility(commandManager.Library, libraryId, attribute, visible, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int libraryId, string attribute, bool visible)
			{
				return StringTable.gby(25753) + CommandAnalyzer.Escape(new object[3]
				{
					libraryId,
					attribute,
					visible
				}) + StringTable.gby(25855);
			}
		}

		/// <summary>
		/// Toggles the auto-route mode. Exucecute takes no arguments, so commandOptions holds 0.
		/// </summary>
		public class SetAutoRouterModeCommand : ISchematicSetAutoRouterModeCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetAutoRouterModeCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					0
				};
			}

			/// <summary>
			/// Only the guard and the toggle run here, with no record and no After call. Because it
			/// toggles, calling it twice flips the mode back.
			/// </summary>
			public CommandResponse Exucecute()
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25849)) as ToggleAutoRouteModeCommand).ToggleAutoRouteMode(commandManager.Library, commandManager.CurrentMode);
				return CommandResponse.Operated;
			}

			/// <summary>
			/// With no arguments to escape, the text form is a single table fragment.
			/// </summary>
			public string GetCommandString()
			{
				return StringTable.gby(25803);
			}
		}

		/// <summary>
		/// Sets or clears bold on the object with the given id, through the Operation namespace's
		/// SetBoldCommand.
		/// </summary>
		public class SetBoldCommand : ISchematicSetBoldCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetBoldCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// The bool is recorded as "True" or "False" before ApplyBold runs; After follows the
			/// apply call.
			/// </summary>
			public CommandResponse Exucecute(int id, bool bold)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				string cachedCommand = StringTable.gby(25383) + id + StringTable.gby(25390) + bold + StringTable.gby(25384);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25386)) as global::Renrano.Command.Schematic.Operation.SetBoldCommand).ApplyBold(commandManager.Library, id, bold, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int id, bool bold)
			{
				return StringTable.gby(25394) + CommandAnalyzer.Escape(new object[2]
				{
					id,
					bold
				}) + StringTable.gby(25349);
			}
		}

		/// <summary>
		/// Sets the bus lipper direction for the current mode. It takes no object id, so the change
		/// is not tied to one object.
		/// </summary>
		public class SetBusLipperDirectionCommand : ISchematicSetBusLipperDirectionCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetBusLipperDirectionCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					1
				};
			}

			/// <summary>
			/// Records with CommandEntryType.Flash rather than Execute and skips the After call.
			/// Both bus lipper classes share this shape.
			/// </summary>
			public CommandResponse Exucecute(bool isToBottom)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// One argument between two fragments: true gives fragment(25351) + "True" +
				// fragment(25372).
				string cachedCommand = StringTable.gby(25351) + isToBottom + StringTable.gby(25372);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Flash);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25374)) as global::Renrano.Command.Schematic.DetailCommand.SetBusLipperDirectionCommand).SetBusLipperDirection(commandManager.Library, isToBottom, commandManager.CurrentMode);
				return CommandResponse.Operated;
			}

			public string GetCommandString(bool isToBottom)
			{
				return StringTable.gby(25460) + CommandAnalyzer.Escape(new object[1]
				{
					isToBottom
				}) + StringTable.gby(25421);
			}
		}

		/// <summary>
		/// Sets the bus lipper step length. Like the direction command, it records with Flash and
		/// makes no After call.
		/// </summary>
		public class SetBusLipperStepCommand : ISchematicSetBusLipperStepCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetBusLipperStepCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					1
				};
			}

			/// <summary>
			/// The step is passed on unchanged, so zero or negative values are left to
			/// SetBusLipperStep to handle.
			/// </summary>
			public CommandResponse Exucecute(long step)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				// The long is formatted with its default ToString, for example 100 becomes "100".
				string cachedCommand = StringTable.gby(25423) + step + StringTable.gby(25433);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Flash);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25435)) as global::Renrano.Command.Schematic.DetailCommand.SetBusLipperStepCommand).SetBusLipperStep(commandManager.Library, step, commandManager.CurrentMode);
				return CommandResponse.Operated;
			}

			public string GetCommandString(long step)
			{
				return StringTable.gby(25514) + CommandAnalyzer.Escape(new object[1]
				{
					step
				}) + StringTable.gby(25476);
			}
		}

		/// <summary>
		/// Shows or hides the bus rule of the object with the given id, using the record, apply and
		/// After order.
		/// </summary>
		public class SetBusRuleVisibleCommand : ISchematicSetBusRuleVisibleCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetBusRuleVisibleCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// ApplyBusRuleVisible gets the library, id, flag and current mode in that order.
			/// </summary>
			public CommandResponse Exucecute(int id, bool visible)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				string cachedCommand = StringTable.gby(25478) + id + StringTable.gby(25491) + visible + StringTable.gby(25501);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25503)) as global::Renrano.Command.Schematic.Operation.SetBusRuleVisibleCommand).ApplyBusRuleVisible(commandManager.Library, id, visible, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int id, bool visible)
			{
				return StringTable.gby(25577) + CommandAnalyzer.Escape(new object[2]
				{
					id,
					visible
				}) + StringTable.gby(25594);
			}
		}

		/// <summary>
		/// Applies a CircleType value to the object with the given id. The wrapper and the
		/// Operation command share a name, hence the qualified cast.
		/// </summary>
		public class SetCircleTypeCommand : ISchematicSetCircleTypeCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetCircleTypeCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					2
				};
			}

			/// <summary>
			/// As with Align, the enum is recorded by its ToString form.
			/// </summary>
			public CommandResponse Exucecute(int id, CircleType circleType)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				string cachedCommand = StringTable.gby(25540) + id + StringTable.gby(25557) + circleType + StringTable.gby(25559);
				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(cachedCommand, CommandEntryType.Execute);
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25553)) as global::Renrano.Command.Schematic.Operation.SetCircleTypeCommand).ApplyCircleType(commandManager.Library, id, circleType, commandManager.CurrentMode);
				commandManager.CurrentMode.CurrentMode.After();
				return CommandResponse.Operated;
			}

			public string GetCommandString(int id, CircleType circleType)
			{
				return StringTable.gby(25127) + CommandAnalyzer.Escape(new object[2]
				{
					id,
					circleType
				}) + StringTable.gby(25140);
			}
		}

		/// <summary>
		/// Replaces the symbol being created with the gate at the given index. Like the symbol
		/// index and auto-route classes, it neither records nor calls After.
		/// </summary>
		public class SetCreatingLibraryGateCommand : ISchematicSetCreatingLibraryGateCommand
		{
			private SchematicCommandManager commandManager;

			private List<int> commandOptions;

			public SetCreatingLibraryGateCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					1
				};
			}

			/// <summary>
			/// The index goes straight to ReplaceSymbolWithGate with no bounds check in this
			/// method.
			/// </summary>
			public CommandResponse Exucecute(int index)
			{
				if ((int)ApplicationRole.LimitState >= 3)
				{
					return CommandResponse.UnOperated;
				}
				(AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].Create(StringTable.gby(25142)) as global::SetCreatingLibraryGateCommand).ReplaceSymbolWithGate(commandManager.Library, index, commandManager.CurrentMode);
				return CommandResponse.Operated;
			}

			public string GetCommandString(int index)
			{
				return StringTable.gby(25103) + CommandAnalyzer.Escape(new object[1]
				{
					index
				}) + StringTable.gby(25191);
			}
		}

		public partial class SetCreatingObjectsAlignCommand : ISchematicSetCreatingObjectsAlignCommand
		{
			/// <summary>
			/// Set from the constructor argument; read later by the members of this partial class.
			/// </summary>
			private SchematicCommandManager commandManager;

			/// <summary>
			/// Holds 1, which is its single-entry option count.
			/// </summary>
			private List<int> commandOptions;

			/// <summary>
			/// Stores the parent manager and fills the option list; it does nothing else.
			/// </summary>
			public SetCreatingObjectsAlignCommand(SchematicCommandManager parent)
			{
				commandManager = parent;
				commandOptions = new List<int>
				{
					1
				};
			}
		}
	}
}
