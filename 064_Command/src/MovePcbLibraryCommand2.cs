/*
 * Switches from a schematic to its linked PCB and starts moving the footprints that match the
 * symbols the user chose. Handle gathers symbol IDs either from a click pick or from a drag
 * rectangle sorted along the drag direction. It maps each symbol to exactly one footprint and
 * stops if any symbol lacks a unique match. MoveToPcb then drops locked footprints and opens the
 * PCB editor. On a one-shot timer it selects and starts moving the first footprint, and stores the
 * whole pair list and the schematic name in the PCB's temporary environment.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Wpf;
using Cursor = System.Windows.Forms.Cursor;
using FootPrint = Renrano.Data.PCB.FootPrint;
using IDPair = Renrano.Data.PCB.TemporaryEnvironment.IDPair;
using OneTimer = Renrano.Utility.OneTimer;

internal sealed class MovePcbLibraryCommand2 : FreeLineHandlerBase
{
	public override DetailCmdExecuteType CommandType
	{
		get
		{
			return DetailCmdExecuteType.MOVE_PCBLIBRARY;
		}
	}

	public static MovePcbLibraryCommand2 Instance()
	{
		if (MovePcbLibraryCommand2.instance == null)
		{
			MovePcbLibraryCommand2.instance = new MovePcbLibraryCommand2();
		}
		return MovePcbLibraryCommand2.instance;
	}

	private MovePcbLibraryCommand2()
	{
	}

	public override OperationResult Handle(IDataCore dataCore, int x, int y, DetailCommandModeManager manager)
	{
		// Without a parent project there is no EditPCB command to reach, so the input is IGNORED.
		if (dataCore.ParentProject == null)
		{
			return OperationResult.IGNORED;
		}
		IPCBDataCore pcbCore = dataCore.DocConfig.TempEnv.TargetPCB as IPCBDataCore;
		// The PCB's symbol objects are cast to FootPrint once up front, so every schematic symbol
		// is matched against the same list.
		List<FootPrint> footPrints = new List<FootPrint>();
		foreach (int footPrintID in pcbCore.DataManager.Objects.SymbolIDs)
		{
			footPrints.Add(pcbCore.DataManager.Objects[footPrintID] as FootPrint);
		}
		PointL logicPoint = dataCore.GetLogicPoint(new Point(x, y));
		long logicX = logicPoint.X;
		long logicY = logicPoint.Y;
		List<int> symbolIDs;
		// A click, or a drag that ends at its start in logic coordinates, is handled as a pick at
		// the screen point; any other drag defines a selection rectangle.
		if (!dataCore.DocConfig.IsLeftMouseDown || (dataCore.DocConfig.LeftMouseDownDuPoint.X == logicX && dataCore.DocConfig.LeftMouseDownDuPoint.Y == logicY))
		{
			symbolIDs = this.GetPickedIDs(dataCore, x, y);
		}
		else
		{
			symbolIDs = new List<int>();
			long left = dataCore.DocConfig.LeftMouseDownDuPoint.X;
			long top = dataCore.DocConfig.LeftMouseDownDuPoint.Y;
			long right = logicX;
			long bottom = logicY;
			// The signed drag vector is kept before normalising so the sort can follow the drag
			// direction. For example, pressing at (100,50) and releasing at (40,60) gives dragX
			// -60 and dragY 10, and a rectangle with left 40, top 50, width 60 and height 10.
			long dragX = right - left;
			long dragY = bottom - top;
			if (left > right)
			{
				long swap = left;
				left = right;
				right = swap;
			}
			if (top > bottom)
			{
				long swap = top;
				top = bottom;
				bottom = swap;
			}
			RectangleL rectangle = new RectangleL(left, top, right - left, bottom - top);
			foreach (int objectID in dataCore.DataManager.Objects.SymbolIDs)
			{
				// Hit testing uses SELECT_BOUNDS, while the comparer below orders by BOUNDS.
				if (RectangleLClass_.IsHit(dataCore.DataManager.Objects[objectID].GetArea(AbstractData.AreaStates.SELECT_BOUNDS), rectangle))
				{
					symbolIDs.Add(objectID);
				}
			}
			symbolIDs.Sort(this.CreateComparer(dataCore, dragX, dragY));
		}
		// The press state is released only after the drag start has been read from DocConfig.
		ReleaseLeftMouseCommand.GetInstance().Execute(dataCore);
		if (symbolIDs != null && symbolIDs.Count > 0)
		{
			List<IDPair> pairs = new List<IDPair>();
			bool allFound = true;
			foreach (int symbolID in symbolIDs)
			{
				// IDs no longer present and objects that are not symbols are skipped, whereas a
				// single symbol without a unique footprint abandons the whole move.
				if (!dataCore.DataManager.Objects.AllObjectsContainsKey(symbolID))
				{
					continue;
				}
				Symbol symbol = dataCore.DataManager.Objects[symbolID] as Symbol;
				if (symbol == null)
				{
					continue;
				}
				FootPrint footPrint = this.FindFootPrint(footPrints, symbol);
				if (footPrint == null)
				{
					allFound = false;
					break;
				}
				// A symbol without a parent library contributes an empty instance ID to its pair.
				string instanceID = (symbol.ParentLibrary != null) ? symbol.ParentLibrary.InstanceID : string.Empty;
				pairs.Add(new IDPair(instanceID, footPrint.ID));
			}
			if (allFound && pairs.Count > 0)
			{
				this.MoveToPcb(dataCore, pcbCore, pairs);
			}
		}
		ViewRefreshCommand.GetInstance().Execute(dataCore);
		return OperationResult.NOT_OPERATION;
	}

	private void MoveToPcb(IDataCore dataCore, IPCBDataCore pcbCore, List<IDPair> libraryPairs)
	{
		// RemoveLockedPairs edits the list in place, so the pairs later stored in TempEnv hold
		// only unlocked footprints.
		if (!this.RemoveLockedPairs(pcbCore, libraryPairs))
		{
			return;
		}
		IDPair pairToMove = libraryPairs.First();
		dataCore.ParentProject.Commands.EditPCB.Exucecute(pcbCore.DoucmentName);
		// After the PCB editor is opened, the timer saves the cursor position and restores it once
		// the select and move commands have run. It then replays the last schematic mouse point as
		// a PCB MouseMove.
		new OneTimer().SetAndStart(new Action(() =>
		{
			Point cursorPosition = Cursor.Position;
			Point mousePoint = dataCore.DocConfig.OldMousePoint;
			pcbCore.Environment.PreviousObjectDraw = pairToMove.PCBID;
			// The filter scope ends with the block, so it covers only the select and start-move
			// commands.
			using (PCBSelectFilterConfig.CreateSectionIgnoreFilter())
			{
				pcbCore.CommandManager.Commands.Select.Exucecute();
				((IPCBCommandsExpansion)pcbCore.CommandManager.Commands).SelectObjects.Exucecute(new int[] { pairToMove.PCBID });
				pcbCore.CommandManager.Commands.MoveSelectedObjects.Exucecute(true);
			}
			pcbCore.Environment.TempEnv.LibraryIDPairs = libraryPairs;
			pcbCore.Environment.TempEnv.SchematicName = dataCore.DocumentName;
			Cursor.Position = cursorPosition;
			pcbCore.CommandManager.Commands.MouseMove.Exucecute(mousePoint.X, mousePoint.Y);
		}));
	}

	private bool IsLocked(IPCBDataCore pcbCore, int id)
	{
		// An ID that does not resolve to a FootPrint counts as unlocked.
		FootPrint footPrint = pcbCore.DataManager.Objects[id] as FootPrint;
		if (footPrint == null)
		{
			return false;
		}
		return footPrint.SharedIsLocked;
	}

	private bool RemoveLockedPairs(IPCBDataCore pcbCore, List<IDPair> pairs)
	{
		List<IDPair> unlockedPairs = pairs.Where(pair => !this.IsLocked(pcbCore, pair.PCBID)).ToList();
		pairs.Clear();
		pairs.AddRange(unlockedPairs);
		// If every footprint is locked, a warning is sent and the move does not start.
		if (pairs.Count == 0)
		{
			MessengerResources.DocumentSearvice.Send<DocumentAlertMessage>(new DocumentAlertMessage(Renrano_.Message(LM.Message.Mes_MovePCBLibraryWarningMessage1), DocumentAlertMessage.AlertType.Warning));
			return false;
		}
		return true;
	}

	private LambdaComparer<int> CreateComparer(IDataCore dataCore, long dragX, long dragY)
	{
		return new LambdaComparer<int>((first, second) =>
		{
			RectangleLClass firstArea = dataCore.DataManager.Objects[first].GetArea(AbstractData.AreaStates.BOUNDS);
			RectangleLClass secondArea = dataCore.DataManager.Objects[second].GetArea(AbstractData.AreaStates.BOUNDS);
			// Each axis compares left or top edges, reversed when the drag on that axis is
			// negative. The axis with the larger drag decides first and the other breaks ties, and
			// equal magnitudes favour Y. With dragX -60 and dragY 10, X decides and objects sort
			// right to left.
			int compareX = (dragX >= 0L) ? firstArea.X.CompareTo(secondArea.X) : secondArea.X.CompareTo(firstArea.X);
			int compareY = (dragY >= 0L) ? firstArea.Y.CompareTo(secondArea.Y) : secondArea.Y.CompareTo(firstArea.Y);
			if (Math.Abs(dragX) <= Math.Abs(dragY))
			{
				return (compareY != 0) ? compareY : compareX;
			}
			return (compareX != 0) ? compareX : compareY;
		});
	}

	private List<int> GetPickedIDs(IDataCore dataCore, int x, int y)
	{
		// The pick runs with the schematic section filter ignored until the list is returned.
		using (SchematicSelectFilterConfig.CreateSectionIgnoreFilter())
		{
			return dataCore.ActiveDocument.GetPicIDs(dataCore.SchematicEnvironment, dataCore.DataManager, dataCore.TempDataManager, x, y, false);
		}
	}

	private FootPrint FindFootPrint(List<FootPrint> footPrints, Symbol symbol)
	{
		// Matching first uses a non-empty library instance ID, then falls back to comparing
		// SharedReference with footprint references. In either pass a second match sends a
		// duplicate warning and returns null. No match sends a not-found warning. Either null
		// result makes Handle abandon the move.
		string instanceID = (symbol.ParentLibrary != null) ? symbol.ParentLibrary.InstanceID : string.Empty;
		FootPrint found = null;
		foreach (FootPrint footPrint in footPrints)
		{
			if (footPrint.InstanceID == instanceID && !string.IsNullOrEmpty(instanceID))
			{
				if (found != null)
				{
					MessengerResources.DocumentSearvice.Send<DocumentAlertMessage>(new DocumentAlertMessage(String_.F(Renrano_.Message(LM.Message.Mes_FoundSameComponentsAtPCB), new object[] { symbol.Reference }), DocumentAlertMessage.AlertType.Warning));
					return null;
				}
				found = footPrint;
			}
		}
		if (found == null)
		{
			string reference = symbol.SharedReference;
			foreach (FootPrint footPrint in footPrints)
			{
				if (footPrint.Reference == reference)
				{
					if (found != null)
					{
						MessengerResources.DocumentSearvice.Send<DocumentAlertMessage>(new DocumentAlertMessage(String_.F(Renrano_.Message(LM.Message.Mes_FoundSameComponentsAtPCB), new object[] { symbol.Reference }), DocumentAlertMessage.AlertType.Warning));
						return null;
					}
					found = footPrint;
				}
			}
		}
		if (found == null)
		{
			MessengerResources.DocumentSearvice.Send<DocumentAlertMessage>(new DocumentAlertMessage(String_.F(Renrano_.Message(LM.Message.Mes_NotFoundComponentAtPCB), new object[] { symbol.Reference }), DocumentAlertMessage.AlertType.Warning));
		}
		return found;
	}

	private static MovePcbLibraryCommand2 instance;
}
