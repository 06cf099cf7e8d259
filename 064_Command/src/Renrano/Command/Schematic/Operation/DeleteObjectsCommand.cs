/*
 * Deletes schematic objects by ID and then repairs the nets they touched. Execute and
 * ExecuteAtUnitConsideration parse a transform flag, a block-category flag and a list of IDs, then
 * call DeleteObjects. Inside one sheet multi-entry section, DeleteObjects removes the connected
 * wires, filters and detaches each object, and removes it with history. When a lone junction goes,
 * the four wires that met there are merged into two. When the transform flag is set and the
 * caretaker is idle, RefreshNetsAfterDelete refreshes the affected nets, adjusts wires at bus ends
 * and rechecks pin connections. Libraries are garbage-collected when a symbol or device block is
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Calc;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Command.Schematic.Operation
{
	internal sealed class DeleteObjectsCommand : OperationCommand
	{
		/// <summary>
		/// Collects the nets touched by the deleted objects and notes whether any pin, pin point,
		/// bus or signal wire was among them. Only those four kinds set hasTransform and so trigger
		/// the final pin-point connection check.
		/// </summary>
		private void RefreshNetsAfterDelete(IDataCore dataCore, IEnumerable<AbstractData> objects)
		{
			var hasTransform = false;
			HashSet<string> netNames = new HashSet<string>();
			foreach (var objectBase in objects)
			{
				switch (objectBase.ObjectType.ToBitType())
				{
					case ItemType.BitType.PinItem:
						hasTransform = true;
						break;
					case ItemType.BitType.PinPointItem:
						netNames.Add(objectBase.SharedNetName);
						hasTransform = true;
						break;
					case ItemType.BitType.BusItem:
						hasTransform = true;
						// A deleted bus contributes no net name itself; instead, diagonal wires
						// that end on its free ends are straightened first.
						AdjustWiresAtBusEnds(dataCore, objectBase as Bus);
						break;
					case ItemType.BitType.SignalWireItem:
						netNames.Add(objectBase.SharedNetName);
						hasTransform = true;
						break;
					case ItemType.BitType.BusLine:
					case ItemType.BitType.JunctionItem:
						netNames.Add(objectBase.SharedNetName);
						break;
					default:
						// Any other object contributes the net names of its inner objects, if it
						// has any.
						if (objectBase.SharedInnerObjects != null)
						{
							netNames.AddRange(objectBase.SharedInnerObjects.NetNames);
						}
						break;
				}
			}
			// Objects without a net supply an empty name, and it is dropped here so that no
			// refresh is made for it.
			netNames.Remove(string.Empty);
			var dataLogic = (NetNameLogic)a_NetNameLogic(dataCore);
			// All refreshes and the bus optimisation share one cached-net-points section; deleting
			// only a junction refreshes its net but skips the pin check.
			using (dataLogic.CreateSection_CachedNetPoints())
			{
				foreach (var netName in netNames)
				{
					dataLogic.RefreshNetNames(netName, true, true);
				}
				NetLogic.Instance.OptimizeBus(dataCore);
			}
			if (hasTransform)
			{
				PinPointCheck.Instance.CheckPinPointConnection(dataCore);
			}
		}

		/// <summary>
		/// Returns the logic as object; callers cast it to NetNameLogic, which throws
		/// InvalidCastException if it is some other type.
		/// </summary>
		private static object a_NetNameLogic(IDataCore dataCore)
		{
			return dataCore.NetNameLogic;
		}

		/// <summary>
		/// Straightens diagonal signal wires that end on an end of the deleted bus that no other
		/// bus shares. As an example, with verticalFlag set, a wire from (0,0) to (10,5) starting
		/// on such an end gets its start moved to (10,0), so it runs straight from (10,0) to
		/// (10,5).
		/// </summary>
		private void AdjustWiresAtBusEnds(IDataCore dataCore, Bus bus)
		{
			// verticalFlag is true when the bus's X coordinates differ, and it chooses which
			// coordinate of the wire's free end is kept.
			bool isVertical = bus.StartX != bus.EndX;
			bool verticalFlag = isVertical;

			var busStartPoi = bus.GetStartPoint();
			var busEndPoi = bus.GetEndPoint();

			bool startFlag = true, endFlag = true;
			// An end stays eligible only if no bus in the list starts or ends at the same point;
			// once cleared, that end is not tested again.
			foreach (int key in dataCore.DataManager.Objects.BusIDs)
			{
				Bus other = dataCore.DataManager.Objects[key] as Bus;

				if (startFlag)
				{
					if(busStartPoi == other.GetStartPoint() || busStartPoi == other.GetEndPoint())
					{
						startFlag = false;
					}
					
				}

				if (endFlag)
				{
					if (busEndPoi == other.GetStartPoint() || busEndPoi == other.GetEndPoint())
					{
						endFlag = false;
					}
				}
			}

			List<string> optimizenet = new List<string>();

			foreach (var key in dataCore.DataManager.Objects.SignalWireIDs)
			{
				var sig = dataCore.DataManager.Objects[key] as SignalWire;
				// Only wires whose X and Y coordinates both differ are adjusted; straight wires
				// are left as they are.
				if (sig.SharedStartPointX != sig.SharedEndPointX &&
					sig.SharedStartPointY != sig.SharedEndPointY)
				{
					var sigstart = sig.GetStartPoint();
					var sigend = sig.GetEndPoint();

					if ((startFlag && busStartPoi == sigstart) ||
						(endFlag && busEndPoi == sigstart))
					{
						if (verticalFlag)
						{
							dataCore.CommandManager.Commands.SetStartPoint.Exucecute(sig.ID, sig.EndX, sig.StartY);
						}
						else
						{
							dataCore.CommandManager.Commands.SetStartPoint.Exucecute(sig.ID, sig.StartX, sig.EndY);
						}
						// Net names are collected and optimised only after the loop, so the wire
						// set being scanned is not changed while it is being iterated.
						optimizenet.Add(sig.NetName);
					}
					else if ((startFlag && busStartPoi == sigend) ||
						(endFlag && busEndPoi == sigend))
					{
						if (verticalFlag)
						{
							dataCore.CommandManager.Commands.SetEndPoint.Exucecute(sig.ID, sig.StartX, sig.EndY);
						}
						else
						{
							dataCore.CommandManager.Commands.SetEndPoint.Exucecute(sig.ID, sig.EndX, sig.StartY);
						}
						optimizenet.Add(sig.NetName);
					}
				}
			}

			foreach (var item in optimizenet)
			{
				NetLogic.Instance.OptimizeNetObject(dataCore, item);
			}
		}

		/// <summary>
		/// After a junction is removed, merges a four-way crossing of one net back into two
		/// straight wires. Wires are keyed by the direction from the centre to their far end, and
		/// the first wire found for each direction is kept. If the point carries more than one net,
		/// nothing changes.
		/// </summary>
		private void MergeWiresAtJunction(IDataCore dataCore, AbstractData junction)
		{
			PointL center = junction.CenterPoint();
			var netNames = ((NetNameLogic)a_NetNameLogic(dataCore)).GetPointNetNames(center, false);
			var count = netNames.Count();
			if(count == 1)
			{
				var netName = netNames.First();
				Dictionary<VectorType, Pair<PointL, AbstractData>> dic = new Dictionary<VectorType, Pair<PointL, AbstractData>>();
				foreach (AbstractData objectBase in NetLogic.Instance.GetNetObjectsFromPoint(dataCore.DataManager.Objects, netName, center, junction))
				{
					if (objectBase.ObjectType.Equals(ItemType.SignalWireItem))
					{
						PointL point;
						if (center.Equals(objectBase.SharedStartPointX, objectBase.SharedStartPointY))
						{
							point = new PointL(objectBase.SharedEndPointX, objectBase.SharedEndPointY);
						}
						else
						{
							// Wires that pass through the centre without ending there are skipped,
							// since they have no far end to key on.
							if (!center.Equals(objectBase.SharedEndPointX, objectBase.SharedEndPointY))
							{
								continue;
							}
							point = new PointL(objectBase.SharedStartPointX, objectBase.SharedStartPointY);
						}
						VectorType key = VectorHelper.Instance.ToVectorType(center.X, center.Y, point.X, point.Y);
						if (!key.Equals(VectorType.None) && !dic.ContainsKey(key))
						{
							dic[key] = new Pair<PointL, AbstractData>(point, objectBase);
						}
					}
				}
				// The merge needs four distinct directions, and the lookups below assume they are
				// the left, right, top and bottom keys. The left wire is stretched to span the
				// far-left and far-right points, the bottom wire spans bottom to top, and the
				// right and top wires are deleted.
				if (dic.Count == 4)
				{
					var f1 = dic[VectorType.ToLeft];
					var f2 = dic[VectorType.ToRight];
					var f3 = dic[VectorType.ToTop];
					var f4 = dic[VectorType.ToBottom];
					var obj1 = f1.Type2;
					var obj2 = f4.Type2;
					dataCore.CommandManager.Commands.SetStartPoint.Exucecute(obj1.ID, f1.Type1.X, f1.Type1.Y);
					dataCore.CommandManager.Commands.SetEndPoint.Exucecute(obj1.ID, f2.Type1.X, f2.Type1.Y);
					dataCore.CommandManager.Commands.SetStartPoint.Exucecute(obj2.ID, f4.Type1.X, f4.Type1.Y);
					dataCore.CommandManager.Commands.SetEndPoint.Exucecute(obj2.ID, f3.Type1.X, f3.Type1.Y);
					((ISchematicCommandsExpansion)dataCore.CommandManager.Commands).DeleteObjects.Exucecute(false, new int[] { f2.Type2.ID });
					((ISchematicCommandsExpansion)dataCore.CommandManager.Commands).DeleteObjects.Exucecute(false, new int[] { f3.Type2.ID });
				}
			}
		}

		/// <summary>
		/// Parameters are the transform flag, the block-category flag, then the IDs; for example
		/// "true,false,12,x,15" deletes IDs 12 and 15, and the ID that does not parse is dropped
		/// silently.
		/// </summary>
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			if (count > 2)
			{
				bool isTransform;
				if (bool.TryParse(anal.Parameters[0], out isTransform))
				{
					bool deleteBlockCategory;
					if (bool.TryParse(anal.Parameters[1], out deleteBlockCategory))
					{
						List<int> ids = new List<int>();
						for (int i = 2; i < anal.Parameters.Count; i++)
						{
							int item;
							if (int.TryParse(anal.Parameters[i], out item))
							{
								ids.Add(item);
							}
						}
						// If no ID parses, Fail is returned without anything being deleted.
						if (ids.Count != 0)
						{
							return DeleteObjects(window, isTransform, deleteBlockCategory, ids.ToArray());
						}
					}
				}
			}
			return OperationResult.Fail;
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int count = anal.Parameters.Count;
			if (count > 2)
			{
				bool isTransform;
				if (bool.TryParse(anal.Parameters[0], out isTransform))
				{
					bool deleteBlockCategory;
					if (bool.TryParse(anal.Parameters[1], out deleteBlockCategory))
					{
						List<int> ids = new List<int>();
						for (int i = 2; i < anal.Parameters.Count; i++)
						{
							int item;
							if (int.TryParse(anal.Parameters[i], out item))
							{
								ids.Add(item);
							}
						}
						// This mirrors Execute, but it returns true without looking at the result
						// of DeleteObjects.
						if (ids.Count == 0)
						{
							return false;
						}
						DeleteObjects(window, isTransform, deleteBlockCategory, ids.ToArray());
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Runs as one sheet multi-entry section, so every removal, wire edit and net refresh here
		/// is grouped together.
		/// </summary>
		public OperationResult DeleteObjects(IDataCore dataCore, bool isTransform, bool deleteBlockCategory, params int[] ids)
		{
			using (dataCore.CreateSection_SheetMultiEntryCommand())
			{
				// IDs of the currently selected connection lines are removed from the list first,
				// so they are never deleted by this call.
				ids = ids.Except(dataCore.TempDataManager.SelectedObjects.ConnectionLineIDs).ToArray();
				// Connected wires are cleared only for a transforming delete made outside
				// caretaker replay.
				if (!dataCore.Catetaker.Catetakeing && isTransform)
				{
					WireNetHelper.GetInstance().DeleteConnectedWires(dataCore, ids);
				}
				List<AbstractData> nonNetObjects = new List<AbstractData>();
				HashSet<string> hashSet = new HashSet<string>();
				// flag stays true only if every ID that exists names a junction, and missing IDs
				// are ignored. The ids {7 junction, 9 wire} clear it, so wire merging happens only
				// when junctions alone are deleted.
				bool flag = true;
				foreach (int key2 in ids)
				{
					if (dataCore.DataManager.Objects.AllObjectsContainsKey(key2) && !dataCore.DataManager.Objects[key2].ObjectType.Equals(ItemType.JunctionItem))
					{
						flag = false;
						break;
					}
				}
				foreach (int key in ids)
				{
					if (dataCore.DataManager.Objects.AllObjectsContainsKey(key))
					{
						AbstractData abstractData = dataCore.DataManager.Objects[key];
						if (deleteBlockCategory)
						{
							// In block-category mode, child objects are kept unless a symbol is
							// being taken out of a library, and pin-number and pin-name attributes
							// and pin points are always kept.
							var parentObject = abstractData.GetParentObject();
							if (parentObject != null && (!(abstractData is Symbol) || !(parentObject is Library)))
							{
								continue;
							}
							if (abstractData.ObjectType.Equals(ItemType.AttributeItem))
							{
								if (abstractData.SharedAttribute.EqualsAny(DefinitionedAttribute.PinNo.ToString(), DefinitionedAttribute.PinName.ToString()))
								{
									continue;
								}
							}
							else if (abstractData.ObjectType.Equals(ItemType.PinPointItem))
							{
								continue;
							}
						}
						nonNetObjects.Add(abstractData);
						// An object with a parent is detached from it before being removed from
						// the object table, and both steps are recorded in history.
						if (abstractData.Parent != null)
						{
							abstractData.Parent.Remove(key, dataCore.History);
							abstractData.Parent = null;
							dataCore.DataManager.Objects.Remove(key, dataCore.History);
						}
						else if (abstractData is SignalWire)
						{
							dataCore.DataManager.Objects.Remove(key, dataCore.History);
						}
						else if (abstractData.ObjectType.Equals(ItemType.JunctionItem))
						{
							dataCore.DataManager.Objects.Remove(key, dataCore.History);
							// The merge runs after the junction is gone, so the junction no longer
							// counts as a connection at its centre.
							if (!dataCore.Catetaker.Catetakeing && flag)
							{
								MergeWiresAtJunction(dataCore, abstractData);
							}
						}
						else if (abstractData.ObjectType.Equals(ItemType.SymbolItem))
						{
							Symbol symbol = (Symbol)abstractData;
							// The symbol's library instance ID is recorded so that libraries are
							// garbage-collected once the loop ends.
							hashSet.Add(symbol.LibraryInstanceID);
							if (symbol.ParentLibrary != null)
							{
								((AbstractData)symbol).BeginMemorizing(dataCore, dataCore.History);
								var libraryHasGate = symbol.ParentLibrary.GetLibraryHasGate(symbol);
								if (libraryHasGate != null)
								{
									libraryHasGate.SymbolLink = null;
								}
								symbol.ParentLibrary = null;
							}
							dataCore.DataManager.Objects.Remove(key, dataCore.History);
						}
						else if (abstractData.ObjectType.Equals(ItemType.DeviceBlockItem))
						{
							// The device is unregistered before its block is removed, and
							// libraries are collected at once for each device block.
							dataCore.RemoveDevice((abstractData as DeviceBlock).DeviceID);
							dataCore.DataManager.Objects.Remove(key, dataCore.History);
							dataCore.ParentProject.LibrariesGcCall();
						}
						else
						{
							dataCore.DataManager.Objects.Remove(key, dataCore.History);
						}
						// The selection is cleared for each ID that was actually deleted, while
						// skipped and unknown IDs stay as they were.
						dataCore.TempDataManager.SelectedObjects.Remove(key);
					}
				}
				if (!dataCore.Catetaker.Catetakeing && isTransform)
				{
					// The net repair is given every deleted object, not only the net objects, and
					// runs once after all removals are done.
					RefreshNetsAfterDelete(dataCore, nonNetObjects);
				}
				if (dataCore.ParentProject != null && 0 < hashSet.Count())
				{
					dataCore.ParentProject.LibrariesGcCall();
				}
			}
			return OperationResult.Success;
		}

		/// <summary>
		/// Every call is classed as a Transaction entry, whatever its parameters.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return CommandEntryType.Transaction;
		}

		public override string ToString()
		{
			return "DeleteObjects";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
		}

		public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
	}
}
