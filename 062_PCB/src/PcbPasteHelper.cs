/*
 * Pastes the PCB clipboard into the data core's temporary data as a preview placed at the cursor.
 * PasteClipboard starts a new PasteOperation, and ExecutePaste runs the work in order. It loads
 * the clipboard and pulls footprint cache from the source project. It drops rats and
 * out-of-outline items, then rejects the paste if the edit type forbids a type or a layer is
 * missing. It clones what remains, attaches parented objects and rewires or drops dimensions.
 * Last, it moves the result to the snapped point. Each rejection returns false.
 */
using System;
using Renrano.Data.PCB;
using System.Linq;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Command.PCB.DetailCommand;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Utility.Collection;
using Renrano.Utility.BindingConverter;
using LayerType = Renrano.Command.PCB.LayerType;

/// <summary>
/// Holds one lazily created instance through GetInstance, but pasting goes through the static
/// PasteClipboard and needs no instance.
/// </summary>
internal sealed class PcbPasteHelper
{
	private static PcbPasteHelper instance;

	private PcbPasteHelper()
	{
	}

	public static PcbPasteHelper GetInstance()
	{
		if (instance == null)
		{
			instance = new PcbPasteHelper();
		}
		return instance;
	}

	public static bool PasteClipboard(IPCBDataCore p)
	{
		// A new operation per call, so documentPath from one paste never carries into the next.
		return new PasteOperation(p).ExecutePaste();
	}
	private class PasteOperation
	{
		private IPCBDataCore dataCore;

		/// <summary>
		/// Set from the clipboard near the start of ExecutePaste. IsSourcePcbDocument reads it
		/// during the unsupported-type check, so that check must run after this is assigned.
		/// </summary>
		private string documentPath;

		public PasteOperation(IPCBDataCore p)
		{
			dataCore = p;
		}

		public bool ExecutePaste()
		{
			List<AbstractData> pasteObjects = new List<AbstractData>();
			PCBClipboard loaded = PCBClipboard.Load();
			if (loaded == null)
			{
				return false;
			}
			PCBClipboard clipboard = loaded;
			documentPath = clipboard.DocumentPath;
			RaiseEventList<AbstractData> selectedObjects = clipboard.SelectedObjects;
			ImportSourceProjectCache(clipboard);
			dataCore.Environment.LastEditedPoint = new PointL(clipboard.BasePointX, clipboard.BasePointY);
			// Keys are every positive dimension target ID in the selection, each first mapped to
			// itself. Cloning later overwrites a key with its clone's ID, so a key still mapped to
			// itself names a target that was not pasted.
			Dictionary<int, int> targetIdMap = new Dictionary<int, int>();
			HashSet<int> removeIds = new HashSet<int>();
			foreach (var selected in selectedObjects)
			{
				if (selected.SharedTargetID > 0)
				{
					targetIdMap[selected.SharedTargetID] = selected.SharedTargetID;
				}
				if (selected.SharedTargetID2 > 0)
				{
					targetIdMap[selected.SharedTargetID2] = selected.SharedTargetID2;
				}
			}
			// Rats and out-of-outline items are dropped silently, while the types found next abort
			// the whole paste.
			var pastable = FilterPastableObjects(selectedObjects).ToArray();
			var unsupported = GetUnsupportedBitTypes(pastable).ToArray();
			if (unsupported.Any())
			{
				NotifyUnsupportedItems(unsupported);
				return false;
			}
			if (!ValidateLayers(pastable))
			{
				return false;
			}
			foreach (var source in pastable)
			{
				// For example, if selected object 7 is a dimension target and its clone gets ID
				// 42, the map becomes 7 -> 42.
				var clone = source.Clone(true);
				pasteObjects.Add(clone);
				if (targetIdMap.ContainsKey(source.ID))
				{
					targetIdMap[source.ID] = clone.ID;
				}
			}
			// An entry without a ParentID attribute is kept. One with a ParentID is kept only if
			// that parent exists in the live data and has inner objects. A VoidArc also needs the
			// parent to be an AbstractVoid. With several ParentID attributes, the last one
			// decides. Kept objects are added as they are, not cloned.
			foreach (var entry in clipboard.ObjectWithAttributes)
			{
				var attached = entry.Object;
				var keep = true;
				foreach (var attribute in entry.Attributes)
				{
					if (attribute.Key == PCBClipboardObjectWithAttributesAttributes.AttributeType.ParentID.ToString())
					{
						keep = false;
						if (int.TryParse(attribute.Value, out var parentId) && dataCore.DataManager.Objects.AllObjectsContainsKey(parentId))
						{
							var parent = dataCore.DataManager.Objects[parentId];
							if (parent.SharedInnerObjects != null && (attached.ItemTypeBit != PCBItemType.BitType.VoidArc || parent is AbstractVoid))
							{
								attached.ParentData = parent;
								keep = true;
							}
						}
					}
				}
				if (keep)
				{
					pasteObjects.Add(attached);
				}
			}
			// Returning here leaves any earlier temp data untouched, because nothing has been
			// cleared yet.
			if (!pasteObjects.Any())
			{
				return false;
			}
			dataCore.TempDataManager.Clear(true);
			dataCore.TempDataManager.Objects.AddRange(pasteObjects);
			OptimizeDummyNetCommand.BeforeSetDummyNetToTempData(dataCore, true);
			// A dimension targeting 7 (mapped to 42) is retargeted to 42. One targeting 9, where 9
			// stayed 9 because object 9 was never cloned, is marked for removal. Target IDs that
			// are not keys, such as 0, are left alone.
			foreach (var dimension in dataCore.TempDataManager.Objects.AllDimensionShapes)
			{
				if (targetIdMap.ContainsKey(dimension.SharedTargetID))
				{
					if (dimension.SharedTargetID == targetIdMap[dimension.SharedTargetID])
					{
						removeIds.Add(dimension.ID);
					}
					else
					{
						dimension.SharedTargetID = targetIdMap[dimension.SharedTargetID];
					}
				}
				if (targetIdMap.ContainsKey(dimension.SharedTargetID2))
				{
					if (dimension.SharedTargetID2 == targetIdMap[dimension.SharedTargetID2])
					{
						removeIds.Add(dimension.ID);
					}
					else
					{
						dimension.SharedTargetID2 = targetIdMap[dimension.SharedTargetID2];
					}
				}
			}
			// Removal waits until the loop ends so the enumerated collection is not changed
			// mid-loop. The set keeps a dimension whose both targets fail from being listed twice.
			foreach (var removeId in removeIds)
			{
				dataCore.TempDataManager.Objects.Remove(removeId);
			}
			// From here on a false return leaves the temp data cleared.
			if (!dataCore.TempDataManager.Objects.ExistAnyObject)
			{
				return false;
			}
			SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(dataCore);
			FixTempObjectsCommand.Instance.RenumberTempPadStacks(dataCore);
			// The cursor is snapped first, and the point used for placement is then read from
			// LeftMouseDownDuPoint and cached for the paste.
			var point = dataCore.GetLogicPoint(dataCore.Environment.OldMousePoint);
			dataCore.SetCursorToSnapPoint(point);
			point = dataCore.Environment.LeftMouseDownDuPoint;
			dataCore.Environment.TempEnv.PastingOldPointCache = point;
			// Snapping is forced to grid only when it was off. Any other mode is kept.
			if (dataCore.Environment.SnapMode == PCBEnvironment.PCBSnapMode.OFF)
			{
				dataCore.Environment.SnapMode = PCBEnvironment.PCBSnapMode.GRID;
			}
			dataCore.GetOldPoint();
			// Every temp object is shifted by the same offset so their relative layout is kept.
			// Caches are cleared only after all moves.
			foreach (var key in dataCore.TempDataManager.Objects.Keys)
			{
				dataCore.TempDataManager.Objects[key].Move(point.X, point.Y);
			}
			foreach (var tempObject in dataCore.TempDataManager.Objects.AllObjects)
			{
				tempObject.ClearCache();
			}
			// Rat data is replaced with empty dictionaries before the paste-specific rat update is
			// prepared.
			dataCore.Environment.Rats = new Dictionary<string, List<Rat>>();
			dataCore.Environment.RatPointDic = new Dictionary<string, SafetyNewDictionary<PointLClass, List<Rat>>>();
			UpdateRatsCommand.Instance.ReadyUpdateRatsForPaste(dataCore);
			ResetInstanceIDCommand.Instance.Execute(dataCore.TempDataManager);
			dataCore.CommandManager.Commands.Refresh.Exucecute();
			return true;
		}

		private IEnumerable<AbstractData> FilterPastableObjects(IEnumerable<AbstractData> objects)
		{
			foreach (var item in objects)
			{
				switch (item.ItemTypeBit)
				{
					case PCBItemType.BitType.Rat:
					case PCBItemType.BitType.OutOfOutline:
						continue;
				}
				yield return item;
			}
		}

		/// <summary>
		/// Picks one rejection list by edit type, or for any other edit type the silk-layer
		/// objects, including inner objects at any depth. The set reports each offending type once.
		/// </summary>
		private IEnumerable<PCBItemType.BitType> GetUnsupportedBitTypes(IEnumerable<AbstractData> objects)
		{
			var layerObjects = new AbstractData[0];
			var editObjects = new AbstractData[0];
			if (dataCore.EditType.Equals(EditType.FootPrint))
			{
				editObjects = GetUnsupportedForFootPrint(objects).ToArray();
			}
			else if (dataCore.EditType.Equals(EditType.PCB))
			{
				editObjects = GetUnsupportedForPcb(objects).ToArray();
			}
			else if (dataCore.EditType.Equals(EditType.Panel))
			{
				editObjects = GetUnsupportedForPanel(objects).ToArray();
			}
			else
			{
				// Boards, footprints and panels carry silk; the editors without a list of their own refuse it.
				layerObjects = GetSharedLayerObjects(objects).ToArray();
			}
			return new HashSet<PCBItemType.BitType>(layerObjects.Concat(editObjects).Select((AbstractData o) => o.ItemTypeBit));
		}

		private bool ValidateLayers(IEnumerable<AbstractData> objects)
		{
			foreach (var item in objects)
			{
				var bitType = item.ItemTypeBit;
				// In panel editing, a pasted panel is cloned and bound to this core so its
				// contents can be loaded. It fails when they cannot be loaded or their layers
				// cannot be mapped onto this document's layers, and the temp data is then cleared.
				if (dataCore.EditType.Equals(EditType.Panel) && bitType == PCBItemType.BitType.Panel)
				{
					var panel = ((Entity)item).Clone() as Panel;
					panel.BelongDataCore = dataCore;
					var panelData = panel.GetObjectsInPanel(true, true);
					if (panelData != null)
					{
						if (panelData.Environment.LayerSetting.GetFromToLayerTanble(dataCore.Environment.LayerSetting) == null)
						{
							dataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.unknown_layer_ID_tobe_pasted_while_selected_paname));
							dataCore.TempDataManager.Clear(true);
							return false;
						}
					}
					else
					{
						dataCore.TempDataManager.Clear(true);
						return false;
					}
				}
				// Footprints skip the layer checks below. Every other item, panels included, needs
				// its layer to exist here.
				if (item.ItemType == PCBItemType.FootPrint)
				{
					continue;
				}
				if (dataCore.Environment.LayerSetting.GetPhysicalLayer(item.SharedLayer) == null)
				{
					dataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.paste_failed_because_layerID_is_not_existing));
					return false;
				}
				// Pad and via stacks must also have every inner object on an existing layer.
				if (item.ItemType.EqualsAny(new object[] { PCBItemType.PadStack, PCBItemType.ViaStack }))
				{
					foreach (var inner in item.SharedInnerObjects.Objects)
					{
						if (dataCore.Environment.LayerSetting.GetPhysicalLayer(inner.SharedLayer) == null)
						{
							dataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.paste_failed_because_layerID_is_not_existing));
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Runs only when the clipboard came from a project path whose IO is found and differs from
		/// this document's project IO. It then imports the cache entries for each selected
		/// footprint's path and library path.
		/// </summary>
		private void ImportSourceProjectCache(PCBClipboard clipboard)
		{
			if (clipboard.DocumentPath == null)
			{
				return;
			}
			if (!Parts.Header.IsQprojPath(clipboard.DocumentPath))
			{
				return;
			}
			var sourceIO = Parts.FindQprojIO(Parts.Header.Path2IOShadow(clipboard.DocumentPath));
			if (sourceIO == null)
			{
				return;
			}
			if (dataCore.ParentProject?.Project?.IO == null)
			{
				return;
			}
			if (dataCore.ParentProject.Project.IO == sourceIO)
			{
				return;
			}
			var keys = new HashSet<ObjectKey>();
			foreach (var selected in clipboard.SelectedObjects)
			{
				if (selected is FootPrint footPrint)
				{
					var pathKey = ObjectKey.Create(Parts.Header.Create(footPrint.Path, null));
					if (pathKey != null)
					{
						keys.Add(pathKey);
					}
					if (footPrint.LibraryPath != null)
					{
						var libraryKey = ObjectKey.Create(Parts.Header.Create(footPrint.LibraryPath, null));
						if (libraryKey != null)
						{
							keys.Add(libraryKey);
						}
					}
				}
			}
			dataCore.ParentProject.ImportCache(sourceIO, keys);
		}

		private IEnumerable<AbstractData> GetSharedLayerObjects(IEnumerable<AbstractData> objects)
		{
			return objects.SelectMany((AbstractData o) => o.GetRecursiveSelfAndInnerObjects()).Where((AbstractData o) => o.SharedLayerType == LayerType.Silk);
		}

		private IEnumerable<AbstractData> GetUnsupportedForFootPrint(IEnumerable<AbstractData> objects)
		{
			// When the source document is a PCB, dimensions are allowed into a footprint. From any
			// other source they are rejected along with the other listed types.
			if (IsSourcePcbDocument())
			{
				foreach (var item in objects)
				{
					switch (item.ItemTypeBit)
					{
						case PCBItemType.BitType.Figure:
						case PCBItemType.BitType.MarkerPin:
						case PCBItemType.BitType.Island:
						case PCBItemType.BitType.ThemalPad:
						case PCBItemType.BitType.Void:
						case PCBItemType.BitType.Port:
						case PCBItemType.BitType.RawData:
						case PCBItemType.BitType.Panel:
						case PCBItemType.BitType.Fill:
							yield return item;
							break;
					}
				}
				yield break;
			}
			foreach (var item in objects)
			{
				switch (item.ItemTypeBit)
				{
					case PCBItemType.BitType.Figure:
					case PCBItemType.BitType.MarkerPin:
					case PCBItemType.BitType.Island:
					case PCBItemType.BitType.ThemalPad:
					case PCBItemType.BitType.Void:
					case PCBItemType.BitType.Port:
					case PCBItemType.BitType.RawData:
					case PCBItemType.BitType.Dimension:
					case PCBItemType.BitType.Panel:
					case PCBItemType.BitType.Fill:
						yield return item;
						break;
				}
			}
		}

		private IEnumerable<AbstractData> GetUnsupportedForPcb(IEnumerable<AbstractData> objects)
		{
			foreach (var item in objects)
			{
				switch (item.ItemTypeBit)
				{
					case PCBItemType.BitType.PlacedFootPrint:
					case PCBItemType.BitType.PlacedFootPrintText:
					case PCBItemType.BitType.Panel:
						yield return item;
						break;
				}
			}
		}

		private IEnumerable<AbstractData> GetUnsupportedForPanel(IEnumerable<AbstractData> objects)
		{
			foreach (var item in objects)
			{
				switch (item.ItemTypeBit)
				{
					case PCBItemType.BitType.PlacedFootPrint:
					case PCBItemType.BitType.PlacedFootPrintText:
						yield return item;
						break;
				}
			}
		}

		private void NotifyUnsupportedItems(IEnumerable<PCBItemType.BitType> bitTypes)
		{
			dataCore.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.unsupported_items_were__not_pasted));
		}

		private bool IsSourcePcbDocument()
		{
			// Compares the subtype derived from the clipboard's document path with PCB.
			return Parts.Header.Path2SubType(documentPath) == Parts.Header.SubTypes.PCB;
		}
	}
}
