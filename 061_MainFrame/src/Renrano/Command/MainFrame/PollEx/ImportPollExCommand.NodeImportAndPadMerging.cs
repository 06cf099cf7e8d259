/*
 * Turns parsed S-expression nodes into board objects (polygons, lines, arcs, circles, text, pad
 * stacks, vias, areas with cutouts) and adds them to a data dictionary, recursing into grouping
 * nodes. Pads and vias are built by cloning templates from the padStackGroups and viaStacks tables
 * and placing each clone at the node's position and angle. The rest of the class fills those
 * tables, together with layerMap, before the import runs. Pasted imports give converted stacks new
 * pad numbers and queue warnings in MsDialog. Helpers rename duplicate footprint references, pick
 * a fallback font, and merge pad stacks that share a center. Dispose releases all of this shared
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

namespace Renrano.Command.MainFrame.PollEx
{
	public partial class ImportPollExCommand : IDisposable
	{
		/// <summary>
		/// Dispatches each node by its name and skips any node its parser rejects (null). A
		/// pastedID of 0 means a plain import. A positive pastedID turns on pad numbering for
		/// converted stacks and turns off history-synced adds.
		/// </summary>
		private void ImportNodes(List<SexpsParserNode> nList, AbstractDataDictionary data, int pastedID = 0)
		{
			// AddData receives this flag, and it also decides whether cutouts are added with
			// dataCore.History, so history recording happens only on a plain import.
			bool syncDeletableID = pastedID == 0;

			// The count of these nodes is added to each via id before AddThermalSettings is
			// called, so via keys start after allNodes.Count.
			List<SexpsParserNode> allNodes = rootNode.getAllNodes(ResourceStrings.LookupString(18666));

			foreach (SexpsParserNode itemNode in nList)
			{
				if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18670)))
				{
					Polygon polygon = ParseRoundPolygon(itemNode);

					if (polygon == null)
					{
						continue;
					}

					AddData(polygon, data, syncDeletableID);
				}
				else if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18658)))
				{
					AbstractData abstractData = ParseLine(itemNode);

					if (abstractData == null)
					{
						continue;
					}

					AddData(abstractData, data, syncDeletableID);
				}
				else if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18663)))
				{
					AbstractData abstractData = ParseArc(itemNode);

					if (abstractData == null)
					{
						continue;
					}

					AddData(abstractData, data, syncDeletableID);
				}
				else if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18648)))
				{
					Circle circle = ParseCircle(itemNode);

					if (circle == null)
					{
						continue;
					}

					AddData(circle, data, syncDeletableID);
				}
				else if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18653)))
				{
					Text text = ParseText(itemNode);

					if (text == null)
					{
						continue;
					}

					AddData(text, data, syncDeletableID);
				}
				else if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18654)))
				{
					// The node's attribute selects a template group. The pair's Type1 gives the
					// plating, and Type2 lists the stacks to place, with the first one as the main
					// stack.
					int padGroupKey = Convert.ToInt32(itemNode.getAttributeValue(ResourceStrings.LookupString(18643)));

					Pair<bool, List<PadStack>> pair = padStackGroups[padGroupKey];

					if (pair.Type2.Count == 0)
					{
						continue;
					}

					// Each placement works on a clone, so the template in padStackGroups stays
					// unmoved for later nodes that use the same group.
					PadStack padStack = (PadStack)pair.Type2[0].Clone();

					int layerKey = Convert.ToInt32(itemNode.getAttributeValue(ResourceStrings.LookupString(18636)));

					// A layer key missing from layerMap drops the whole pad, extra stacks
					// included.
					if (!layerMap.Keys.Contains(layerKey))
					{
						continue;
					}
					// The layer remap applies only to single-object stacks whose object sits on
					// layer 1 with the matching layer type. Multi-object stacks keep their
					// template layers.
					if (padStack.SharedInnerObjects.Count() == 1)
					{
						AbstractData onlyObject = padStack.SharedInnerObjects.Objects.FirstOrDefault();

						if (onlyObject.SharedLayer == 1 && onlyObject.SharedLayerType.Equals(ResourceStrings.LookupString(18619)))
						{
							onlyObject.SharedLayer = layerMap[layerKey].Type1;
							onlyObject.SharedLayerType = layerMap[layerKey].Type2;
						}
					}

					long x = PollExUtility.UnitConv(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18610))));
					long y = PollExUtility.UnitConv(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18614))));
					long degree = UnitConverterD.Degree2Du(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18602))));

					bool sharedRefusingTearDrop = itemNode.getAttributeValue(ResourceStrings.LookupString(18592)) == ResourceStrings.LookupString(18590);
					padStack.SharedRefusingTearDrop = sharedRefusingTearDrop;
					// Rotation comes before the move, so the stack turns about the default point
					// and then shifts to (x, y). In the other order it would turn about the wrong
					// center.
					padStack.Rotate(default, degree, false);
					padStack.Move(x, y);
					// Only the main stack gets the group's plating. The extra stacks below keep
					// the plating of their templates.
					padStack.SharedPlated = pair.Type1;

					// The clone's inner objects are pointed back at the clone, so they no longer
					// reference the template.
					foreach (AbstractData @object in padStack.SharedInnerObjects.Objects)
					{
						@object.ParentData = padStack;
					}
					if (pastedID > 0)
					{
						AssignPadNumber(data, pastedID, padStack);
					}
					AddData(padStack, data, syncDeletableID);

					// The extra stacks in the group start at index 1. They get the same teardrop
					// flag, angle and position as the main stack, but no layer remap.
					for (int i = 1; i < pair.Type2.Count; i++)
					{
						PadStack extraStack = (PadStack)pair.Type2[i].Clone();
						extraStack.SharedRefusingTearDrop = sharedRefusingTearDrop;
						extraStack.Rotate(default, degree, false);
						extraStack.Move(x, y);

						foreach (AbstractData extraObject in extraStack.SharedInnerObjects.Objects)
						{
							extraObject.ParentData = extraStack;
						}
						if (pastedID > 0)
						{
							AssignPadNumber(data, pastedID, extraStack);
						}
						AddData(extraStack, data, syncDeletableID);
					}
				}
				else if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18581)))
				{
					int id = Convert.ToInt32(itemNode.getAttributeValue(ResourceStrings.LookupString(18643)));

					// Via ids are 1-based, so id 1 reads viaStacks[0].
					ViaStack viaStack = viaStacks[id - 1];

					bool isUniform = IsUniformViaStack(viaStack);

					// A via stays a via only when it is plated, uniform and not pasted. In every
					// other case it is rebuilt as a PadStack that holds clones of the via's inner
					// objects.
					if (!viaStack.SharedPlated || !isUniform || pastedID > 0)
					{
						PadStack padStack3 = new PadStack
						{
							SharedPointX = PollExUtility.UnitConv(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18610)))),
							SharedPointY = PollExUtility.UnitConv(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18614)))),
							SharedAngle = UnitConverterD.Degree2Du(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18602)))),
							SharedRefusingTearDrop = (itemNode.getAttributeValue(ResourceStrings.LookupString(18592)) == ResourceStrings.LookupString(18590)),
							SharedPlated = viaStack.SharedPlated
						};
						PadStack padStack4 = padStack3;

						foreach (AbstractData viaObject in viaStack.SharedInnerObjects.Objects)
						{
							AbstractData clonedObject = viaObject.Clone(true);
							clonedObject.ParentData = padStack4;
							padStack4.SharedInnerObjects.Add(clonedObject);
						}
						// The thermal key is offset by allNodes.Count. For example, with 10 such
						// nodes, via id 3 uses key 13.
						AddThermalSettings(padStack4, allNodes.Count + id, itemNode.getNode(ResourceStrings.LookupString(18582)));

						if (pastedID > 0)
						{
							AssignPadNumber(data, pastedID, padStack4);
						}
						AddData(padStack4, data, syncDeletableID);

						// This else-if chain adds at most one message per via, and each warning
						// type appears once per import. The pasted id goes into deferredIds only
						// when neither warning fires for this via.
						if (!viaStack.SharedPlated && !nonPlatedWarned)
						{
							MessageListDialog.RowArgs rowArgs = new MessageListDialog.RowArgs();
							rowArgs.CaptionType = MessageCaptionType.Warning;
							rowArgs.Messages = new string[]
							{
								Renrano_.Message(LM.Message.Mes_PollExImportUnplatedViaToPad),
								"",
								""
							};
							MsDialog.AddMessage(rowArgs);
							nonPlatedWarned = true;
						}
						else if (!isUniform && !noClearanceWarned)
						{
							MessageListDialog.RowArgs rowArgs = new MessageListDialog.RowArgs();
							rowArgs.CaptionType = MessageCaptionType.Warning;
							rowArgs.Messages = new string[]
							{
								Renrano_.Message(LM.Message.Mes_PollExImportCannotBeCreatedViaToPad),
								"",
								""
							};
							MsDialog.AddMessage(rowArgs);
							noClearanceWarned = true;
						}
						else if (pastedID > 0)
						{
							deferredIds.Add(pastedID);
						}
					}
					else
					{
						// A plated, uniform, unpasted via is placed as a clone of its template.
						// The position is set directly rather than moved there.
						ViaStack placedVia = (viaStack.Clone() as ViaStack);
						
						placedVia.SharedPointX = PollExUtility.UnitConv(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18610))));
						
						placedVia.SharedPointY = PollExUtility.UnitConv(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18614))));
						
						placedVia.SharedAngle = UnitConverterD.Degree2Du(Convert.ToDouble(itemNode.getAttributeValue(ResourceStrings.LookupString(18602))));
						
						placedVia.SharedRefusingTearDrop = (itemNode.getAttributeValue(ResourceStrings.LookupString(18592)) == ResourceStrings.LookupString(18590));
						
						placedVia.SharedPlated = true;
						
						foreach (AbstractData placedViaObject in placedVia.SharedInnerObjects.Objects)
						{
							placedViaObject.ParentData = placedVia;
						}
						AddThermalSettings(placedVia, allNodes.Count + id, itemNode.getNode(ResourceStrings.LookupString(18582)));
						
						if (pastedID > 0)
						{
							AssignPadNumber(data, pastedID, placedVia);
						}
						AddData(placedVia, data, syncDeletableID);
					}
				}
				else if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18570)))
				{
					List<AbstractData> parsedItems = ParseItems(itemNode);

					if (parsedItems == null)
					{
						continue;
					}

					foreach (AbstractData parsedItem in parsedItems)
					{
						AddData(parsedItem, data, syncDeletableID);
					}
				}
				else if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18565)))
				{
					// The outer area is parsed with false. Its cutout children are parsed with
					// true, and only their vertices are copied into a new Cutout.
					AbstractVoid abstractVoid = ParseArea(itemNode, false);

					if (abstractVoid == null)
					{
						continue;
					}

					AddData(abstractVoid, data, syncDeletableID);

					foreach (SexpsParserNode child in itemNode.children)
					{
						// Assembly areas get no cutouts. Only children with the cutout node name
						// are processed.
						if (abstractVoid is AssemblyArea || !child.nodeName.Equals(ResourceStrings.LookupString(18557)))
						{
							continue;
						}

						SexpsParserNode node = child.getNode(ResourceStrings.LookupString(18565));

						AbstractVoid cutoutArea = ParseArea(node, true);

						if (cutoutArea != null)
						{
							Cutout cutout = new Cutout();
							
							cutout.SharedPathVertexes.AddRange(cutoutArea.SharedPathVertexes);
							
							if (syncDeletableID)
							{
								abstractVoid.SharedInnerObjects.Add(cutout, dataCore.History);
							}
							else
							{
								abstractVoid.SharedInnerObjects.Add(cutout);
							}
						}
					}
				}
				else
				{
					// Any node name not handled above is ignored unless it is a grouping node. A
					// grouping node's children are imported with the same data and pastedID.
					if (itemNode.nodeName.Equals(ResourceStrings.LookupString(18544)))
					{
						ImportNodes(itemNode.children, data, pastedID);
					}
				}
			}
		}

		/// <summary>
		/// Assigns the next free pad number within data and queues a warning naming the owning
		/// footprint (empty if the owner is not a footprint).
		/// </summary>
		private void AssignPadNumber(AbstractDataDictionary data, int id, PadStack viaStack)
		{
			int maxPadNumber = 0;
			foreach (PadStack padStack in data.Objects.OfType<PadStack>())
			{
				// Group 1 of this pattern holds the numeric part. Stacks whose PadNumber does not
				// match are not counted.
				Regex regex = new Regex(ResourceStrings.LookupString(18538));
				
				Match match = regex.Match(padStack.PadNumber);

				if (!match.Success)
				{
					continue;
				}
				// Only the largest value is kept. For example, numbers 2, 7 and 5 leave
				// maxPadNumber at 7, so the new number ends in 8.
				int value = String_.ToInteger(match.Groups[1].Value);
				if (value <= maxPadNumber)
				{
					continue;
				}
				maxPadNumber = value;
			}
			// maxPadNumber starts at 0, so with no numbered stacks the first number is prefix + 1.
			viaStack.PadNumber = ResourceStrings.LookupString(18535) + ++maxPadNumber;

			string footPrintName = string.Empty;

			if (((InnerDataDictionary)data).Owner is FootPrint footPrint)
			{
				footPrintName = footPrint.Name;
			}
			IMessageListDialog msDialog = MsDialog;
			MessageListDialog.RowArgs rowArgs = new MessageListDialog.RowArgs();
			rowArgs.CaptionType = MessageCaptionType.Warning;
			rowArgs.Messages = new string[3]
			{
				Renrano_.Message(LM.Message.Mes_PollExImportInPartViaToPad),
				"",
				String_.F(ResourceStrings.LookupString(18523), new object[] { footPrintName, ResourceStrings.LookupString(18504), viaStack.PadNumber })
			};
			msDialog.AddMessage(rowArgs);
		}

		/// <summary>
		/// Makes footprint references unique in list order. The first footprint keeps a reference,
		/// and each later duplicate gets the first suffixed candidate that has not been used yet.
		/// </summary>
		private void CheckFootPrintNames()
		{
			List<string> usedReferences = new List<string>();

			AbstractData[] footPrintArray = dataCore.DataManager.Objects.FootPrints.ToArray();

			int count = footPrintArray.Length;

			foreach (AbstractData footPrint in footPrintArray)
			{
				
				string reference = footPrint.SharedReference;

				if (usedReferences.Contains(reference))
				{
					int suffix = 1;
					// Suffixes run from 1 to count - 1. For example, with three footprints all
					// named A, the second gets suffix 1 and the third gets suffix 2. If no
					// candidate is free, the reference stays as it is.
					while (suffix < count)
					{
						
						string candidate = string.Format(ResourceStrings.LookupString(18511), reference, suffix);
						
						if (usedReferences.Contains(candidate))
						{
							suffix++;
							continue;
						}
						
						// The candidate is recorded so that a later duplicate cannot take it too.
						footPrint.SharedReference = candidate;
						usedReferences.Add(candidate);
						IMessageListDialog msDialog = MsDialog;
						MessageListDialog.RowArgs rowArgs = new MessageListDialog.RowArgs();
						rowArgs.CaptionType = MessageCaptionType.Error;
						rowArgs.Messages = new string[1]
						{
							Renrano_.Message(LM.Message.Mes_Converter_CorrectDuplicateReference, new object[] { reference, candidate })
						};
						msDialog.AddMessage(rowArgs);
						break;
					}
				}
				else
				{
					usedReferences.Add(reference);
				}
			}
		}

		/// <summary>
		/// Destroys the parse tree and clears the shared tables, then sets them to null. The
		/// command cannot run another import after this, because those fields would be null.
		/// </summary>
		void IDisposable.Dispose()
		{
			rootNode.Destroy();

			layerMap.Clear();
			layerMap = null;

			padNames.Clear();
			padNames = null;

			turretDb.db.Clear();
			turretDb = null;

			textStyleDb.db.Clear();
			textStyleDb = null;

			fontNames.Clear();
			fontNames = null;

			footPrintIndexByName.Clear();
			footPrintIndexByName = null;

			footPrints.Clear();
			footPrints = null;

			importedFootPrints.Clear();
			importedFootPrints = null;

			padStackGroups.Clear();
			padStackGroups = null;

			viaStacks.Clear();
			viaStacks = null;

			ThermalSettingsByTurret.Clear();
			ThermalSettingsByTurret = null;

			AntiPadOwners.Clear();
			AntiPadOwners = null;

			ShapesByLayer.Clear();
			ShapesByLayer = null;

			polygons.Clear();
			polygons = null;

			deferredIds.Clear();
			deferredIds = null;
		}

		/// <summary>
		/// Switches the font to defaultFontName only for text containing characters outside ASCII.
		/// Null or empty content leaves the font unchanged.
		/// </summary>
		public void SetFontName(Text data)
		{
			if (string.IsNullOrEmpty(data.Content))
			{
				return;
			}
			// Each non-ASCII character takes more than one UTF-8 byte. For example, "AB" gives 2
			// characters and 2 bytes, so it is kept, while "é" gives 1 character and 2 bytes, so
			// the font changes.
			if (data.Content.Length != Encoding.UTF8.GetBytes(data.Content).Length)
			{
				data.FontName = defaultFontName;
			}
		}

		/// <summary>
		/// Merges pads in two passes, first by shared center point and then by layer. Absorbed
		/// stacks are removed from padList in place.
		/// </summary>
		private void MergeStackedPads(List<PadStack> padList)
		{
			Dictionary<PointL, List<PadStack>> stacksByCenter = new Dictionary<PointL, List<PadStack>>();
			foreach (PadStack pad in padList)
			{
				PointL pointL = pad.CenterPoint();
				if (stacksByCenter.ContainsKey(pointL))
				{
					stacksByCenter[pointL].Add(pad);
				}
				else
				{
					stacksByCenter[pointL] = new List<PadStack>();
					stacksByCenter[pointL].Add(pad);
				}
			}
			List<PadStack> targetList = new List<PadStack>();
			// ConsolidatePadStacks collects the stacks it folded into another one, and they are
			// removed from padList afterwards.
			ConsolidatePadStacks(stacksByCenter, targetList);
			foreach (PadStack absorbed in targetList)
			{
				padList.Remove(absorbed);
			}
			// With at most one stack left, there is nothing to merge by layer.
			if (padList.Count <= 1)
			{
				return;
			}
			List<PadStack> unlayeredStacks = new List<PadStack>();
			Dictionary<Pair<int, string>, List<PadStack>> stacksByLayer = new Dictionary<Pair<int, string>, List<PadStack>>();
			foreach (PadStack stack in padList)
			{
				// A stack without pad shapes is grouped by its first drill's layer. A stack with
				// neither pads nor drills is kept apart and never merged.
				if (!stack.SharedInnerObjects.PadShapeIDs.Any())
				{
					if (stack.SharedInnerObjects.DrillIDs.Any())
					{
						AbstractData drill = stack.SharedInnerObjects[stack.SharedInnerObjects.DrillIDs.First()];
						stacksByLayer[new Pair<int, string>(drill.SharedLayer, drill.SharedLayerType)] = new List<PadStack>();
						stacksByLayer[stacksByLayer.Keys.Last()].Add(stack);
					}
					else
					{
						unlayeredStacks.Add(stack);
					}
					continue;
				}
				// A stack with pads joins the group whose key matches its first pad's layer and
				// layer type, or starts a new group.
				bool isGrouped = false;
				AbstractPad abstractPad = stack.SharedInnerObjects.Pads[0];
				foreach (Pair<int, string> key in stacksByLayer.Keys)
				{
					if (key.Type1 == abstractPad.SharedLayer && key.Type2 == abstractPad.SharedLayerType)
					{
						stacksByLayer[key].Add(stack);
						isGrouped = true;
						break;
					}
				}
				if (!isGrouped)
				{
					stacksByLayer[new Pair<int, string>(abstractPad.SharedLayer, abstractPad.SharedLayerType)] = new List<PadStack>();
					stacksByLayer[stacksByLayer.Keys.Last()].Add(stack);
				}
			}
			targetList.Clear();
			ConsolidatePadStacks(stacksByLayer, targetList);
			foreach (PadStack absorbedByLayer in targetList)
			{
				padList.Remove(absorbedByLayer);
			}
			// Stacks without pads or drills are moved to the end of padList.
			padList.RemoveAll(unlayeredStacks.Contains);
			padList.AddRange(unlayeredStacks);
		}

		/// <summary>
		/// Folds every stack at a key into the first stack at that key and adds each absorbed stack
		/// to targetList. Keys with a single stack are skipped.
		/// </summary>
		private void ConsolidatePadStacks(Dictionary<PointL, List<PadStack>> dictionary, List<PadStack> targetList)
		{
			foreach (PointL key in dictionary.Keys)
			{
				if (dictionary[key].Count <= 1)
				{
					continue;
				}

				PadStack padStack = dictionary[key].First();

				foreach (PadStack item in dictionary[key])
				{
					// Two stacks merge only if either pad number is empty or the two are equal.
					// For example, "1" and "" merge, but "1" and "2" stay separate.
					if (padStack == item
						|| !(String_.IsEmpty(padStack.PadNumber) || String_.IsEmpty(item.PadNumber) || padStack.PadNumber.Equals(item.PadNumber)))
					{
						continue;
					}

					if (item.SharedAngle != padStack.SharedAngle)
					{
						// Rotating by the negative of the target's angle and moving by the
						// negative of its origin puts the item in the target's local frame.
						item.Rotate(padStack.CenterPoint(), -padStack.SharedAngle, false);
						item.Move(-padStack.SharedPointX, -padStack.SharedPointY);

						// When the angles differ, each pad is replaced by a custom pad built from
						// its clearance outline, with the same layer and layer type. A null result
						// from CreateCustomPad is skipped.
						foreach (AbstractPad pad in item.SharedInnerObjects.Pads)
						{
							Vectors clearanceVectors = pad.GetClearanceVectors(pad.SharedLayer);
							AbstractPad abstractPad = CreateCustomPad(clearanceVectors);
							if (abstractPad == null)
							{
								continue;
							}
							abstractPad.Layer = pad.Layer;
							abstractPad.LayerType = pad.LayerType;
							abstractPad.ParentData = padStack;
							padStack.SharedInnerObjects.Add(abstractPad);
						}
						// The item's drill is taken only when the target has none.
						if (padStack.SharedDrill == null && item.SharedDrill != null)
						{
							padStack.SharedDrill = item.SharedDrill;
							padStack.SharedDrill.ParentData = padStack;
						}
					}
					else
					{
						// When the angles are equal, the inner objects are moved over as they are
						// and their parent is set to the target.
						padStack.SharedInnerObjects.AddRange(item.SharedInnerObjects.Objects);
						foreach (AbstractData innerObject in item.SharedInnerObjects.Objects)
						{
							innerObject.ParentData = padStack;
						}
					}
					targetList.Add(item);
				}
			}
		}
	}
}
