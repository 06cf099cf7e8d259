/*
 * Turns the parsed via definitions of PollEx data into pad stacks with drill holes, plus thermal
 * settings and pad shapes. ImportPollEx walks each "via" node and reads its top, bottom, inner,
 * default, wing and via-span sections. It passes pad lists to ParsePadStacks, which builds one
 * PadStack per child and fills it through AddPadDrills. AddPadDrills maps each topology node to a
 * round, square, slot or rectangle drill, sized from the turret table or from the node's own
 * coordinates. Results go into the shared ShapesByLayer, ThermalSettingsByTurret and
 * padStackGroups collections, keyed by the via's "sr" id, after the pad list has passed through
 * MergeStackedPads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Command;
using Renrano.Utility.CSharp;

namespace Renrano.Command.MainFrame.PollEx
{
    public partial class ImportPollExCommand : IDisposable
    {
		/// <summary>
		/// Adds drill objects to currentObj according to the node's topology name, tagging each
		/// with the given layer and layer type. Sizes come from the turret named by "ttx", or, for
		/// composites, from the bounding box of the children. Turret types other than circular or
		/// square add nothing, so the pad stack can end up with no drill.
		/// </summary>
		private void AddPadDrills(Renrano.Utility.IO.SexpsParserNode tmpSexpsParserNode, Renrano.Data.PCB.PadStack currentObj, int layerNumber, string layerType)
		{
			switch (tmpSexpsParserNode.nodeName)
			{
				case "ln":
					{
						int turretIndex = Convert.ToInt32(tmpSexpsParserNode.getAttributeValue("ttx"));
						var turret = this.turretDb.getItemAtId(turretIndex);
						long startPointX = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("sx")));
						long startPointY = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("sy")));
						long endPointX = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ex")));
						long endPointY = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ey")));
						// Each side is the coordinate span plus the turret's outer size, or just
						// the outer size when the span is zero. Example: start (0,0), end (100,0),
						// outer size 20 gives length 120 and width 20, so the unequal branch makes
						// a 120 by 20 drill.
						long length = Math.Abs(endPointX - startPointX) != 0 ? Math.Abs(endPointX - startPointX) + turret.outer_size : turret.outer_size;
						long width = Math.Abs(endPointY - startPointY) != 0 ? Math.Abs(endPointY - startPointY) + turret.outer_size : turret.outer_size;
						// Equal sides mean a single hole, as when start and end coincide: both
						// sides equal the outer size, for example a round drill of diameter 20.
						if (length == width)
						{
							if (turret.type == PollExObjects.TURRETTYPE.TURRETTYPE_CIR)
							{
								Renrano.Data.PCB.RoundDrill drillHole = new Renrano.Data.PCB.RoundDrill(length, 0, 0, true)
								{
									SharedLayer = layerNumber,
									SharedLayerType = layerType,
									ParentData = currentObj
								};
								currentObj.SharedInnerObjects.Add(drillHole);
							}
							else if (turret.type == PollExObjects.TURRETTYPE.TURRETTYPE_SQR)
							{
								Renrano.Data.PCB.SquareDrill drillHole = new Renrano.Data.PCB.SquareDrill(length, 0, 0, true)
								{
									SharedLayer = layerNumber,
									SharedLayerType = layerType,
									ParentData = currentObj
								};
								currentObj.SharedInnerObjects.Add(drillHole);
							}
						}
						else
						{
							// Unequal sides become an elongated hole: a slot when the turret is
							// circular, a rectangle when it is square.
							if (turret.type == PollExObjects.TURRETTYPE.TURRETTYPE_CIR)
							{
								Renrano.Data.PCB.SlotDrill drillHole = new Renrano.Data.PCB.SlotDrill(length, width, 0, 0, true)
								{
									SharedLayer = layerNumber,
									SharedLayerType = layerType,
									ParentData = currentObj
								};
								currentObj.SharedInnerObjects.Add(drillHole);
							}
							else if (turret.type == PollExObjects.TURRETTYPE.TURRETTYPE_SQR)
							{
								Renrano.Data.PCB.RectangleDrill drillHole = new Renrano.Data.PCB.RectangleDrill(length, width, 0, 0, true)
								{
									SharedLayer = layerNumber,
									SharedLayerType = layerType,
									ParentData = currentObj
								};
								currentObj.SharedInnerObjects.Add(drillHole);
							}
						}
						break;
					}
				case "ao":
					{
						// Angles and the centre point are converted into internal units before
						// comparing, so the equality test below is done on converted values.
						long startAngle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("sa")));
						long endAngle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ea")));
						long startPointX = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ax")));
						long startPointY = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ay")));

						// Only an arc whose start and end angles match after conversion becomes a
						// drill, a round hole of the turret's outer size; any other arc adds
						// nothing.
						if (startAngle == endAngle)
						{
							int turretIndex = Convert.ToInt32(tmpSexpsParserNode.getAttributeValue("ttx"));
							Renrano.Data.PCB.RoundDrill drillHole = new Renrano.Data.PCB.RoundDrill(this.turretDb.getItemAtId(turretIndex).outer_size, 0, 0, true)
							{
								SharedLayer = layerNumber,
								SharedLayerType = layerType,
								ParentData = currentObj
							};
							// Unlike the "ln" case, this moves the whole pad stack to the arc's
							// centre, overwriting any position set by an earlier drill.
							currentObj.SharedPointX = startPointX;
							currentObj.SharedPointY = startPointY;
							currentObj.SharedInnerObjects.Add(drillHole);
						}
						break;
					}
				case "pl":
					{
						int turretIndex = Convert.ToInt32(tmpSexpsParserNode.getAttributeValue("ttx"));
						var turret = this.turretDb.getItemAtId(turretIndex);
						long startPointX = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ax")));
						long startPointY = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ay")));
						// A single-point flash: the turret shape picks a round or square hole of
						// the outer size, placed at the point.
						if (turret.type == PollExObjects.TURRETTYPE.TURRETTYPE_CIR)
						{
							Renrano.Data.PCB.RoundDrill drillHole = new Renrano.Data.PCB.RoundDrill(turret.outer_size, 0, 0, true)
							{
								SharedLayer = layerNumber,
								SharedLayerType = layerType,
								ParentData = currentObj
							};
							currentObj.SharedPointX = startPointX;
							currentObj.SharedPointY = startPointY;
							currentObj.SharedInnerObjects.Add(drillHole);
						}
						else if (turret.type == PollExObjects.TURRETTYPE.TURRETTYPE_SQR)
						{
							Renrano.Data.PCB.SquareDrill drillHole = new Renrano.Data.PCB.SquareDrill(turret.outer_size, 0, 0, true)
							{
								SharedLayer = layerNumber,
								SharedLayerType = layerType,
								ParentData = currentObj
							};
							currentObj.SharedPointX = startPointX;
							currentObj.SharedPointY = startPointY;
							currentObj.SharedInnerObjects.Add(drillHole);
						}
						break;
					}
				case "ot":
					{
						int turretIndex = Convert.ToInt32(tmpSexpsParserNode.getAttributeValue("ttx"));
						var turret = this.turretDb.getItemAtId(turretIndex);
						long startPointX = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ax")));
						long startPointY = PollExUtility.UnitConv(Convert.ToDouble(tmpSexpsParserNode.getAttributeValue("ay")));
						// This topology always yields a round hole, whatever the turret type.
						Renrano.Data.PCB.RoundDrill drillHole = new Renrano.Data.PCB.RoundDrill(turret.outer_size, 0, 0, true)
						{
							SharedLayer = layerNumber,
							SharedLayerType = layerType,
							ParentData = currentObj
						};
						currentObj.SharedPointX = startPointX;
						currentObj.SharedPointY = startPointY;
						currentObj.SharedInnerObjects.Add(drillHole);
						break;
					}
				case "cmps":
				case "pt":
					{
						// A composite with one child is treated exactly as that child alone.
						if (tmpSexpsParserNode.children.Count == 1)
						{
							this.AddPadDrills(tmpSexpsParserNode.children[0], currentObj, layerNumber, layerType);
						}
						else
						{
							long startPointX = 0;
							long startPointY = 0;
							long endPointX = 0;
							long endPointY = 0;

							// Marks whether the bounding box has been seeded; until then the first
							// start point sets all four bounds.
							bool bFirst = false;

							foreach (var tmpPolygon in tmpSexpsParserNode.children)
							{
								switch (tmpPolygon.nodeName)
								{
									case "ln":
									case "ao":
										{
											// Only the start and end points of line and arc
											// children feed the box, so an arc's bulge past its
											// endpoints is not included and no turret width is
											// added. Children of other kinds are ignored; if none
											// qualify, every bound stays 0.
											long x = PollExUtility.UnitConv(Convert.ToDouble(tmpPolygon.getAttributeValue("sx")));
											long y = PollExUtility.UnitConv(Convert.ToDouble(tmpPolygon.getAttributeValue("sy")));

											if (!bFirst)
											{
												startPointX = x;
												startPointY = y;
												endPointX = x;
												endPointY = y;
												bFirst = true;
											}
											else
											{
												// The else-if is sound because startPointX never
												// exceeds endPointX, so a value below the lower
												// bound cannot also be above the upper one.
												if (x < startPointX) startPointX = x;
												else if (x > endPointX) endPointX = x;
												if (y < startPointY) startPointY = y;
												else if (y > endPointY) endPointY = y;
											}

											// The end point widens the same box, so a child whose
											// end lies outside the box still extends it.
											x = PollExUtility.UnitConv(Convert.ToDouble(tmpPolygon.getAttributeValue("ex")));
											y = PollExUtility.UnitConv(Convert.ToDouble(tmpPolygon.getAttributeValue("ey")));

											if (x < startPointX) startPointX = x;
											else if (x > endPointX) endPointX = x;
											if (y < startPointY) startPointY = y;
											else if (y > endPointY) endPointY = y;

											break;
										}
									default:
										break;
								}


							}
							// More than four children is taken as a rounded outline and becomes a
							// slot. Four or fewer is taken as a square or rectangle. Example: four
							// lines tracing (0,0)-(50,0)-(50,30)-(0,30) give a box of 50 by 30,
							// which is not square, so a 50 by 30 RectangleDrill is made.
							if (tmpSexpsParserNode.GetChildNb() > 4)
							{
								Renrano.Data.PCB.SlotDrill drillHole = new Renrano.Data.PCB.SlotDrill(Math.Abs(endPointX - startPointX), Math.Abs(endPointY - startPointY), 0, 0, true)
								{
									SharedLayer = layerNumber,
									SharedLayerType = layerType,
									ParentData = currentObj
								};
								currentObj.SharedInnerObjects.Add(drillHole);
							}
							else
							{
								if (Math.Abs(endPointX - startPointX) == Math.Abs(endPointY - startPointY))
								{
									Renrano.Data.PCB.SquareDrill drillHole = new Renrano.Data.PCB.SquareDrill(Math.Abs(endPointX - startPointX), 0, 0, true)
									{
										SharedLayer = layerNumber,
										SharedLayerType = layerType,
										ParentData = currentObj
									};
									currentObj.SharedInnerObjects.Add(drillHole);
								}
								else
								{
									Renrano.Data.PCB.RectangleDrill drillHole = new Renrano.Data.PCB.RectangleDrill(Math.Abs(endPointX - startPointX), Math.Abs(endPointY - startPointY), 0, 0, true)
									{
										SharedLayer = layerNumber,
										SharedLayerType = layerType,
										ParentData = currentObj
									};
									currentObj.SharedInnerObjects.Add(drillHole);
								}
							}
						}
						break;
					}
				default:
					// Any other node name aborts the call; ImportPollEx does not catch this, so
					// one unknown topology stops the whole import.
					throw new Exception("No Match Topology Type.");
			}
		}
		/// <summary>
		/// Builds one PadStack per child of the given node, each at origin (0,0) with an empty net
		/// name, and fills it through AddPadDrills. An empty node yields an empty list.
		/// </summary>
		private List<Renrano.Data.PCB.PadStack> ParsePadStacks(Renrano.Utility.IO.SexpsParserNode tmpSexpsParserNode, int layerNumber, string layerType)
		{
			var tmpPadStacks = new List<Renrano.Data.PCB.PadStack>();

			foreach (var tmpObj in tmpSexpsParserNode.children)
			{
				Renrano.Data.PCB.PadStack currentObj = new Renrano.Data.PCB.PadStack(0, 0)
				{
					NetName = string.Empty
				};

				this.AddPadDrills(tmpObj, currentObj, layerNumber, layerType);
				tmpPadStacks.Add(currentObj);
			}

			return tmpPadStacks;
		}
		/// <summary>
		/// Unlike ParsePadStacks, every child adds its drills to the same existing stack instead of
		/// creating new stacks.
		/// </summary>
		private void AddViaDrills(Renrano.Utility.IO.SexpsParserNode tmpSexpsParserNode, Renrano.Data.PCB.ViaStack currentObj, int layerNumber, string layerType)
		{
			foreach (var tmpObj in tmpSexpsParserNode.children)
			{
				this.AddPadDrills(tmpObj, currentObj, layerNumber, layerType);
			}
		}
		/// <summary>
		/// Reads every "via" node under rootNode and records its pad stacks, shapes and thermal
		/// settings in the class's shared collections, with one progress step per via.
		/// </summary>
		private void ImportPollEx()
		{
			var vias = rootNode.getAllNodes("via");
			// The sub-navigator spans the full progress weight of 1.0 split into one step per via;
			// both navigators are disposed when the loop ends, even if an exception escapes.
			using (var navigator = ProgressNavigator.CreateNavigator())
			using (var subNavigator = navigator.CreateSubNavigator(1.0, vias.Count))
			{
				foreach (var via in vias)
				{
					subNavigator.IncStep();

					var tmpPadStacks = new List<Renrano.Data.PCB.PadStack>();
					int padstackId = Convert.ToInt32(via.getAttributeValue("sr"));
                    string padstackName = via.getAttributeValue("nm");
					bool isPad = via.getAttributeValue("nt").Equals("pad");
					bool isVia = via.getAttributeValue("ck").Equals("on");
					int turretTag = Convert.ToInt32(via.getAttributeValue("tg"));
					// Set when a top pad section exists and the via is not a pad. It then
					// suppresses the inner and default pad sections below.
					bool bPadStack = false;
					var tmpPolygons = new List<Renrano.Utility.Pair<string, Renrano.Data.PCB.Polygon>>();

					#region TopPads
					var tmpTopPads = via.getNode("tps");
					// Top pads use layer 1, bottom pads -1, default pads 255, and the via span -1.
					int layerNumber = 1;
					if (tmpTopPads != null)
					{
						var tmpPads = tmpTopPads.getNode("pds");
						if (tmpPads != null)
						{
							string padLayerType = "Top";
							var tmpPadStacks_ = this.ParsePadStacks(tmpPads, layerNumber, padLayerType, padstackName);
							// Each top section found re-applies the same value, so the outcome
							// depends only on isPad and on whether any of the three sections
							// exists.
							bPadStack = !isPad;
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						tmpPads = tmpTopPads.getNode("ant");
						if (tmpPads != null)
						{
							string padLayerType = "AntiTop";
							var tmpPadStacks_ = this.ParsePadStacks(tmpPads, layerNumber, padLayerType, padstackName);
							bPadStack = !isPad;
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						tmpPads = tmpTopPads.getNode("oth");
						if (tmpPads != null)
						{
							string padLayerType = "Opposite";
							var tmpPadStacks_ = this.ParsePadStacks(tmpPads, layerNumber, padLayerType, padstackName);
							bPadStack = !isPad;
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						tmpPads = tmpTopPads.getNode("flm");
						if (tmpPads != null)
						{
							// Top copper shapes are tagged "tps" and kept as a separate list from
							// the pad stacks.
							tmpPolygons.AddRange(this.ParseShapes(tmpPads, "tps"));
						}
					}
					#endregion

					#region BottomPads
					layerNumber = -1;
					var tmpBottomPads = via.getNode("bps");
					var tmpBottomPolygons = new List<Renrano.Utility.Pair<string, Renrano.Data.PCB.Polygon>>();
					// Bottom sections are read only for pads. Their pads are still labelled "Top"
					// but carry layer -1, which separates them from the real top pads.
					if (isPad && tmpBottomPads != null)
					{
						var tmpPads = tmpBottomPads.getNode("pds");
						if (tmpPads != null)
						{
							string padLayerType = "Top";
							var tmpPadStacks_ = this.ParsePadStacks(tmpPads, layerNumber, padLayerType, padstackName);
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						tmpPads = tmpBottomPads.getNode("flm");
						if (tmpPads != null)
						{
							tmpBottomPolygons.AddRange(this.ParseShapes(tmpPads, "cmps"));
						}
					}
					// A second bottom-side section, whose node name comes from the resource table,
					// is processed the same way and feeds the same bottom polygon list.
					var tmpBottomOtherPads = via.getNode(ResourceStrings.LookupString(17693));
					if (isPad && tmpBottomOtherPads != null)
					{
						var tmpPads = tmpBottomOtherPads.getNode("pds");
						if (tmpPads != null)
						{
							string padLayerType = "Top";
							var tmpPadStacks_ = this.ParsePadStacks(tmpPads, layerNumber, padLayerType, padstackName);
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						tmpPads = tmpBottomOtherPads.getNode("flm");
						if (tmpPads != null)
						{
							tmpBottomPolygons.AddRange(this.ParseShapes(tmpPads, "cmps"));
						}
					}
					// Drops bottom polygons whose hash equals an earlier one, keeping the first
					// occurrence, so shapes repeated across the two bottom sections are stored
					// once.
					for (int i = 0; i < tmpBottomPolygons.Count; i++)
					{
						var hash = tmpBottomPolygons[i].Type2.CreateHash();
						for (int j = i + 1; j < tmpBottomPolygons.Count; j++)
						{
							if (hash.Equals(tmpBottomPolygons[j].Type2.CreateHash()))
							{
								tmpBottomPolygons.RemoveAt(j);
								// Stepping j back re-examines the element that slid into the
								// removed slot; without it, back-to-back duplicates would be
								// skipped.
								j--;
							}
						}
					}
					tmpPolygons.AddRange(tmpBottomPolygons);
					#endregion

					#region InnerPads
					var tmpInnerPads = via.getNode("ips");
					// Inner layer pads are read only when bPadStack is false. Each "ilp" is kept
					// only if its "lnm" number is in layerMap and mapped as "Top", and then the
					// mapped layer number is used instead of the raw one.
					if (!bPadStack && tmpInnerPads != null)
					{
						var tmpPadList = tmpInnerPads.getAllNodes("ilp");
						foreach (var tmpPads in tmpPadList)
						{
							int padLayerNum = Convert.ToInt32(tmpPads.getAttributeValue("lnm"));

							if (layerMap.Keys.Contains(padLayerNum))
							{
								if (layerMap[padLayerNum].Type2 == "Top")
								{
									var tmpPadStacks_ = ParsePadStacks(tmpPads, layerMap[padLayerNum].Type1, "Top", padstackName);
									if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
								}
							}
						}
					}
					#endregion

					#region DefaultPads
					var tmpDefaultPads = via.getNode("dps");
					// Default pads use layer 255 and follow the same pds/ant/oth/flm layout as the
					// top section, but they do not change bPadStack.
					layerNumber = 255;
					if (!bPadStack && tmpDefaultPads != null)
					{
						var tmpPads = tmpDefaultPads.getNode("pds");
						if (tmpPads != null)
						{
							string padLayerType = "Top";
							var tmpPadStacks_ = this.ParsePadStacks(tmpPads, layerNumber, padLayerType, padstackName);
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						tmpPads = tmpDefaultPads.getNode("ant");
						if (tmpPads != null)
						{
							string padLayerType = "AntiTop";
							var tmpPadStacks_ = this.ParsePadStacks(tmpPads, layerNumber, padLayerType, padstackName);
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						tmpPads = tmpDefaultPads.getNode("oth");
						if (tmpPads != null)
						{
							string padLayerType = "Opposite";
							var tmpPadStacks_ = this.ParsePadStacks(tmpPads, layerNumber, padLayerType, padstackName);
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						tmpPads = tmpDefaultPads.getNode("flm");
						if (tmpPads != null)
						{
							tmpPolygons.AddRange(this.ParseShapes(tmpPads, "dps"));
						}
					}
					#endregion

					#region Wing	
					// Thermal wing data comes from the turret named by the via's "tg" attribute,
					// not from the wing node itself; the node only has to exist and have a child.
					var tmpWing = via.getNode("wng");
					if (tmpWing != null && tmpWing.children.Count > 0)
					{
						int padLayerNum = Convert.ToInt32(tmpWing.children[0].getAttributeValue("wi"));

						var tmpTurretItem = this.turretDb.getItemAtId(turretTag);
						PadConnectionInfo currentWing = new PadConnectionInfo(tmpTurretItem.inner_size, tmpTurretItem.outer_size, tmpTurretItem.wing_angle, tmpTurretItem.wing_dist, tmpTurretItem.wing_count);

						// Stored under the via's "sr" id, the same key used for shapes and pad
						// groups.
						this.ThermalSettingsByTurret.Add(padstackId, currentWing);
					}
					#endregion

					#region Vias

					// For pads, the drill comes from the "vsp" span if present; otherwise a single
					// default drill is made from the "tg" turret.
					if (isPad)
					{
						var tmpViaSpan = via.getNode("vsp");
						layerNumber = -1;
						if (tmpViaSpan != null)
						{
							string padLayerType = "Via";
							// The span's children each become a separate PadStack through
							// ParsePadStacks, with layer -1 and type "Via".
							var tmpPadStacks_ = this.ParsePadStacks(tmpViaSpan, layerNumber, padLayerType);
							if (tmpPadStacks_.Count > 0) tmpPadStacks.AddRange(tmpPadStacks_);
						}
						else
						{
							var tmpTurretItem = this.turretDb.getItemAtId(turretTag);
							// This fallback stack gets no net name and uses layer 0. If the turret
							// is neither circular nor square, it is still added but has no drill.
							var tmpPadStack = new Renrano.Data.PCB.PadStack(0, 0);
							if (tmpTurretItem.type == PollExObjects.TURRETTYPE.TURRETTYPE_CIR)
							{
								Renrano.Data.PCB.RoundDrill drillHole = new Renrano.Data.PCB.RoundDrill(tmpTurretItem.outer_size, 0, 0, true)
								{
									SharedLayer = 0,
									SharedLayerType = "Via",
									ParentData = tmpPadStack
								};
								tmpPadStack.SharedInnerObjects.Add(drillHole);
							}
							else if (tmpTurretItem.type == PollExObjects.TURRETTYPE.TURRETTYPE_SQR)
							{
								Renrano.Data.PCB.SquareDrill drillHole = new Renrano.Data.PCB.SquareDrill(tmpTurretItem.outer_size, 0, 0, true)
								{
									SharedLayer = 0,
									SharedLayerType = "Via",
									ParentData = tmpPadStack
								};
								tmpPadStack.SharedInnerObjects.Add(drillHole);
							}
							tmpPadStacks.Add(tmpPadStack);
						}
					}
					#endregion

					// Shapes are recorded even when the id is not positive or no pad stacks were
					// found.
					if (tmpPolygons.Count > 0) this.ShapesByLayer.Add(padstackId, tmpPolygons);

					// Merging happens before the list is stored, so padStackGroups receives the
					// merged list.
					this.MergeStackedPads(tmpPadStacks);

					// Only vias with a positive id and at least one pad stack join padStackGroups,
					// paired with the "ck" flag.
					if (padstackId > 0)
					{
						if (tmpPadStacks.Count > 0)
						{
							this.padStackGroups.Add(padstackId, new Renrano.Utility.Pair<bool, List<Renrano.Data.PCB.PadStack>>(isVia, tmpPadStacks));
						}
					}
				}
			} 
		}

	}
}
