/*
 * Adapters that turn schematic-editor requests for rotating, rule checking, saving, searching and
 * selecting into calls on the detail command registered for the current edit type. Each class
 * keeps the SchematicCommandManager it was built with and, on Exucecute, indexes
 * DetailCommandMode.AbstractDetailCommandMode.GetCommandSets() by commandManager.EditType, fetches
 * the command under a CommandIdentifier, casts it to its concrete detail type and passes it the
 * manager's Library and CurrentMode. The rotation and rule-check commands act only when
 * ApplicationRole.LimitState is below ViewerLimit and otherwise report UnOperated; the save,
 * search and select commands have no such check. A few commands first enter a command string with
 * the library's Catetaker, and a few call CurrentMode.CurrentMode.After() once the detail command
 * returns. GetCommandString gives the command's text form, with arguments escaped through
 * CommandAnalyzer for the overloads that take them.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using SelectConnectedNetCommand = Renrano.Command.Schematic.DetailCommand.SelectConnectedNetCommand;

namespace Renrano.Command.Schematic;

partial class SchematicCommands
{
	public partial class RotateCreatingObjectsClockwiseIndividuallyCommand : ISchematicRotateCreatingObjectsClockwiseIndividuallyCommand
	{
		/// <summary>
		/// Rotates the objects being created, clockwise and one by one, by calling
		/// RotateObjectsIndividually on the RotateCreatingClockwiseIndividuallyCommand registered
		/// for the current edit type; nothing is entered with the Catetaker on this path.
		/// </summary>
		public CommandResponse Exucecute()
		{
			// LimitState is compared by enum order: any state ranked below ViewerLimit may edit,
			// while ViewerLimit and anything above it skip the call entirely.
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateCreatingObjectsClockwiseIndividually) as RotateCreatingClockwiseIndividuallyCommand)!).
					RotateObjectsIndividually(commandManager.Library, commandManager.CurrentMode);

				// Operated only means the call was dispatched; the detail call's outcome is not
				// inspected here.
				return CommandResponse.Operated;
			}

			// The caller learns the request was refused; the library and mode are left untouched.
			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			// The same identifier is used as the lookup key in Exucecute, so the text form and the
			// dispatched command agree.
			return CommandIdentifier.RotateCreatingObjectsClockwiseIndividually;
		}
	}

	/// <summary>
	/// Rotates the objects being created individually by calling RotateObjectsSkippingDevices on
	/// the detail RotateCreatingIndividuallyCommand, without a Catetaker entry.
	/// </summary>
	public class RotateCreatingObjectsIndividuallyCommand : ISchematicRotateCreatingObjectsIndividuallyCommand
	{
		/// <summary>
		/// Owner that supplies EditType, Library and CurrentMode; these are read on every
		/// Exucecute, so a change of edit type on the manager changes which command set is used
		/// next time.
		/// </summary>
		private SchematicCommandManager commandManager;

		/// <summary>
		/// State codes fixed at construction; for this command a single 0.
		/// </summary>
		private List<int> stateCodes;

		/// <summary>
		/// parent is stored without a null check; a null parent only shows up on the first
		/// Exucecute, when reading EditType throws NullReferenceException.
		/// </summary>
		public RotateCreatingObjectsIndividuallyCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// The command fetched under RotateCreatingObjectsIndividually must be a
		/// RotateCreatingIndividuallyCommand: with any other type, as yields null and the ! only
		/// silences the compiler warning, so the call throws NullReferenceException.
		/// </summary>
		public CommandResponse Exucecute()
		{
			// Same permission gate as every rotation in this group.
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateCreatingObjectsIndividually) as RotateCreatingIndividuallyCommand)!).
					RotateObjectsSkippingDevices(commandManager.Library, commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.RotateCreatingObjectsIndividually;
		}
	}

	/// <summary>
	/// Rotates the single object with the given id, passing pointX and pointY on to the detail
	/// RotateObject; unlike the group rotations it both records the step with the Catetaker and
	/// notifies the mode afterwards.
	/// </summary>
	public class RotateObjectCommand : ISchematicRotateObjectCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateObjectCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			// Holds 3, where most commands in this group start with 0.
			stateCodes = new List<int> { 3 };
		}

		/// <summary>
		/// global::RotateObjectCommand names the detail type in the global namespace; without
		/// global:: the name would bind to this enclosing class, whose cast would always yield
		/// null. Steps run in a fixed order: Catetaker entry, rotation, then After().
		/// </summary>
		public CommandResponse Exucecute(int id, long pointX, long pointY)
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				// Arguments are appended to the identifier: for id 12, pointX 300 and pointY -40
				// the entry is CommandIdentifier.RotateObject followed by " id=12,300,-40)". It is
				// entered as DataElementModification, while the selection rotations use
				// DataModification.
				string commandStrings = CommandIdentifier.RotateObject +
					" id=" + id.ToString() + "," + pointX.ToString() + "," + pointY.ToString() + ")";

				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandStrings, CommandEntryType.DataElementModification);

				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateObject) as global::RotateObjectCommand)!).
					RotateObject(commandManager.Library, id, pointX, pointY, commandManager.CurrentMode);

				// Called only after RotateObject returns, so the mode's After step runs against
				// the rotated data; a refused call skips it along with the rotation.
				commandManager.CurrentMode.CurrentMode.After();

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString(int id, long pointX, long pointY)
		{
			return CommandIdentifier.SelectObject + CommandAnalyzer.Escape(id, pointX, pointY) + CommandIdentifier.SelectObjectWithoutCheckingVisibility;
		}
	}

	/// <summary>
	/// Rotates the current selection through the detail RotateSelectedObjectsCommand and records
	/// the step with the Catetaker first.
	/// </summary>
	public class RotateSelectedObjectsCommand : ISchematicRotateSelectedObjectsCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateSelectedObjectsCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// The entry is made before RotateSelectedObjects runs, so the Catetaker records the
		/// command ahead of the change it describes.
		/// </summary>
		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{

				// No arguments are needed, since the selection is taken from the library, so the
				// entry text is the bare identifier.
				string commandStrings = CommandIdentifier.RotateSelectedObjectsCommand;

				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandStrings, CommandEntryType.DataModification);

				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateSelectedObjectsCommand) as global::RotateSelectedObjectsCommand)!).
					RotateSelectedObjects(commandManager.Library, commandManager.CurrentMode);

				// No After() call follows on this path, unlike RotateObjectCommand.
				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.RotateSelectedObjectsAutoFitOff;
		}
	}

	/// <summary>
	/// Same selection rotation as RotateSelectedObjectsCommand but through the detail
	/// RotateSelectedAutoFitOffCommand, and with no Catetaker entry.
	/// </summary>
	public class RotateSelectedObjectsAutoFitOffCommand : ISchematicRotateSelectedObjectsAutoFitOffCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateSelectedObjectsAutoFitOffCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// The registered command under RotateSelectedObjectsAutoFitOff must be a
		/// RotateSelectedAutoFitOffCommand, or the cast yields null and the call throws.
		/// </summary>
		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateSelectedObjectsAutoFitOff) as RotateSelectedAutoFitOffCommand)!).
					RotateSelectedObjects(commandManager.Library, commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.RotateSelectedObjectsAutoFitOffIndividually;
		}
	}

	/// <summary>
	/// Rotates each selected object on its own by calling RotateSelectedObjectsIndividually on the
	/// detail RotateSelectedAutoFitOffIndividuallyCommand.
	/// </summary>
	public class RotateSelectedObjectsAutoFitOffIndividuallyCommand : ISchematicRotateSelectedObjectsAutoFitOffIndividuallyCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateSelectedObjectsAutoFitOffIndividuallyCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// Gated like the other rotations; no Catetaker entry and no After() call.
		/// </summary>
		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateSelectedObjectsAutoFitOffIndividually) as RotateSelectedAutoFitOffIndividuallyCommand)!).
					RotateSelectedObjectsIndividually(commandManager.Library, commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			// Matches the identifier used for the lookup in Exucecute.
			return CommandIdentifier.RotateSelectedObjectsAutoFitOffIndividually;
		}
	}

	/// <summary>
	/// Rotates the selection clockwise through the detail RotateSelectedObjectsClockwiseCommand,
	/// entering the step with the Catetaker first as DataModification.
	/// </summary>
	public class RotateSelectedObjectsClockwiseCommand : ISchematicRotateSelectedObjectsClockwiseCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateSelectedObjectsClockwiseCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{

				// One identifier serves as the Catetaker entry, the lookup key and the value of
				// GetCommandString.
				string commandStrings = CommandIdentifier.RotateSelectedObjectsClockwiseCommand;

				((IDataCoreInfo)commandManager.Library).Catetaker.EntryCommand(commandStrings, CommandEntryType.DataModification);

				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateSelectedObjectsClockwiseCommand) as global::RotateSelectedObjectsClockwiseCommand)!).
					RotateSelectedObjectsClockwise(commandManager.Library, commandManager.CurrentMode);

				// As with the counter-clockwise selection rotation, no After() call follows.
				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.RotateSelectedObjectsClockwiseCommand;
		}
	}

	/// <summary>
	/// Clockwise selection rotation through RotateSelectedClockwiseAutoFitOffCommand; unlike
	/// RotateSelectedObjectsClockwiseCommand it makes no Catetaker entry.
	/// </summary>
	public class RotateSelectedObjectsClockwiseAutoFitOffCommand : ISchematicRotateSelectedObjectsClockwiseAutoFitOffCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateSelectedObjectsClockwiseAutoFitOffCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// The cast target must match what the command set holds under
		/// RotateSelectedObjectsClockwiseAutoFitOff.
		/// </summary>
		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateSelectedObjectsClockwiseAutoFitOff) as RotateSelectedClockwiseAutoFitOffCommand)!).
					RotateSelectedObjectsClockwise(commandManager.Library, commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.RotateSelectedObjectsClockwiseAutoFitOffIndividually;
		}
	}

	/// <summary>
	/// Rotates each selected object clockwise on its own by calling
	/// RotateSelectedObjectsClockwiseIndividually on the detail
	/// RotateSelectedClockwiseAutoFitOffIndividuallyCommand.
	/// </summary>
	public class RotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand : ISchematicRotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateSelectedObjectsClockwiseAutoFitOffIndividually) as RotateSelectedClockwiseAutoFitOffIndividuallyCommand)!).
					RotateSelectedObjectsClockwiseIndividually(commandManager.Library, commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			// Matches the identifier used for the lookup in Exucecute.
			return CommandIdentifier.RotateSelectedObjectsClockwiseAutoFitOffIndividually;
		}
	}

	/// <summary>
	/// Dispatches to RotateSelectedObjectsClockwiseGroup on the detail
	/// RotateSelectedClockwiseIndividuallyCommand.
	/// </summary>
	public class RotateSelectedObjectsClockwiseIndividuallyCommand : ISchematicRotateSelectedObjectsClockwiseIndividuallyCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateSelectedObjectsClockwiseIndividuallyCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// Gated by LimitState; no Catetaker entry is made.
		/// </summary>
		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateSelectedObjectsClockwiseIndividually) as RotateSelectedClockwiseIndividuallyCommand)!).
					RotateSelectedObjectsClockwiseGroup(commandManager.Library, commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.RotateSelectedObjectsClockwiseIndividuallyCommand;
		}
	}

	/// <summary>
	/// Dispatches to RotateObjects on the detail RotateCommand registered under
	/// RotateSelectedObjectsIndividually.
	/// </summary>
	public class RotateSelectedObjectsIndividuallyCommand : ISchematicRotateSelectedObjectsIndividuallyCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RotateSelectedObjectsIndividuallyCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// The registered command must be a RotateCommand; otherwise as yields null and the call
		/// throws.
		/// </summary>
		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RotateSelectedObjectsIndividually) as RotateCommand)!).
					RotateObjects(commandManager.Library, commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.RotateSelectedObjectsAutoFitOffIndividuallyCommand;
		}
	}

	/// <summary>
	/// Runs the schematic rule check through the detail RuleCheckCommand, reached with global::
	/// because this class has the same simple name.
	/// </summary>
	public class RuleCheckCommand : ISchematicRuleCheckCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public RuleCheckCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// Shares the rotations' LimitState gate, so a ViewerLimit role gets UnOperated and no
		/// check runs.
		/// </summary>
		public CommandResponse Exucecute()
		{
			if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
			{
				((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.RuleCheck) as global::RuleCheckCommand)!).
					RunRuleCheck(commandManager.Library, commandManager.CurrentMode);

				return CommandResponse.Operated;
			}

			return CommandResponse.UnOperated;
		}

		public string GetCommandString()
		{
			// Matches the identifier used for the lookup in Exucecute.
			return CommandIdentifier.RuleCheck;
		}
	}

	/// <summary>
	/// Saves the document through the detail SaveDocumentCommand.
	/// </summary>
	public class SaveCommand : ISchematicSaveCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SaveCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// There is no LimitState check in this method, so the save is dispatched for ViewerLimit
		/// roles too and the response is always Operated once Save returns.
		/// </summary>
		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.Save) as SaveDocumentCommand)!).
				Save(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.Save;
		}
	}
	/// <summary>
	/// Three save-as forms share one class, and every identifier they look up must map to a
	/// SaveSymbolCommand in the current command set.
	/// </summary>
	public class SaveAsCommand : ISchematicSaveAsCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SaveAsCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			// Holds 0, 1 and 2, the widest list in this group.
			stateCodes = new List<int> { 0, 1, 2 };
		}

		/// <summary>
		/// With no arguments, calls SaveAsNewParts on the command registered under SaveAs.
		/// </summary>
		public CommandResponse Exucecute()
		{
			OperationResult operationResult = (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SaveAs) as SaveSymbolCommand)!.
				SaveAsNewParts(commandManager.Library, commandManager.CurrentMode);

			// Each save-as overload ends by calling After() on the mode once the save returns.
			commandManager.CurrentMode.CurrentMode.After();

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SaveAs;
		}

		/// <summary>
		/// With a path, looks up OverrideSaveAs and calls SaveDocument with that path.
		/// </summary>
		public CommandResponse Exucecute(string path)
		{
			OperationResult operationResult = (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.OverrideSaveAs) as SaveSymbolCommand)!.
				SaveDocument(commandManager.Library, path, commandManager.CurrentMode);

			commandManager.CurrentMode.CurrentMode.After();

			return CommandResponse.Operated;
		}

		/// <summary>
		/// Built from OverrideSaveAs, the path escaped by CommandAnalyzer, and
		/// OverrideSaveAsWithoutLibraryExport, in that order.
		/// </summary>
		public string GetCommandString(string path)
		{
			return CommandIdentifier.OverrideSaveAs + CommandAnalyzer.Escape(path) + CommandIdentifier.OverrideSaveAsWithoutLibraryExport;
		}

		/// <summary>
		/// With a path and a library name, looks up OverrideSaveAsWithLibraryExport and calls
		/// SaveDocumentAs with both.
		/// </summary>
		public CommandResponse Exucecute(string path, string libraryName)
		{
			OperationResult operationResult = (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.OverrideSaveAsWithLibraryExport) as SaveSymbolCommand)!.
				SaveDocumentAs(commandManager.Library, path, libraryName, commandManager.CurrentMode);

			commandManager.CurrentMode.CurrentMode.After();

			return CommandResponse.Operated;
		}

		public string GetCommandString(string path, string libraryName)
		{
			// Both arguments go through a single Escape call, between the two identifiers.
			return CommandIdentifier.OverrideSaveAsWithLibraryExport + CommandAnalyzer.Escape(path, libraryName) + CommandIdentifier.OverrideSaveAsWithLibraryExportInASCII;
		}
	}

	/// <summary>
	/// Reached under the SaveBMP identifier, but the call made is SaveAsPng on a SavePngCommand.
	/// </summary>
	public class SaveBMPCommand : ISchematicSaveBMPCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SaveBMPCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// No LimitState gate; returns Operated once SaveAsPng returns.
		/// </summary>
		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SaveBMP) as SavePngCommand)!).
				SaveAsPng(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SaveBMP;
		}
	}

	/// <summary>
	/// Opens the search dialog; the detail SearchCommand is named by its full namespace because
	/// this class shares its simple name.
	/// </summary>
	public class SearchCommand : ISchematicSearchCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SearchCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// No LimitState gate, and no Catetaker entry or After() call.
		/// </summary>
		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.Search) as global::Renrano.Command.Schematic.Command.Search.SearchCommand)!).
				OpenSearchDialog(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.Search;
		}
	}

	/// <summary>
	/// Runs ExecuteSelect on the detail SelectCommand2 registered under SelectCommand.
	/// </summary>
	public class SelectCommand : ISchematicSelectCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// None of the selection commands below check LimitState, so selection works for every
		/// role.
		/// </summary>
		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectCommand) as SelectCommand2)!).
				ExecuteSelect(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectCommand;
		}
	}

	/// <summary>
	/// Selects everything through the detail SelectAllObjectsCommand, reached with global:: to get
	/// past this class's own name.
	/// </summary>
	public class SelectAllObjectsCommand : ISchematicSelectAllObjectsCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectAllObjectsCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// Dispatches to SelectAll and always reports Operated.
		/// </summary>
		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectAllObjects) as global::SelectAllObjectsCommand)!).
				SelectAll(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectAllObjects;
		}
	}

	/// <summary>
	/// Dispatches to SelectAllSameNetObjects on the detail SelectAllSameNetObjectsCommand.
	/// </summary>
	public class SelectAllSameNetObjectCommand : ISchematicSelectAllSameNetObjectCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectAllSameNetObjectCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectAllSameNetObject) as SelectAllSameNetObjectsCommand)!).
				SelectAllSameNetObjects(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectAllSameNetObject;
		}
	}

	/// <summary>
	/// Dispatches to SelectCycle on the global SelectCycleCommand.
	/// </summary>
	public class SelectCycleCommand : ISchematicSelectCycleCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectCycleCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectCycle) as global::SelectCycleCommand)!).
				SelectCycle(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectCycle;
		}
	}

	/// <summary>
	/// Dispatches to SelectInverseCycle on the detail SelectInverseCommand registered under
	/// SelectInverseCycle.
	/// </summary>
	public class SelectInverseCycleCommand : ISchematicSelectInverseCycleCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectInverseCycleCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectInverseCycle) as SelectInverseCommand)!).
				SelectInverseCycle(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectInverseCycle;
		}
	}

	/// <summary>
	/// Selects one object by id, with an optional flag for the visibility check.
	/// </summary>
	public class SelectObjectCommand : ISchematicSelectObjectCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectObjectCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			// Holds 1 and 2 rather than the usual 0.
			stateCodes = new List<int> { 1, 2 };
		}

		/// <summary>
		/// Looks up SelectObject and calls SelectObjectAt with the id.
		/// </summary>
		public CommandResponse Exucecute(int id)
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectObject) as SelectObjectCommand2)!).
				SelectObjectAt(commandManager.Library, id, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString(int id)
		{
			return CommandIdentifier.SelectObject + CommandAnalyzer.Escape(id) + CommandIdentifier.SelectObjectWithoutCheckingVisibility;
		}

		/// <summary>
		/// Looks up SelectObjectWithoutCheckingVisibility and passes the flag through to
		/// SelectObjectAtWithFlag; both identifiers must map to a SelectObjectCommand2.
		/// </summary>
		public CommandResponse Exucecute(int id, bool withoutCheckingVisibility)
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectObjectWithoutCheckingVisibility) as SelectObjectCommand2)!).
				SelectObjectAtWithFlag(commandManager.Library, id, withoutCheckingVisibility, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString(int id, bool withoutCheckingVisibility)
		{
			// id and flag are escaped together, between the two identifiers.
			return CommandIdentifier.SelectObjectWithoutCheckingVisibility + CommandAnalyzer.Escape(id, withoutCheckingVisibility) + CommandIdentifier.SelectObjectWithoutCheckingVisibilityInASCII;
		}
	}

	/// <summary>
	/// Dispatches to SelectSameAttribute on the global SelectSameAttributeCommand.
	/// </summary>
	public class SelectSameAttributeCommand : ISchematicSelectSameAttributeCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectSameAttributeCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectSameAttribute) as global::SelectSameAttributeCommand)!).
				SelectSameAttribute(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectSameAttribute;
		}
	}

	/// <summary>
	/// Dispatches to SelectSameLibrary on the global SelectSameLibraryCommand.
	/// </summary>
	public class SelectSameLibraryCommand : ISchematicSelectSameLibraryCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectSameLibraryCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectSameLibrary) as global::SelectSameLibraryCommand)!).
				SelectSameLibrary(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectSameLibrary;
		}
	}

	/// <summary>
	/// Dispatches to SelectSamePin on the global SelectSamePinCommand.
	/// </summary>
	public class SelectSamePinCommand : ISchematicSelectSamePinCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectSamePinCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectSamePin) as global::SelectSamePinCommand)!).
				SelectSamePin(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectSamePin;
		}
	}

	/// <summary>
	/// Runs SelectConnectedNetObjects through the SelectConnectedNetCommand alias, which points at
	/// the type in Renrano.Command.Schematic.DetailCommand.
	/// </summary>
	public class SelectSpreadObjectsCommand : ISchematicSelectSpreadObjectsCommand
	{
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SelectSpreadObjectsCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			stateCodes = new List<int> { 0 };
		}

		/// <summary>
		/// The command registered under SelectSpreadObjects must be that aliased type, or the cast
		/// yields null and the call throws.
		/// </summary>
		public CommandResponse Exucecute()
		{
			((DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(CommandIdentifier.SelectSpreadObjects) as SelectConnectedNetCommand)!).
				SelectConnectedNetObjects(commandManager.Library, commandManager.CurrentMode);

			return CommandResponse.Operated;
		}

		public string GetCommandString()
		{
			return CommandIdentifier.SelectSpreadObjects;
		}
	}

	public partial class SetActiveFootPrintToLibraryCommand : ISchematicSetActiveFootPrintToLibraryCommand
	{
		/// <summary>
		/// Owner manager, stored by the constructor in the same way as the other commands.
		/// </summary>
		private SchematicCommandManager commandManager;

		private List<int> stateCodes;

		public SetActiveFootPrintToLibraryCommand(SchematicCommandManager parent)
		{
			commandManager = parent;

			// Starts with 3, like RotateObjectCommand.
			stateCodes = new List<int> { 3 };
		}
	}
}
