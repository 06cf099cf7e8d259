/*
 * Places the objects being moved on a press, but only once the online DRC and temporary-void
 * checks pass. It also steps through a queue of library ID pairs when components are placed one
 * after another. With a project and a schematic name, each press records the placed component's
 * schematic instance ID and drops that pair from the queue. It then either returns to editing that
 * schematic sheet or selects the next PCB object and starts moving it. A queue without a schematic
 * name follows the same steps without the sheet switch; with no queue, the objects are simply
 * pasted as SELECT.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
#nullable enable
#pragma warning restore CS8632
namespace Renrano.Command.PCB.DetailCommand;

internal sealed class MoveObjectMode : PressModeBase
{
	/// <summary>
	/// One shared instance, created on the first GetInstance call.
	/// </summary>
	private static MoveObjectMode? _instance;

	private MoveObjectMode()
	{
	}

	public static MoveObjectMode GetInstance()
	{
		if (_instance == null)
		{
			_instance = new MoveObjectMode();
		}
		return _instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore view_, int intX_, int intY_, DetailCommandModeManager mode_)
	{
		PCBEnvironment environment = view_.Environment;
		// Cleared before the checks; it is set again below only when another object is queued.
		environment.PreviousObjectDraw = -1;
		// A true result from Check ends the press with only a refresh, so nothing is pasted.
		bool flag = new OnlineDRC(view_).Check();
		if (flag)
		{
			view_.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.FAILED;
		}
		if (RectangleCutoutCommand2.ConflictsWithTempVoids(view_))
		{
			view_.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.FAILED;
		}
		string schematicName = view_.Environment.TempEnv.SchematicName;
		if (view_.ParentProject != null && !string.IsNullOrEmpty(schematicName))
		{
			List<TemporaryEnvironment.IDPair> libraryIDPairs = view_.Environment.TempEnv.LibraryIDPairs;
			MoveObjectCommand.Instance.PasteMovingObjects(view_, PCBDetailCmdExecuteType.MOVE_OBJECT, mode_);
			// Example: with queue [A, B], this press places A and leaves [B], and B is then
			// selected and moved. The next press places B, empties the queue and opens the
			// schematic sheet.
			TemporaryEnvironment.IDPair placedPair = libraryIDPairs.First();
			view_.ParentProject.ProjectEnvironment.PlacedComponentInstanceIDs.Add(placedPair.SchLibraryInstanceID);
			libraryIDPairs.Remove(placedPair);
			if (libraryIDPairs.Count == 0)
			{
				view_.CommandManager.Commands.Select.Exucecute();
				view_.ParentProject.Commands.EditSheet.Exucecute(schematicName);
			}
			else
			{
				using (view_.CreateSection_SheetMultiEntryCommand())
				{
					TemporaryEnvironment.IDPair nextPair = libraryIDPairs.First();
					// The cursor position is saved before the select and move commands and
					// restored after them.
					Point cursorPosition = Cursor.Position;
					view_.Environment.PreviousObjectDraw = nextPair.PCBID;
					view_.CommandManager.Commands.Select.Exucecute();
					// Within this scope, selecting the next object ignores the PCB select-filter
					// configuration.
					using (PCBSelectFilterConfig.CreateSectionIgnoreFilter())
					{
						((IPCBCommandsExpansion)view_.CommandManager.Commands).SelectObjects.Exucecute(true, false, new int[] { nextPair.PCBID });
						view_.CommandManager.Commands.MoveSelectedObjects.Exucecute(true);
						// Execute3 receives this press's coordinates and the same mode manager.
						MoveObjectMode2.GetInstance().Execute3(view_, intX_, intY_, mode_);
					}
					Cursor.Position = cursorPosition;
					// The queue and sheet name are written back after the commands above, so the
					// next press sees the shortened queue and the same sheet.
					view_.Environment.TempEnv.LibraryIDPairs = libraryIDPairs;
					view_.Environment.TempEnv.SchematicName = schematicName;
				}
			}
		}
		else if (view_.Environment.TempEnv.LibraryIDPairs != null)
		{
			List<TemporaryEnvironment.IDPair> libraryIDPairs2 = view_.Environment.TempEnv.LibraryIDPairs;
			MoveObjectCommand.Instance.PasteMovingObjects(view_, PCBDetailCmdExecuteType.MOVE_OBJECT, mode_);
			TemporaryEnvironment.IDPair placedPair2 = libraryIDPairs2.First();
			// ParentProject may be null in this branch.
			view_.ParentProject?.ProjectEnvironment.PlacedComponentInstanceIDs.Add(placedPair2.SchLibraryInstanceID);
			libraryIDPairs2.Remove(placedPair2);
			if (libraryIDPairs2.IsEmpty())
			{
				view_.CommandManager.Commands.Select.Exucecute();
			}
			else
			{
				using (view_.CreateSection_SheetMultiEntryCommand())
				{
					TemporaryEnvironment.IDPair nextPair2 = libraryIDPairs2.First();
					view_.Environment.PreviousObjectDraw = nextPair2.PCBID;
					view_.CommandManager.Commands.Select.Exucecute();
					((IPCBCommandsExpansion)view_.CommandManager.Commands).SelectObjects.Exucecute(true, false, new int[] { nextPair2.PCBID });
					Point cursorPosition2 = Cursor.Position;
					view_.CommandManager.Commands.MoveSelectedObjects.Exucecute(true);
					MoveObjectMode2.GetInstance().Execute3(view_, intX_, intY_, mode_);
					Cursor.Position = cursorPosition2;
					view_.Environment.TempEnv.LibraryIDPairs = libraryIDPairs2;
					view_.Environment.TempEnv.SchematicName = schematicName;
				}
			}
		}
		else
		{
			// With no queue, the moving objects are pasted under the SELECT execute type.
			MoveObjectCommand.Instance.PasteMovingObjects(view_, PCBDetailCmdExecuteType.SELECT, mode_);
		}
		view_.CommandManager.Commands.Refresh.Exucecute();
		// Every path returns OperationResult.FAILED.
		return OperationResult.FAILED;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.MOVE_OBJECT;
}
