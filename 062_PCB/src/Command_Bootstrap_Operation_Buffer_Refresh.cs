/*
 * Performs undo or redo while keeping net data consistent. RefreshNetHistory snapshots the
 * affected ids and removes those objects from NetMap.RecalcNetName. It then steps the history and
 * adds the same ids back, all within one change section, collecting the net names involved.
 * Afterwards it may recalculate teardrops for those nets, rebuilds ratsnest lines, leaves certain
 * copper-editing modes through Select, optionally calls DoMakeReady, redraws dimension shapes and
 * refreshes the view. UndoCommand2 reaches it only outside Move mode, in PCB creating mode and
 * when undo is possible. SolidDrawingCommand brings forward and refreshes the solid document for
 * this PCB, or asks the parent window to create one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// <c>Undo</c> のためのコマンドです。
/// </summary>
internal sealed class UndoCommand2 : OperationCommand
{
	public static void RefreshNetHistory(IPCBDataCore window, bool isUndo, bool buildComplete = true)
	{
		// A set, so each net is collected once even when several targets share it, and teardrop
		// recalculation runs at most once per net.
		HashSet<string> hashSet = new HashSet<string>();
		// The removal pass, the history step and the re-add pass share one change section, which
		// is closed before the teardrop and ratsnest work below.
		using ((window.DataManager.Objects as DataDictionary).UndoRedoing.CreateSection_Change(true))
		{
			if (isUndo)
			{
				// The ids are copied into an array before Undo, because both passes and the
				// Contains checks must use the same list taken before history changes.
				int[] array = window.History.TargetIds.ToArray();
				foreach (int num in array)
				{
					// Ids not in the dictionary at this moment are skipped; the pass after Undo
					// checks again, so an object that exists only after the step is still added
					// there.
					if (!window.DataManager.Objects.AllObjectsContainsKey(num))
					{
						continue;
					}
					AbstractData abstractData = window.DataManager.Objects[num];
					window.NetMap.RecalcNetName.Remove(abstractData);
					// TEXT, LINE, Arc and Dimension items add no net name. Copper also handles its
					// shared inner objects, and every other type adds its own net name.
					switch (abstractData.ItemType.ToBitType())
					{
					case PCBItemType.BitType.TEXT:
					case PCBItemType.BitType.LINE:
					case PCBItemType.BitType.Arc:
					case PCBItemType.BitType.Dimension:
						continue;
					case PCBItemType.BitType.Copper:
						foreach (AbstractData @object in abstractData.SharedInnerObjects.Objects)
						{
							// Inner objects that are themselves targets are skipped here, since
							// their own loop entry handles them.
							if (!array.Contains(@object.ID))
							{
								window.NetMap.RecalcNetName.Remove(@object);
								// In the undo branch the net name collected for an inner object is
								// the owning copper's, not the inner object's.
								if (abstractData.SharedNetName.IsPresent())
								{
									hashSet.Add(abstractData.SharedNetName);
								}
							}
						}
						continue;
					}
					if (abstractData.SharedNetName.IsPresent())
					{
						hashSet.Add(abstractData.SharedNetName);
					}
				}
				// The history step sits between the two passes, so objects leave RecalcNetName in
				// their old state and come back in their restored state.
				window.History.Undo();
				// Second pass over the same snapshot, re-adding each surviving object, and any
				// non-target inner objects of copper, to RecalcNetName.
				foreach (int num2 in array)
				{
					if (!window.DataManager.Objects.AllObjectsContainsKey(num2))
					{
						continue;
					}
					AbstractData abstractData2 = window.DataManager.Objects[num2];
					window.NetMap.RecalcNetName.Add(abstractData2);
					switch (abstractData2.ItemType.ToBitType())
					{
					case PCBItemType.BitType.TEXT:
					case PCBItemType.BitType.LINE:
					case PCBItemType.BitType.Arc:
					case PCBItemType.BitType.Dimension:
						continue;
					case PCBItemType.BitType.Copper:
						foreach (AbstractData object2 in abstractData2.SharedInnerObjects.Objects)
						{
							if (!array.Contains(object2.ID))
							{
								window.NetMap.RecalcNetName.Add(object2);
								if (abstractData2.SharedNetName.IsPresent())
								{
									hashSet.Add(abstractData2.SharedNetName);
								}
							}
						}
						continue;
					}
					if (abstractData2.SharedNetName.IsPresent())
					{
						hashSet.Add(abstractData2.SharedNetName);
					}
				}
			}
			else
			{
				// Redo mirrors the undo branch but walks RedoTargetIds and then calls Redo.
				int[] array4 = window.History.RedoTargetIds.ToArray();
				foreach (int num3 in array4)
				{
					if (!window.DataManager.Objects.AllObjectsContainsKey(num3))
					{
						continue;
					}
					AbstractData abstractData3 = window.DataManager.Objects[num3];
					window.NetMap.RecalcNetName.Remove(abstractData3);
					switch (abstractData3.ItemType.ToBitType())
					{
					case PCBItemType.BitType.TEXT:
					case PCBItemType.BitType.LINE:
					case PCBItemType.BitType.Arc:
					case PCBItemType.BitType.Dimension:
						continue;
					case PCBItemType.BitType.Copper:
						foreach (AbstractData object3 in abstractData3.SharedInnerObjects.Objects)
						{
							if (!array4.Contains(object3.ID))
							{
								window.NetMap.RecalcNetName.Remove(object3);
								// In the redo branch the inner object's own net name is collected.
								if (object3.SharedNetName.IsPresent())
								{
									hashSet.Add(object3.SharedNetName);
								}
							}
						}
						continue;
					}
					if (abstractData3.SharedNetName.IsPresent())
					{
						hashSet.Add(abstractData3.SharedNetName);
					}
				}
				window.History.Redo();
				foreach (int num4 in array4)
				{
					if (!window.DataManager.Objects.AllObjectsContainsKey(num4))
					{
						continue;
					}
					AbstractData abstractData4 = window.DataManager.Objects[num4];
					window.NetMap.RecalcNetName.Add(abstractData4);
					// Here the listed non-net types break out of the switch and other types fall
					// to the default case, which gives the same result as the continue form above.
					switch (abstractData4.ItemType.ToBitType())
					{
					case PCBItemType.BitType.Dimension:
					case PCBItemType.BitType.TEXT:
					case PCBItemType.BitType.LINE:
					case PCBItemType.BitType.Arc:
						break;
					case PCBItemType.BitType.Copper:
						foreach (AbstractData object4 in abstractData4.SharedInnerObjects.Objects)
						{
							if (!array4.Contains(object4.ID))
							{
								window.NetMap.RecalcNetName.Add(object4);
								if (object4.SharedNetName.IsPresent())
								{
									hashSet.Add(object4.SharedNetName);
								}
							}
						}
						break;
					default:
						{
							if (abstractData4.SharedNetName.IsPresent())
							{
								hashSet.Add(abstractData4.SharedNetName);
							}
							break;
						}
					}
				}
			}
		}
		// Teardrops are recalculated per collected net only when DisabledTaperHistory is set, and
		// only after the change section has closed.
		if (window.History.DisabledTaperHistory)
		{
			foreach (string item in hashSet)
			{
				TearDropCommand.RecalcNetTearDrop(window, item);
			}
		}
		// Both ratsnest updates run inside a single sheet multi-entry section.
		using (window.CreateSection_SheetMultiEntryCommand())
		{
			UpdateRatsCommand.Instance.UpdateAllRats(window);
			UpdateRatsCommand.Instance.RecalcTargetForPasteMode(window);
		}
		// In these three copper-editing modes the manager is switched back through the Select
		// command.
		if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE || window.CommandManager.CurrentType == PCBDetailCmdExecuteType.SPLIT_COPPER || window.CommandManager.CurrentType == PCBDetailCmdExecuteType.DELETE_INNERCOPPER)
		{
			window.CommandManager.Commands.Select.Exucecute();
		}
		// buildComplete defaults to true; passing false skips DoMakeReady, but the dimension and
		// view refresh below still run.
		if (buildComplete)
		{
			window.CommandManager.DoMakeReady();
		}
		// Every dimension shape is redrawn, not only those among the targets.
		foreach (AbstractData allDimensionShape in window.DataManager.Objects.AllDimensionShapes)
		{
			allDimensionShape.RefreshDrawData();
		}
		window.CommandManager.Commands.Refresh.Exucecute();
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Only a call with no parameters reaches UndoIfPossible; any parameter makes it fail.
		return anal.Parameters.Count switch
		{
			0 => UndoIfPossible(window, mgr), 
			_ => OperationResult.Failed, 
		};
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count != 0)
		{
			return false;
		}
		window.CommandManager.Commands.Undo.Exucecute();
		return true;
	}

	/// <summary>バッファ操作を実行します。</summary>
	/// <param name="window">ターゲットとなる<see cref="T:Renrano.Interface.Manager.IPCBDataCore" />。</param>
	/// <param name="mgr">有効な<see cref="T:Renrano.Command.PCB.CommandMode.DetailCommandModeManager" />。</param>
	/// <returns>処理の結果。</returns>
	public OperationResult UndoIfPossible(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		PCBDetailCmdExecuteType.BitType bitType = mgr.CurrentType.ToBitType();
		// Undo runs only when all three hold: the current mode is not Move, the environment is in
		// PCB creating mode, and history reports CanUndo.
		if (bitType != PCBDetailCmdExecuteType.BitType.Move && window.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.PCB && window.History.CanUndo)
		{
			RefreshNetHistory(window, true, true);
		}
		return OperationResult.Failed;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Memento entry type for the zero-parameter form, Normal otherwise.
		return anal.Parameters.Count switch
		{
			0 => CommandEntryType.Memento, 
			_ => CommandEntryType.Normal, 
		};
	}

	public override string ToString()
	{
		return StringTable.GetString(51446);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
/// <summary>
/// ソリッド描画ドキュメントを表示するためのコマンドです。
/// </summary>
internal sealed class SolidDrawingCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return anal.Parameters.Count switch
		{
			0 => ActivateSolidDocument(window, mgr), 
			_ => OperationResult.Failed, 
		};
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count != 0)
		{
			return false;
		}
		window.CommandManager.Commands.RenderingPCBDocument.Exucecute();
		return true;
	}

	public OperationResult ActivateSolidDocument(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		var id = window.PCBID;
		// Picks the first open ISolidDrawingDocument whose PcbDataCoreId equals this window's
		// PCBID.
		ISolidDrawingDocument solidDocument = window.ParentWindow.DocumentManager.Documents.OfType<ISolidDrawingDocument>().Where((ISolidDrawingDocument p) => p.PcbDataCoreId == id).FirstOrDefault();
		if (solidDocument != null)
		{
			window.ParentWindow.ActivateDocument(solidDocument);
			solidDocument.Refresh();
			return OperationResult.Success;
		}
		// With no matching document, the parent window's CreateSolid command is run; Success is
		// returned in both cases.
		window.ParentWindow.Commands.CreateSolid.Exucecute();
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		_ = anal.Parameters.Count;
		return CommandEntryType.Normal;
	}

	public override string ToString()
	{
		return StringTable.GetString(51441);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
