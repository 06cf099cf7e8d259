/*
 * Renders one panel's objects into a new off-screen bitmap and returns that bitmap with the
 * offsets needed to place it. The method makes six DIB surfaces the size of the panel and points
 * the engine's main and auxiliary surfaces at them, so every existing draw routine writes into the
 * panel buffers. It walks the layer sets in order, sorts each layer's items into category lists
 * and per-net lists, and draws them with the layer colour or a net colour. It then flushes
 * deferred items, restores every engine field it swapped, disposes five buffers and hands back the
 * main one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
	public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the rendered panel in Surface, with OffsetX/OffsetY for placing it; the caller
		/// receives bufferSurface undisposed. isDimmed adds the Dimmed draw state, and core only
		/// decides whether inner-layer pads are checked for connection.
		/// </summary>
		private PreciselyScaledPCBDrawEngine.PanelSurfaceSet RenderPanelSurfaces(Renrano.Interface.Manager.IPCBDataCore core, Panel panel, LPRECT rect, bool isDimmed)
		{
			// This value is read once and decides only the initial clears below; later branches
			// read the field this.keepBrushOrigin directly.
			bool keepsBrushOrigin = this.keepBrushOrigin;
			IPCBDataCoreInfo objectsInPanel = panel.GetObjectsInPanel(true, true);
			// The area of the panel's data is passed to BeginPanelClipping together with the
			// offsets and rect.
			RectangleL area = objectsInPanel.DataManager.DataDictionary.GetArea();
			// Widens the rectangle by one on the right and bottom so the far edge is included,
			// e.g. left 10 and right 109 become right 110, giving a width of 100.
			rect.right++;
			rect.bottom++;
			int panelWidth = rect.right - rect.left;
			int panelHeight = rect.bottom - rect.top;
			// When X is flipped, the offset is the negated widened right edge; otherwise it is the
			// left edge.
			int panelOffsetX = this.GetActiveFlipX() ? (-rect.right) : rect.left;
			// When Y is not flipped, the offset is one above the top, e.g. top 20 gives 19; when
			// flipped, it is the negated widened bottom.
			int panelOffsetY = this.GetActiveFlipY() ? (-rect.bottom) : (rect.top - 1);
			// The first five buffers use SRCINVERT blitting and non-world coordinates; the sixth
			// copies auxSurfaceA's settings because it stands in for auxSurfaceA while the panel
			// draws.
			DIBSelectionSurface bufferSurface = new DIBSelectionSurface
			{
				IsWorldScreen = false,
				BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
			};
			DIBSelectionSurface bufferSurfacePad = new DIBSelectionSurface
			{
				IsWorldScreen = false,
				BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
			};
			DIBSelectionSurface bufferSurfaceVia = new DIBSelectionSurface
			{
				IsWorldScreen = false,
				BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
			};
			DIBSelectionSurface bufferSurfaceVisibleMask = new DIBSelectionSurface
			{
				IsWorldScreen = false,
				BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
			};
			DIBSelectionSurface surfaceVisibleMask = new DIBSelectionSurface
			{
				IsWorldScreen = false,
				BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT
			};
			DIBSelectionSurface bufferSurfaceVisibleMask2 = new DIBSelectionSurface
			{
				IsWorldScreen = this.auxSurfaceA.IsWorldScreen,
				BltRasterOperation = this.auxSurfaceA.BltRasterOperation
			};
			// A screen device context is borrowed only to create the six surfaces and is released
			// at once; they are sized afterwards.
			IntPtr dc = USER32.GetDC(IntPtr.Zero);
			bufferSurface.Create(dc);
			bufferSurfacePad.Create(dc);
			bufferSurfaceVia.Create(dc);
			bufferSurfaceVisibleMask.Create(dc);
			surfaceVisibleMask.Create(dc);
			bufferSurfaceVisibleMask2.Create(dc);
			USER32.ReleaseDC(IntPtr.Zero, dc);
			bufferSurface.ReSize(panelWidth, panelHeight);
			bufferSurfacePad.ReSize(panelWidth, panelHeight);
			bufferSurfaceVia.ReSize(panelWidth, panelHeight);
			bufferSurfaceVisibleMask.ReSize(panelWidth, panelHeight);
			surfaceVisibleMask.ReSize(panelWidth, panelHeight);
			bufferSurfaceVisibleMask2.ReSize(panelWidth, panelHeight);
			// Only in this mode are the main buffer and the last mask cleared to 0xFFFFFF and the
			// other two masks to zero; the pad and via buffers are cleared later either way.
			if (keepsBrushOrigin)
			{
				bufferSurface.Clear(16777215u);
				bufferSurfaceVisibleMask.Clear(0u);
				surfaceVisibleMask.Clear(0u);
				bufferSurfaceVisibleMask2.Clear(16777215u);
			}
			// Each handle is registered with ObjectPool here and released with EndUseHdc after
			// drawing, in the same order.
			ObjectPool.BeginUseHdc(bufferSurface.Hdc);
			ObjectPool.BeginUseHdc(bufferSurfacePad.Hdc);
			ObjectPool.BeginUseHdc(bufferSurfaceVia.Hdc);
			ObjectPool.BeginUseHdc(bufferSurfaceVisibleMask.Hdc);
			ObjectPool.BeginUseHdc(surfaceVisibleMask.Hdc);
			ObjectPool.BeginUseHdc(bufferSurfaceVisibleMask2.Hdc);
			PreciselyScaledPCBDrawEngine.PanelSurfaceSet result;
			// If any buffer failed to allocate, nothing is drawn and the main buffer is returned
			// with its offsets; the engine's fields are still untouched because the swap comes
			// later.
			if (bufferSurface.IsNullPointer || bufferSurfacePad.IsNullPointer || bufferSurfaceVia.IsNullPointer || bufferSurfaceVisibleMask.IsNullPointer || surfaceVisibleMask.IsNullPointer || bufferSurfaceVisibleMask2.IsNullPointer)
			{
				result = default(PreciselyScaledPCBDrawEngine.PanelSurfaceSet);
				result.Surface = bufferSurface;
				result.OffsetX = panelOffsetX;
				result.OffsetY = panelOffsetY;
				return result;
			}
			// The engine's surfaces and data fields are saved here and written back once drawing
			// ends, so the panel render leaves the normal view as it was.
			AbstractHdcSurface savedSurface = this.Surface;
			AbstractHdcSurface savedAuxSurfaceD = this.auxSurfaceD;
			AbstractHdcSurface savedAuxSurfaceE = this.auxSurfaceE;
			AbstractHdcSurface savedAuxClipSurface = this.auxClipSurface;
			AbstractHdcSurface savedOverlaySurface2 = this.overlaySurface2;
			AbstractHdcSurface savedAuxSurfaceA = this.auxSurfaceA;
			Renrano.Interface.Manager.IPCBDataCore savedDataCore = this.dataCore;
			PCBObjects savedPcbObjects = this.pcbObjects;
			PCBTempDataManager savedTempDataManager = this.tempDataManager;
			// From here on every draw routine of the engine writes into the panel buffers instead
			// of the screen surfaces.
			this.Surface = bufferSurface;
			this.auxSurfaceD = bufferSurfacePad;
			this.auxSurfaceE = bufferSurfaceVia;
			this.auxClipSurface = bufferSurfaceVisibleMask;
			this.overlaySurface2 = surfaceVisibleMask;
			this.auxSurfaceA = bufferSurfaceVisibleMask2;
			// The pad and via buffers start filled with OpacityBlender's shadow colour before any
			// layer is blended through them.
			this.auxSurfaceD.Graphics.Clear(OpacityBlender.GetShadowColor());
			this.auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
			if (!this.keepBrushOrigin)
			{
				// A fresh net-name drawer collects only this panel's names; another fresh one is
				// made after restoring, so this instance does not carry over.
				this.netNameDrawer = new PreciselyScaledPCBDrawEngine.ElectricLayerDrawer(this);
			}
			this.BeginPanelClipping(panelOffsetX, panelOffsetY, rect, area);
			// The set of drawn pad stacks is copied out and emptied so the panel collects its own;
			// the same set is passed to DrawPadStacks below and refilled from the copy at the end.
			PadStack[] savedPadStacks = this.drawnPadStacks.ToArray<PadStack>();
			this.drawnPadStacks.Clear();
			// Paired with RestoreItems after the deferred items are drawn.
			this.SnapshotItems();
			this.ResetItems();
			// Lists the shared numbers of the electrical physical layers; only layers left in this
			// list receive inner pads from the electric pad map.
			List<int> electricLayerNumbers = new List<int>();
			foreach (AbstractPhysicalLayer abstractPhysicalLayer in this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
			{
				electricLayerNumbers.Add(abstractPhysicalLayer.SharedNo);
			}
			// List.Remove drops only the first match, so a number listed twice stays once.
			electricLayerNumbers.Remove(1);
			electricLayerNumbers.Remove(255);
			electricLayerNumbers.Remove(0);
			electricLayerNumbers.Remove(-1);
			// Outline-only overrides Highlight. Dimmed replaces Normal and is OR-ed onto any other
			// state, e.g. Highlight plus isDimmed gives Highlight|Dimmed.
			DrawState drawState = DrawState.Normal;
			if (this.IsHighlightDrawing)
			{
				drawState = DrawState.Highlight;
			}
			if (this.drawingSetting.IsAllObjectsOutline)
			{
				drawState = DrawState.OutLineOnly;
			}
			if (isDimmed)
			{
				if (drawState == DrawState.Normal)
				{
					drawState = DrawState.Dimmed;
				}
				else
				{
					drawState |= DrawState.Dimmed;
				}
			}
			AbstractDataDictionary dataDictionary = objectsInPanel.DataManager.DataDictionary;
			Dictionary<int, Dictionary<string, IList<AbstractData>>> layerObjects = dataDictionary.LayerObjects;
			// Pads grouped by layer number and then by layer type, used to add inner-layer pads to
			// electric layers.
			Dictionary<int, Dictionary<string, List<AbstractPad>>> innerPads = this.BuildElectricPadMapFromData(dataDictionary);
			// This is the same set that was emptied above, so DrawPadStacks sees only what this
			// render collects.
			HashSet<PadStack> padStacksSet = this.drawnPadStacks;
			PCBEnvironment pcbenvironment = this.GetEnvironment();
			IList<LayerSet> layerSets = this.BuildLayerSets(false);
			// Clip rectangle in drawing coordinates, used by the blender and for partial clears in
			// the Layers clipping modes.
			Rectangle clipRect = DrawingDefinitions.ToDrawing(this.GetClipRect());
			// Layer sets are drawn in the order BuildLayerSets gives, so later sets are painted
			// over earlier ones.
			foreach (LayerSet layerset in layerSets)
			{
				// layerItems may be null when the layer holds nothing; each branch below checks
				// it.
				IList<AbstractData> layerItems = layerObjects.At(layerset.LayerNo).At(layerset.LayerType);
				// The flag left by the previous layer set clears the overlay mask, fully or only
				// inside clipRect in the Layers modes, and is reset; if this layer's drawing sets
				// it again, the copper is layered onto the overlay at the end of the loop.
				if (this.isParallelFilling)
				{
					if (this.clippingMode != PreciselyScaledPCBDrawEngine.ClippingModes.Layers && this.clippingMode != PreciselyScaledPCBDrawEngine.ClippingModes.Layers_ExclusionMode)
					{
						this.overlaySurface2.Clear(0u);
					}
					else
					{
						this.overlaySurface2.Clear(0u, clipRect);
					}
					this.isParallelFilling = false;
				}
				AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(layerset.LayerNo, layerset.LayerType);
				// Each electric layer set starts a new group of net names.
				if (!this.keepBrushOrigin && layerset.LayerType == "Electric")
				{
					this.netNameDrawer.StartNewGroup();
				}
				// Layers not found in the settings keep full opacity; otherwise GetOpacityScale is
				// chosen by whether both number and type match the current layer.
				double primaryOpacity = 1.0;
				double secondaryOpacity = 1.0;
				if (layer != null)
				{
					bool isCurrentLayer = layerset.LayerNo == this.GetEnvironment().CurrentLayer && layerset.LayerType == this.GetEnvironment().CurrentLayerType;
					ValueTuple<double, double> valueTuple = this.GetOpacityScale(isCurrentLayer);
					primaryOpacity = valueTuple.Item1;
					secondaryOpacity = valueTuple.Item2;
				}
				// For this layer set, copper and non-copper drawing target the blender's surfaces,
				// which are built over the main, pad and via buffers and the clip rectangle; the
				// blender is disposed when the layer set ends.
				using (OpacityBlender blender = new OpacityBlender(this.Surface, this.auxSurfaceD, this.auxSurfaceE, clipRect, primaryOpacity, secondaryOpacity))
				{
					this.copperSurface = blender.GetPolygonSurface();
					this.drawSurface = blender.GetNonPolygonSurface();
					// Pad stacks are drawn from the collected set rather than from layerItems, and
					// not at all while the NC drill chart is being drawn.
					if (layerset.LayerType == "PadStack")
					{
						if (layerItems != null && !this.isDrawNcDrillChart)
						{
							this.DrawPadStacks(padStacksSet, drawState);
						}
					}
					else if (layerset.LayerType == "Drill")
					{
						if (layerItems != null)
						{
							// Drills always use the drill layer's colour.
							this.baseColor = this.GetEnvironment().LayerSetting.DrillLayer.Color;
							this.DrawDrills(layerItems, drawState);
						}
					}
					else
					{
						bool hasElectricName = false;
						if (layer != null)
						{
							// A layer counts as electric only by its shared name; electricLayer is
							// null when it is not electric.
							hasElectricName = (layer.SharedName == "Electric");
						}
						bool isElectricLayer = hasElectricName;
						ElectricLayer electricLayer = isElectricLayer ? (layer as ElectricLayer) : null;
						// Per-net buckets get a key only for nets with a colour, and only when net
						// colours exist and are shown. An item whose net has a key goes to that
						// bucket; others go to the plain lists, e.g. with only GND coloured, a GND
						// route goes to routesByNet and a VCC route to plainRoutes.
						Dictionary<string, List<AbstractPad>> padStackPadsByNet = new Dictionary<string, List<AbstractPad>>();
						Dictionary<string, List<AbstractPad>> viaPadsByNet = new Dictionary<string, List<AbstractPad>>();
						Dictionary<string, List<Route>> routesByNet = new Dictionary<string, List<Route>>();
						Dictionary<string, List<AbstractData>> polyRoutesByNet = new Dictionary<string, List<AbstractData>>();
						Dictionary<string, List<AbstractData>> textsAndArcsByNet = new Dictionary<string, List<AbstractData>>();
						Dictionary<string, List<FillingShape>> fillingShapesByNet = new Dictionary<string, List<FillingShape>>();
						Dictionary<string, List<AbstractData>> spotsByNet = new Dictionary<string, List<AbstractData>>();
						bool hasPadNetColors = false;
						bool hasNetColors = false;
						if (isElectricLayer && pcbenvironment != null && pcbenvironment.NetColorSettings.Settings.Any<NetColorSetting>() && this.drawingSetting.VisibleNetColorPCB)
						{
							foreach (NetColorSetting netColorSetting in pcbenvironment.NetColorSettings.Settings)
							{
								if (netColorSetting.HasColor)
								{
									padStackPadsByNet[netColorSetting.NetName] = new List<AbstractPad>();
									viaPadsByNet[netColorSetting.NetName] = new List<AbstractPad>();
								}
							}
							// Both flags are set together, after keys are made for every coloured
							// net.
							hasPadNetColors = true;
							foreach (NetColorSetting netColorSetting2 in pcbenvironment.NetColorSettings.Settings)
							{
								if (netColorSetting2.HasColor)
								{
									routesByNet[netColorSetting2.NetName] = new List<Route>();
									polyRoutesByNet[netColorSetting2.NetName] = new List<AbstractData>();
									textsAndArcsByNet[netColorSetting2.NetName] = new List<AbstractData>();
									fillingShapesByNet[netColorSetting2.NetName] = new List<FillingShape>();
									spotsByNet[netColorSetting2.NetName] = new List<AbstractData>();
								}
							}
							hasNetColors = true;
						}
						List<AbstractPad> padStackPads = new List<AbstractPad>();
						List<AbstractPad> viaPads = new List<AbstractPad>();
						List<Route> plainRoutes = new List<Route>();
						List<AbstractData> polyRoutes = new List<AbstractData>();
						List<AbstractData> texts = new List<AbstractData>();
						List<FillingShape> fillingShapes = new List<FillingShape>();
						List<AbstractData> arcsAndSplines = new List<AbstractData>();
						List<AbstractData> spotObjects = new List<AbstractData>();
						List<AbstractData> otherObjects = new List<AbstractData>();
						List<Line> lines = new List<Line>();
						if (layerItems != null)
						{
							foreach (AbstractData abstractData in layerItems)
							{
								// Dimensions are skipped entirely on this pass.
								if (!(abstractData is AbstractDimension))
								{
									switch (abstractData.ItemTypeBit)
									{
									case PCBItemType.BitType.PCBObject_Line_PCBType:
										lines.Add(abstractData as Line);
										break;
									case PCBItemType.BitType.PCBObject_TrianglePad_PCBType:
									case PCBItemType.BitType.PCBObject_RFFemtoPad_PCBType:
									case PCBItemType.BitType.PCBObject_RectanglePad_PCBType:
									case PCBItemType.BitType.PCBObject_CirclePad_PCBType:
									case PCBItemType.BitType.PCBObject_VaporPad_PCBType:
									case PCBItemType.BitType.PCBObject_AsymmetryPad_PCBType:
										// Pads are split by parent: a PadStack parent goes with
										// pad stack pads, any other parent with via pads.
										if (hasPadNetColors && padStackPadsByNet.ContainsKey(abstractData.SharedNetName))
										{
											if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
											{
												padStackPadsByNet[abstractData.SharedNetName].Add(abstractData as AbstractPad);
											}
											else
											{
												viaPadsByNet[abstractData.SharedNetName].Add(abstractData as AbstractPad);
											}
										}
										else if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
										{
											padStackPads.Add(abstractData as AbstractPad);
										}
										else
										{
											viaPads.Add(abstractData as AbstractPad);
										}
										break;
									case PCBItemType.BitType.PCBObject_Text_PCBType:
										// Coloured texts share one per-net bucket with arcs and
										// splines, although uncoloured texts and arcs go to
										// separate lists and are drawn at different steps.
										if (hasNetColors && textsAndArcsByNet.ContainsKey(abstractData.SharedNetName))
										{
											textsAndArcsByNet[abstractData.SharedNetName].Add(abstractData);
										}
										else
										{
											texts.Add(abstractData);
										}
										break;
									case PCBItemType.BitType.PCBObject_FillingShape_PCBType:
										if (hasNetColors && fillingShapesByNet.ContainsKey(abstractData.SharedNetName))
										{
											fillingShapesByNet[abstractData.SharedNetName].Add((FillingShape)abstractData);
										}
										else
										{
											fillingShapes.Add((FillingShape)abstractData);
										}
										break;
									case PCBItemType.BitType.PCBObject_Spline_PCBType:
									case PCBItemType.BitType.PCBObject_Arc_PCBType:
										if (hasNetColors && textsAndArcsByNet.ContainsKey(abstractData.SharedNetName))
										{
											textsAndArcsByNet[abstractData.SharedNetName].Add(abstractData);
										}
										else
										{
											arcsAndSplines.Add(abstractData);
										}
										break;
									case PCBItemType.BitType.PCBObject_Spot_PCBType:
										if (hasNetColors && spotsByNet.ContainsKey(abstractData.SharedNetName))
										{
											spotsByNet[abstractData.SharedNetName].Add(abstractData);
										}
										else
										{
											spotObjects.Add(abstractData);
										}
										break;
									case PCBItemType.BitType.PCBObject_Route_PCBType:
										if (hasNetColors && routesByNet.ContainsKey(abstractData.SharedNetName))
										{
											routesByNet[abstractData.SharedNetName].Add(abstractData as Route);
										}
										else
										{
											plainRoutes.Add(abstractData as Route);
										}
										break;
									case PCBItemType.BitType.PCBObject_PolyRoute_PCBType:
									case PCBItemType.BitType.PCBObject_Taper_PCBType:
										// Poly routes and tapers test the route buckets' keys but
										// are added to polyRoutesByNet, which has the same keys.
										if (hasNetColors && routesByNet.ContainsKey(abstractData.SharedNetName))
										{
											polyRoutesByNet[abstractData.SharedNetName].Add(abstractData);
										}
										else
										{
											polyRoutes.Add(abstractData);
										}
										break;
									default:
										otherObjects.Add(abstractData);
										break;
									}
								}
							}
						}
						// The connection check applies when there is no data core or the edit type
						// is not FootPrint.
						bool checkConnection = core == null || ((IPCBDataCoreInfo)core).EditType != EditType.FootPrint;
						if (electricLayerNumbers.Contains(layerset.LayerNo))
						{
							if (innerPads.ContainsKey(layerset.LayerNo) && innerPads[layerset.LayerNo].ContainsKey(layerset.LayerType))
							{
								// Inner pads of this layer join the same pad-stack and via lists
								// as the layer's own pads.
								foreach (AbstractPad abstractPad in innerPads[layerset.LayerNo][layerset.LayerType])
								{
									if (checkConnection)
									{
										bool keepsViaEndPad = false;
										// A via pad on its own layer at either end of the via's
										// span is kept even if unconnected, e.g. a via spanning 2
										// to 5 keeps its layer-5 pad on layer 5, while its layer-3
										// pad is kept only if IsConnected.
										if (abstractPad.ParentData is ViaStack)
										{
											LayerLength layerLength = abstractPad.ParentData.GetLayerLength();
											if (abstractPad.SharedLayer == layerset.LayerNo && (layerset.LayerNo == layerLength.Type1 || layerset.LayerNo == layerLength.Type2))
											{
												keepsViaEndPad = true;
											}
										}
										if (!keepsViaEndPad && !abstractPad.IsConnected(layerset.LayerNo, this.GetEnvironment()))
										{
											continue;
										}
									}
									if (hasPadNetColors && padStackPadsByNet.ContainsKey(abstractPad.SharedNetName))
									{
										if (abstractPad.ParentData.ItemType == PCBItemType.PadStack)
										{
											padStackPadsByNet[abstractPad.SharedNetName].Add(abstractPad);
										}
										else
										{
											viaPadsByNet[abstractPad.SharedNetName].Add(abstractPad);
										}
									}
									else if (abstractPad.ParentData.ItemType == PCBItemType.PadStack)
									{
										padStackPads.Add(abstractPad);
									}
									else
									{
										viaPads.Add(abstractPad);
									}
								}
							}
						}
						// Taper objects of every type stored under this layer number are added to
						// the poly routes, on electric layers only.
						SafetyNewDictionary<int, Dictionary<string, IList<AbstractData>>> objects = (objectsInPanel as Renrano.Interface.Manager.IPCBDataCore).DataManager.TaperObjects.Objects;
						if (isElectricLayer && objects.ContainsKey(layerset.LayerNo))
						{
							foreach (IList<AbstractData> taperObjects in objects[layerset.LayerNo].Values)
							{
								foreach (AbstractData taperObject in taperObjects)
								{
									if (hasNetColors && routesByNet.ContainsKey(taperObject.SharedNetName))
									{
										polyRoutesByNet[taperObject.SharedNetName].Add(taperObject);
									}
									else
									{
										polyRoutes.Add(taperObject);
									}
								}
							}
						}
						// Draw order is pad stack pads, via pads, copper shapes, arcs and spots,
						// poly routes, routes, then other objects, texts and lines; later groups
						// paint over earlier ones. Non-electric layers always draw pads.
						if (layer != null)
						{
							if (!isElectricLayer || electricLayer.IsVisiblePadStack)
							{
								this.baseColor = layer.Color;
								this.filledType = layer.SharedFilledType;
								this.DrawPads(padStackPads, drawState);
								Dictionary<string, List<AbstractPad>> coloredPadStackPads = padStackPadsByNet;
								if (coloredPadStackPads.Keys.Count > 0)
								{
									foreach (KeyValuePair<string, List<AbstractPad>> netEntry in coloredPadStackPads)
									{
										string netName = netEntry.Key;
										List<AbstractPad> netPads = netEntry.Value;
										if (netPads.Count != 0)
										{
											// A net colour replaces the layer colour only for that
											// net's pads and is set back afterwards; when GetColor
											// returns null, the layer colour stays.
											uint? colorOfNet = pcbenvironment.NetColorSettings.GetColor(netName);
											if (colorOfNet != null)
											{
												this.baseColor = colorOfNet.Value;
											}
											this.DrawPads(netPads, drawState);
											if (colorOfNet != null)
											{
												this.baseColor = layer.Color;
											}
										}
									}
								}
							}
						}
						if (layer != null)
						{
							// Via pads are drawn after pad stack pads, so they appear above them.
							if (!isElectricLayer || electricLayer.IsVisibleViaStack)
							{
								this.baseColor = layer.Color;
								this.filledType = layer.SharedFilledType;
								this.DrawPads(viaPads, drawState);
								Dictionary<string, List<AbstractPad>> coloredViaPads = viaPadsByNet;
								if (coloredViaPads.Keys.Count > 0)
								{
									foreach (KeyValuePair<string, List<AbstractPad>> netEntry in coloredViaPads)
									{
										string netName = netEntry.Key;
										List<AbstractPad> netPads = netEntry.Value;
										if (netPads.Count != 0)
										{
											uint? colorOfNet = pcbenvironment.NetColorSettings.GetColor(netName);
											if (colorOfNet != null)
											{
												this.baseColor = colorOfNet.Value;
											}
											this.DrawPads(netPads, drawState);
											if (colorOfNet != null)
											{
												this.baseColor = layer.Color;
											}
										}
									}
								}
							}
						}
						// Filling shapes, arcs, splines, spots and coloured texts are drawn only
						// on electric layers with copper shown.
						if (electricLayer != null && electricLayer.IsVisibleCopper)
						{
							this.filledType = layer.SharedFilledType;
							this.baseColor = layer.Color;
							this.DrawFillingShape(fillingShapes, drawState, false);
							if (hasNetColors)
							{
								foreach (KeyValuePair<string, List<FillingShape>> netEntry in fillingShapesByNet)
								{
									string netName = netEntry.Key;
									List<FillingShape> netShapes = netEntry.Value;
									if (netShapes.Any<FillingShape>())
									{
										uint? colorOfNet = pcbenvironment.NetColorSettings.GetColor(netName);
										if (colorOfNet != null)
										{
											this.baseColor = colorOfNet.Value;
										}
										this.DrawFillingShape(netShapes, drawState, false);
										if (colorOfNet != null)
										{
											this.baseColor = layer.Color;
										}
									}
								}
							}
							// Uncoloured arcs, splines and spots use the layer colour, which is
							// restored after each coloured filling shape group.
							foreach (AbstractData item in arcsAndSplines)
							{
								item.Draw(this, layerset.LayerNo, drawState);
							}
							foreach (AbstractData item in spotObjects)
							{
								item.Draw(this, layerset.LayerNo, drawState);
							}
							if (hasNetColors)
							{
								foreach (KeyValuePair<string, List<AbstractData>> netEntry in textsAndArcsByNet)
								{
									string netName = netEntry.Key;
									List<AbstractData> netItems = netEntry.Value;
									if (netItems.Any<AbstractData>())
									{
										uint? colorOfNet = pcbenvironment.NetColorSettings.GetColor(netName);
										if (colorOfNet != null)
										{
											this.baseColor = colorOfNet.Value;
										}
										foreach (AbstractData item in netItems)
										{
											item.Draw(this, layerset.LayerNo, drawState);
										}
										if (colorOfNet != null)
										{
											this.baseColor = layer.Color;
										}
									}
								}
								foreach (KeyValuePair<string, List<AbstractData>> netEntry in spotsByNet)
								{
									string netName = netEntry.Key;
									List<AbstractData> netItems = netEntry.Value;
									if (netItems.Any<AbstractData>())
									{
										uint? colorOfNet = pcbenvironment.NetColorSettings.GetColor(netName);
										if (colorOfNet != null)
										{
											this.baseColor = colorOfNet.Value;
										}
										foreach (AbstractData item in netItems)
										{
											item.Draw(this, layerset.LayerNo, drawState);
										}
										if (colorOfNet != null)
										{
											this.baseColor = layer.Color;
										}
									}
								}
							}
						}
						// Poly routes are drawn before plain routes; the colour is reset to the
						// layer colour before the plain routes.
						if (electricLayer != null && electricLayer.IsVisibleRoute)
						{
							this.baseColor = layer.Color;
							foreach (AbstractData item in polyRoutes)
							{
								item.Draw(this, layerset.LayerNo, drawState);
							}
							foreach (KeyValuePair<string, List<AbstractData>> netEntry in polyRoutesByNet)
							{
								string netName = netEntry.Key;
								List<AbstractData> netItems = netEntry.Value;
								if (netItems.Any<AbstractData>())
								{
									uint? colorOfNet = pcbenvironment.NetColorSettings.GetColor(netName);
									if (colorOfNet != null)
									{
										this.baseColor = colorOfNet.Value;
									}
									foreach (AbstractData item in netItems)
									{
										item.Draw(this, layerset.LayerNo, drawState);
									}
									if (colorOfNet != null)
									{
										this.baseColor = layer.Color;
									}
								}
							}
							this.baseColor = layer.Color;
							this.DrawRoutes(plainRoutes, drawState);
							foreach (KeyValuePair<string, List<Route>> netEntry in routesByNet)
							{
								string netName = netEntry.Key;
								List<Route> netRoutes = netEntry.Value;
								if (netRoutes.Any<Route>())
								{
									uint? colorOfNet = pcbenvironment.NetColorSettings.GetColor(netName);
									if (colorOfNet != null)
									{
										this.baseColor = colorOfNet.Value;
									}
									this.DrawRoutes(netRoutes, drawState);
									if (colorOfNet != null)
									{
										this.baseColor = layer.Color;
									}
								}
							}
						}
						// Reset so other objects, texts and lines never take a net colour left
						// over from above.
						if (layer != null)
						{
							this.baseColor = layer.Color;
						}
						// Non-electric layers always draw these; electric layers only when copper
						// is shown. Lines are drawn together in one DrawLines call.
						if (!isElectricLayer || electricLayer.IsVisibleCopper)
						{
							foreach (AbstractData item in otherObjects)
							{
								item.Draw(this, layerset.LayerNo, drawState);
							}
							foreach (AbstractData abstractDataText in texts)
							{
								abstractDataText.Draw(this, layerset.LayerNo, drawState);
							}
							if (lines.Any<Line>())
							{
								this.DrawLines(lines, drawState);
							}
						}
					}
					if (this.isParallelFilling)
					{
						int currentLayerNo = pcbenvironment.CurrentLayer;
						// Only the layer number is compared with the current layer, not its type;
						// any opacity other than 1.0 also makes the copy transparent.
						bool isTransparent = currentLayerNo.Equals(layerset.LayerNo) || secondaryOpacity != 1.0 || primaryOpacity != 1.0;
						// Outside the Layers clipping modes the whole copper surface is layered
						// onto the overlay; inside them only clipRect is.
						if (this.clippingMode != PreciselyScaledPCBDrawEngine.ClippingModes.Layers && this.clippingMode != PreciselyScaledPCBDrawEngine.ClippingModes.Layers_ExclusionMode)
						{
							this.Layer2Surface(this.overlaySurface2, this.copperSurface, isTransparent);
						}
						else
						{
							this.Layer2Surface(this.overlaySurface2, this.copperSurface, isTransparent, clipRect.X, clipRect.Y, clipRect.Width, clipRect.Height);
						}
					}
				}
			}
			// Deferred items are drawn and the item list restored while the panel buffers are
			// still active, so they land in the panel image.
			this.FlushDrawing(false);
			this.DrawAllItems();
			this.EndDrawing();
			this.RestoreItems();
			// The pad stacks collected for the panel are dropped and the saved ones are put back.
			this.drawnPadStacks.Clear();
			this.drawnPadStacks.AddRange(savedPadStacks);
			// Handles are released before the engine's own surfaces are restored.
			ObjectPool.EndUseHdc(bufferSurface.Hdc);
			ObjectPool.EndUseHdc(bufferSurfacePad.Hdc);
			ObjectPool.EndUseHdc(bufferSurfaceVia.Hdc);
			ObjectPool.EndUseHdc(bufferSurfaceVisibleMask.Hdc);
			ObjectPool.EndUseHdc(surfaceVisibleMask.Hdc);
			ObjectPool.EndUseHdc(bufferSurfaceVisibleMask2.Hdc);
			this.Surface = savedSurface;
			this.auxSurfaceD = savedAuxSurfaceD;
			this.auxSurfaceE = savedAuxSurfaceE;
			this.auxClipSurface = savedAuxClipSurface;
			this.overlaySurface2 = savedOverlaySurface2;
			this.auxSurfaceA = savedAuxSurfaceA;
			this.dataCore = savedDataCore;
			this.pcbObjects = savedPcbObjects;
			this.tempDataManager = savedTempDataManager;
			// Both targets point at the restored main surface rather than at any values they held
			// before the render.
			this.copperSurface = this.Surface;
			this.drawSurface = this.Surface;
			if (!this.keepBrushOrigin)
			{
				this.netNameDrawer = new PreciselyScaledPCBDrawEngine.ElectricLayerDrawer(this);
			}
			// RestoreSavedState runs with the data core and environment cleared, so it cannot read
			// them; both are set back afterwards.
			Renrano.Interface.Manager.IPCBDataCore currentDataCore = this.dataCore;
			PCBEnvironment currentEnvironment = this.GetEnvironment();
			this.dataCore = null;
			this.SetEnvironment(null);
			this.RestoreSavedState();
			this.dataCore = currentDataCore;
			this.SetEnvironment(currentEnvironment);
			// Five buffers are disposed here; bufferSurface is returned and stays with the caller.
			bufferSurfacePad.Dispose();
			bufferSurfaceVia.Dispose();
			surfaceVisibleMask.Dispose();
			bufferSurfaceVisibleMask.Dispose();
			bufferSurfaceVisibleMask2.Dispose();
			result = default(PreciselyScaledPCBDrawEngine.PanelSurfaceSet);
			result.Surface = bufferSurface;
			result.OffsetX = panelOffsetX;
			result.OffsetY = panelOffsetY;
			return result;
		}
	}
}
