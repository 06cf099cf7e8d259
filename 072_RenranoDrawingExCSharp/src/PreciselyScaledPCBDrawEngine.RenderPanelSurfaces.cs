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
		private PreciselyScaledPCBDrawEngine.PanelSurfaceSet RenderPanelSurfaces(Renrano.Interface.Manager.IPCBDataCore core, Panel panel, LPRECT rect, bool isDimmed)
		{
			bool flag = this.keepBrushOrigin;
			IPCBDataCoreInfo objectsInPanel = panel.GetObjectsInPanel(true, true);
			RectangleL area = objectsInPanel.DataManager.DataDictionary.GetArea();
			// The rectangle is widened by one pixel on the right and bottom before the sizes are
			// taken, so a rectangle whose edges are equal still yields a 1×1 surface; for example
			// left 10 and right 19 become a width of 10.
			rect.right++;
			rect.bottom++;
			int num = rect.right - rect.left;
			int num2 = rect.bottom - rect.top;
			// When the view is flipped, the offset is the negated far edge instead of the near
			// edge; for example a right edge of 120 gives an OffsetX of -121 after the widening
			// above.
			int num3 = this.GetActiveFlipX() ? (-rect.right) : rect.left;
			// Unlike X, the unflipped Y offset is moved up by one row from the top edge.
			int num4 = this.GetActiveFlipY() ? (-rect.bottom) : (rect.top - 1);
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
			IntPtr dc = USER32.GetDC(IntPtr.Zero);
			bufferSurface.Create(dc);
			bufferSurfacePad.Create(dc);
			bufferSurfaceVia.Create(dc);
			bufferSurfaceVisibleMask.Create(dc);
			surfaceVisibleMask.Create(dc);
			bufferSurfaceVisibleMask2.Create(dc);
			USER32.ReleaseDC(IntPtr.Zero, dc);
			bufferSurface.ReSize(num, num2);
			bufferSurfacePad.ReSize(num, num2);
			bufferSurfaceVia.ReSize(num, num2);
			bufferSurfaceVisibleMask.ReSize(num, num2);
			surfaceVisibleMask.ReSize(num, num2);
			bufferSurfaceVisibleMask2.ReSize(num, num2);
			if (flag)
			{
				bufferSurface.Clear(16777215u);
				bufferSurfaceVisibleMask.Clear(0u);
				surfaceVisibleMask.Clear(0u);
				bufferSurfaceVisibleMask2.Clear(16777215u);
			}
			ObjectPool.BeginUseHdc(bufferSurface.Hdc);
			ObjectPool.BeginUseHdc(bufferSurfacePad.Hdc);
			ObjectPool.BeginUseHdc(bufferSurfaceVia.Hdc);
			ObjectPool.BeginUseHdc(bufferSurfaceVisibleMask.Hdc);
			ObjectPool.BeginUseHdc(surfaceVisibleMask.Hdc);
			ObjectPool.BeginUseHdc(bufferSurfaceVisibleMask2.Hdc);
			// If any of the six surfaces failed to get a device context, only the main buffer is
			// returned with its offset and nothing is drawn, so callers must accept an undrawn
			// surface.
			PreciselyScaledPCBDrawEngine.PanelSurfaceSet result;
			if (bufferSurface.IsNullPointer || bufferSurfacePad.IsNullPointer || bufferSurfaceVia.IsNullPointer || bufferSurfaceVisibleMask.IsNullPointer || surfaceVisibleMask.IsNullPointer || bufferSurfaceVisibleMask2.IsNullPointer)
			{
				result = default(PreciselyScaledPCBDrawEngine.PanelSurfaceSet);
				result.Surface = bufferSurface;
				result.OffsetX = num3;
				result.OffsetY = num4;
				return result;
			}
			// Every surface, data core and object field swapped below is saved here and written
			// back after the layer loop, so the engine's normal target is unchanged when this
			// returns.
			AbstractHdcSurface savedSurface = this.Surface;
			AbstractHdcSurface savedAuxSurfaceD = this.auxSurfaceD;
			AbstractHdcSurface savedAuxSurfaceE = this.auxSurfaceE;
			AbstractHdcSurface savedAuxClipSurface = this.auxClipSurface;
			AbstractHdcSurface savedOverlaySurface2 = this.overlaySurface2;
			AbstractHdcSurface savedAuxSurfaceA = this.auxSurfaceA;
			Renrano.Interface.Manager.IPCBDataCore savedDataCore = this.dataCore;
			PCBObjects savedPcbObjects = this.pcbObjects;
			PCBTempDataManager savedTempDataManager = this.tempDataManager;
			this.Surface = bufferSurface;
			this.auxSurfaceD = bufferSurfacePad;
			this.auxSurfaceE = bufferSurfaceVia;
			this.auxClipSurface = bufferSurfaceVisibleMask;
			this.overlaySurface2 = surfaceVisibleMask;
			this.auxSurfaceA = bufferSurfaceVisibleMask2;
			// The pad and via buffers start filled with the shadow colour that OpacityBlender
			// treats as background, so layers drawn with opacity blend against a known base.
			this.auxSurfaceD.Graphics.Clear(OpacityBlender.GetShadowColor());
			this.auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
			if (!this.keepBrushOrigin)
			{
				this.netNameDrawer = new PreciselyScaledPCBDrawEngine.ElectricLayerDrawer(this);
			}
			this.BeginPanelClipping(num3, num4, rect, area);
			// The pad stacks already drawn are copied aside and the set emptied, so this panel
			// collects its own; the copy is put back after drawing.
			PadStack[] arg2 = this.drawnPadStacks.ToArray<PadStack>();
			this.drawnPadStacks.Clear();
			this.SnapshotItems();
			this.ResetItems();
			List<int> list = new List<int>();
			foreach (AbstractPhysicalLayer abstractPhysicalLayer in this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
			{
				list.Add(abstractPhysicalLayer.SharedNo);
			}
			// Layer numbers 1, 255, 0 and -1 are taken out of the electrical list, so inner pads
			// from the pad map are never added for those layers.
			list.Remove(1);
			list.Remove(255);
			list.Remove(0);
			list.Remove(-1);
			DrawState drawState = DrawState.Normal;
			if (this.IsHighlightDrawing)
			{
				drawState = DrawState.Highlight;
			}
			if (this.drawingSetting.IsAllObjectsOutline)
			{
				drawState = DrawState.OutLineOnly;
			}
			// Dimmed replaces Normal outright but is OR-ed onto Highlight or Outline, so an
			// outlined panel stays outlined while dimmed.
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
			Dictionary<int, Dictionary<string, List<AbstractPad>>> innerPads = this.BuildElectricPadMapFromData(dataDictionary);
			HashSet<PadStack> padStacksSet = this.drawnPadStacks;
			PCBEnvironment pcbenvironment = this.GetEnvironment();
			IList<LayerSet> layerSets = this.BuildLayerSets(false);
			Rectangle clipRect = DrawingDefinitions.ToDrawing(this.GetClipRect());
			foreach (LayerSet layerset in layerSets)
			{
				IList<AbstractData> arg6 = layerObjects.At(layerset.LayerNo).At(layerset.LayerType);
				// A parallel fill from the previous layer leaves content in the overlay surface;
				// it is cleared once here, and in Layers clipping modes only inside the clip
				// rectangle.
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
				// Each electric layer starts a new net-name group, unless the brush origin is
				// kept, in which case no drawer is rebuilt for this panel.
				if (!this.keepBrushOrigin && layerset.LayerType == "Electric")
				{
					this.netNameDrawer.StartNewGroup();
				}
				double primaryOpacity = 1.0;
				double secondaryOpacity = 1.0;
				if (layer != null)
				{
					// Only the current layer and layer type get the active opacity pair; layers
					// with no matching settings stay fully opaque at 1.0.
					bool arg8 = layerset.LayerNo == this.GetEnvironment().CurrentLayer && layerset.LayerType == this.GetEnvironment().CurrentLayerType;
					ValueTuple<double, double> valueTuple = this.GetOpacityScale(arg8);
					primaryOpacity = valueTuple.Item1;
					secondaryOpacity = valueTuple.Item2;
				}
				// The blender is disposed at the end of each layer, so copperSurface and
				// drawSurface are valid only within this iteration and are reset after the loop.
				using (OpacityBlender blender = new OpacityBlender(this.Surface, this.auxSurfaceD, this.auxSurfaceE, clipRect, primaryOpacity, secondaryOpacity))
				{
					this.copperSurface = blender.GetPolygonSurface();
					this.drawSurface = blender.GetNonPolygonSurface();
					if (layerset.LayerType == "PadStack")
					{
						// Pad stacks are drawn from the collected set, not from this layer's
						// object list; that list only decides whether the layer has anything to
						// draw.
						if (arg6 != null && !this.isDrawNcDrillChart)
						{
							this.DrawPadStacks(padStacksSet, drawState);
						}
					}
					else if (layerset.LayerType == "Drill")
					{
						if (arg6 != null)
						{
							this.baseColor = this.GetEnvironment().LayerSetting.DrillLayer.Color;
							this.DrawDrills(arg6, drawState);
						}
					}
					else
					{
						bool flag2 = false;
						if (layer != null)
						{
							flag2 = (layer.SharedName == "Electric");
						}
						bool flag3 = flag2;
						ElectricLayer electricLayer = flag3 ? (layer as ElectricLayer) : null;
						Dictionary<string, List<AbstractPad>> dictionary = new Dictionary<string, List<AbstractPad>>();
						Dictionary<string, List<AbstractPad>> dictionary2 = new Dictionary<string, List<AbstractPad>>();
						Dictionary<string, List<Route>> dictionary3 = new Dictionary<string, List<Route>>();
						Dictionary<string, List<AbstractData>> dictionary4 = new Dictionary<string, List<AbstractData>>();
						Dictionary<string, List<AbstractData>> dictionary5 = new Dictionary<string, List<AbstractData>>();
						Dictionary<string, List<FillingShape>> dictionary6 = new Dictionary<string, List<FillingShape>>();
						Dictionary<string, List<AbstractData>> dictionary7 = new Dictionary<string, List<AbstractData>>();
						bool flag4 = false;
						bool flag5 = false;
						// Per-net buckets are built only for nets with a colour, and only when net
						// colours are enabled; any object whose net has no bucket falls through to
						// the layer-coloured lists.
						if (flag3 && pcbenvironment != null && pcbenvironment.NetColorSettings.Settings.Any<NetColorSetting>() && this.drawingSetting.VisibleNetColorPCB)
						{
							foreach (NetColorSetting netColorSetting in pcbenvironment.NetColorSettings.Settings)
							{
								if (netColorSetting.HasColor)
								{
									dictionary[netColorSetting.NetName] = new List<AbstractPad>();
									dictionary2[netColorSetting.NetName] = new List<AbstractPad>();
								}
							}
							flag4 = true;
							foreach (NetColorSetting netColorSetting2 in pcbenvironment.NetColorSettings.Settings)
							{
								if (netColorSetting2.HasColor)
								{
									dictionary3[netColorSetting2.NetName] = new List<Route>();
									dictionary4[netColorSetting2.NetName] = new List<AbstractData>();
									dictionary5[netColorSetting2.NetName] = new List<AbstractData>();
									dictionary6[netColorSetting2.NetName] = new List<FillingShape>();
									dictionary7[netColorSetting2.NetName] = new List<AbstractData>();
								}
							}
							flag5 = true;
						}
						List<AbstractPad> list2 = new List<AbstractPad>();
						List<AbstractPad> list3 = new List<AbstractPad>();
						List<Route> arg10 = new List<Route>();
						List<AbstractData> arg11 = new List<AbstractData>();
						List<AbstractData> list4 = new List<AbstractData>();
						List<FillingShape> arg12 = new List<FillingShape>();
						List<AbstractData> arg13 = new List<AbstractData>();
						List<AbstractData> arg15 = new List<AbstractData>();
						List<AbstractData> arg14 = new List<AbstractData>();
						List<Line> list5 = new List<Line>();
						if (arg6 != null)
						{
							foreach (AbstractData abstractData in arg6)
							{
								// Dimensions are skipped entirely on every layer.
								if (!(abstractData is AbstractDimension))
								{
									switch (abstractData.ItemTypeBit)
									{
									case PCBItemType.BitType.PCBObject_Line_PCBType:
										list5.Add(abstractData as Line);
										break;
									case PCBItemType.BitType.PCBObject_TrianglePad_PCBType:
									case PCBItemType.BitType.PCBObject_RFFemtoPad_PCBType:
									case PCBItemType.BitType.PCBObject_RectanglePad_PCBType:
									case PCBItemType.BitType.PCBObject_CirclePad_PCBType:
									case PCBItemType.BitType.PCBObject_VaporPad_PCBType:
									case PCBItemType.BitType.PCBObject_AsymmetryPad_PCBType:
										// Pads are split by parent: pads owned by a pad stack go
										// to the pad-stack lists, all others to the via lists, and
										// the electric layer's visibility flags are checked
										// separately for each.
										if (flag4 && dictionary.ContainsKey(abstractData.SharedNetName))
										{
											if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
											{
												dictionary[abstractData.SharedNetName].Add(abstractData as AbstractPad);
											}
											else
											{
												dictionary2[abstractData.SharedNetName].Add(abstractData as AbstractPad);
											}
										}
										else if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
										{
											list2.Add(abstractData as AbstractPad);
										}
										else
										{
											list3.Add(abstractData as AbstractPad);
										}
										break;
									case PCBItemType.BitType.PCBObject_Text_PCBType:
										if (flag5 && dictionary5.ContainsKey(abstractData.SharedNetName))
										{
											dictionary5[abstractData.SharedNetName].Add(abstractData);
										}
										else
										{
											list4.Add(abstractData);
										}
										break;
									case PCBItemType.BitType.PCBObject_FillingShape_PCBType:
										if (flag5 && dictionary6.ContainsKey(abstractData.SharedNetName))
										{
											dictionary6[abstractData.SharedNetName].Add((FillingShape)abstractData);
										}
										else
										{
											arg12.Add((FillingShape)abstractData);
										}
										break;
									case PCBItemType.BitType.PCBObject_Spline_PCBType:
									case PCBItemType.BitType.PCBObject_Arc_PCBType:
										if (flag5 && dictionary5.ContainsKey(abstractData.SharedNetName))
										{
											dictionary5[abstractData.SharedNetName].Add(abstractData);
										}
										else
										{
											arg13.Add(abstractData);
										}
										break;
									case PCBItemType.BitType.PCBObject_Spot_PCBType:
										if (flag5 && dictionary7.ContainsKey(abstractData.SharedNetName))
										{
											dictionary7[abstractData.SharedNetName].Add(abstractData);
										}
										else
										{
											arg15.Add(abstractData);
										}
										break;
									case PCBItemType.BitType.PCBObject_Route_PCBType:
										if (flag5 && dictionary3.ContainsKey(abstractData.SharedNetName))
										{
											dictionary3[abstractData.SharedNetName].Add(abstractData as Route);
										}
										else
										{
											arg10.Add(abstractData as Route);
										}
										break;
									case PCBItemType.BitType.PCBObject_PolyRoute_PCBType:
									case PCBItemType.BitType.PCBObject_Taper_PCBType:
										// The check uses the route buckets while the object is
										// added to the polyroute buckets; both are filled from the
										// same colour settings, so the keys match.
										if (flag5 && dictionary3.ContainsKey(abstractData.SharedNetName))
										{
											dictionary4[abstractData.SharedNetName].Add(abstractData);
										}
										else
										{
											arg11.Add(abstractData);
										}
										break;
									default:
										arg14.Add(abstractData);
										break;
									}
								}
							}
						}
						// Without a data core, connectivity is always checked; in footprint
						// editing it never is, so every inner pad is drawn.
						bool checkConnection = core == null || ((IPCBDataCoreInfo)core).EditType != EditType.FootPrint;
						if (list.Contains(layerset.LayerNo))
						{
							if (innerPads.ContainsKey(layerset.LayerNo) && innerPads[layerset.LayerNo].ContainsKey(layerset.LayerType))
							{
								foreach (AbstractPad abstractPad in innerPads[layerset.LayerNo][layerset.LayerType])
								{
									// A via pad on its own layer, when that layer is one of the
									// via's two end layers, is drawn even if it is not connected;
									// other inner pads that are not connected on this layer are
									// skipped.
									if (checkConnection)
									{
										bool flag17 = false;
										if (abstractPad.ParentData is ViaStack)
										{
											LayerLength layerLength = abstractPad.ParentData.GetLayerLength();
											if (abstractPad.SharedLayer == layerset.LayerNo && (layerset.LayerNo == layerLength.Type1 || layerset.LayerNo == layerLength.Type2))
											{
												flag17 = true;
											}
										}
										if (!flag17 && !abstractPad.IsConnected(layerset.LayerNo, this.GetEnvironment()))
										{
											continue;
										}
									}
									if (flag4 && dictionary.ContainsKey(abstractPad.SharedNetName))
									{
										if (abstractPad.ParentData.ItemType == PCBItemType.PadStack)
										{
											dictionary[abstractPad.SharedNetName].Add(abstractPad);
										}
										else
										{
											dictionary2[abstractPad.SharedNetName].Add(abstractPad);
										}
									}
									else if (abstractPad.ParentData.ItemType == PCBItemType.PadStack)
									{
										list2.Add(abstractPad);
									}
									else
									{
										list3.Add(abstractPad);
									}
								}
							}
						}
						// Taper objects are kept apart from the layer's objects and are added here
						// to the polyroute buckets only for electric layers.
						SafetyNewDictionary<int, Dictionary<string, IList<AbstractData>>> objects = (objectsInPanel as Renrano.Interface.Manager.IPCBDataCore).DataManager.TaperObjects.Objects;
						if (flag3 && objects.ContainsKey(layerset.LayerNo))
						{
							foreach (IList<AbstractData> taperObjects in objects[layerset.LayerNo].Values)
							{
								foreach (AbstractData abstractData2 in taperObjects)
								{
									if (flag5 && dictionary3.ContainsKey(abstractData2.SharedNetName))
									{
										dictionary4[abstractData2.SharedNetName].Add(abstractData2);
									}
									else
									{
										arg11.Add(abstractData2);
									}
								}
							}
						}
						if (layer != null)
						{
							// For layers that are not electric, pads are drawn without checking
							// any visibility flag.
							if (!flag3 || electricLayer.IsVisiblePadStack)
							{
								this.baseColor = layer.Color;
								this.filledType = layer.SharedFilledType;
								this.DrawPads(list2, drawState);
								// The uncoloured pads are drawn first, then each net's pads in its
								// own colour; baseColor goes back to the layer colour after each
								// net so later groups are not tinted.
								Dictionary<string, List<AbstractPad>> dictionary8 = dictionary;
								if (dictionary8.Keys.Count > 0)
								{
									foreach (KeyValuePair<string, List<AbstractPad>> keyValuePair in dictionary8)
									{
										string key = keyValuePair.Key;
										List<AbstractPad> value = keyValuePair.Value;
										if (value.Count != 0)
										{
											uint? color = pcbenvironment.NetColorSettings.GetColor(key);
											if (color != null)
											{
												this.baseColor = color.Value;
											}
											this.DrawPads(value, drawState);
											if (color != null)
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
							if (!flag3 || electricLayer.IsVisibleViaStack)
							{
								this.baseColor = layer.Color;
								this.filledType = layer.SharedFilledType;
								this.DrawPads(list3, drawState);
								Dictionary<string, List<AbstractPad>> dictionary9 = dictionary2;
								if (dictionary9.Keys.Count > 0)
								{
									foreach (KeyValuePair<string, List<AbstractPad>> keyValuePair2 in dictionary9)
									{
										string key2 = keyValuePair2.Key;
										List<AbstractPad> value2 = keyValuePair2.Value;
										if (value2.Count != 0)
										{
											uint? color2 = pcbenvironment.NetColorSettings.GetColor(key2);
											if (color2 != null)
											{
												this.baseColor = color2.Value;
											}
											this.DrawPads(value2, drawState);
											if (color2 != null)
											{
												this.baseColor = layer.Color;
											}
										}
									}
								}
							}
						}
						// Copper shapes, arcs, splines and spots are drawn only on electric layers
						// with copper visible, uncoloured first and then per net.
						if (electricLayer != null && electricLayer.IsVisibleCopper)
						{
							this.filledType = layer.SharedFilledType;
							this.baseColor = layer.Color;
							this.DrawFillingShape(arg12, drawState, false);
							if (flag5)
							{
								foreach (KeyValuePair<string, List<FillingShape>> keyValuePair3 in dictionary6)
								{
									string key3 = keyValuePair3.Key;
									List<FillingShape> value3 = keyValuePair3.Value;
									if (value3.Any<FillingShape>())
									{
										uint? color3 = pcbenvironment.NetColorSettings.GetColor(key3);
										if (color3 != null)
										{
											this.baseColor = color3.Value;
										}
										this.DrawFillingShape(value3, drawState, false);
										if (color3 != null)
										{
											this.baseColor = layer.Color;
										}
									}
								}
							}
							foreach (AbstractData abstractData3 in arg13)
							{
								abstractData3.Draw(this, layerset.LayerNo, drawState);
							}
							foreach (AbstractData abstractData4 in arg15)
							{
								abstractData4.Draw(this, layerset.LayerNo, drawState);
							}
							if (flag5)
							{
								foreach (KeyValuePair<string, List<AbstractData>> keyValuePair4 in dictionary5)
								{
									string key4 = keyValuePair4.Key;
									List<AbstractData> value4 = keyValuePair4.Value;
									if (value4.Any<AbstractData>())
									{
										uint? color4 = pcbenvironment.NetColorSettings.GetColor(key4);
										if (color4 != null)
										{
											this.baseColor = color4.Value;
										}
										foreach (AbstractData abstractData5 in value4)
										{
											abstractData5.Draw(this, layerset.LayerNo, drawState);
										}
										if (color4 != null)
										{
											this.baseColor = layer.Color;
										}
									}
								}
								foreach (KeyValuePair<string, List<AbstractData>> keyValuePair5 in dictionary7)
								{
									string key5 = keyValuePair5.Key;
									List<AbstractData> value5 = keyValuePair5.Value;
									if (value5.Any<AbstractData>())
									{
										uint? color5 = pcbenvironment.NetColorSettings.GetColor(key5);
										if (color5 != null)
										{
											this.baseColor = color5.Value;
										}
										foreach (AbstractData abstractData6 in value5)
										{
											abstractData6.Draw(this, layerset.LayerNo, drawState);
										}
										if (color5 != null)
										{
											this.baseColor = layer.Color;
										}
									}
								}
							}
						}
						// Polyroutes and tapers are drawn before plain routes, so routes end up on
						// top of them.
						if (electricLayer != null && electricLayer.IsVisibleRoute)
						{
							this.baseColor = layer.Color;
							foreach (AbstractData abstractData7 in arg11)
							{
								abstractData7.Draw(this, layerset.LayerNo, drawState);
							}
							foreach (KeyValuePair<string, List<AbstractData>> keyValuePair6 in dictionary4)
							{
								string key6 = keyValuePair6.Key;
								List<AbstractData> value6 = keyValuePair6.Value;
								if (value6.Any<AbstractData>())
								{
									uint? color6 = pcbenvironment.NetColorSettings.GetColor(key6);
									if (color6 != null)
									{
										this.baseColor = color6.Value;
									}
									foreach (AbstractData abstractData8 in value6)
									{
										abstractData8.Draw(this, layerset.LayerNo, drawState);
									}
									if (color6 != null)
									{
										this.baseColor = layer.Color;
									}
								}
							}
							this.baseColor = layer.Color;
							this.DrawRoutes(arg10, drawState);
							foreach (KeyValuePair<string, List<Route>> keyValuePair7 in dictionary3)
							{
								string key7 = keyValuePair7.Key;
								List<Route> value7 = keyValuePair7.Value;
								if (value7.Any<Route>())
								{
									uint? color7 = pcbenvironment.NetColorSettings.GetColor(key7);
									if (color7 != null)
									{
										this.baseColor = color7.Value;
									}
									this.DrawRoutes(value7, drawState);
									if (color7 != null)
									{
										this.baseColor = layer.Color;
									}
								}
							}
						}
						if (layer != null)
						{
							this.baseColor = layer.Color;
						}
						// Lines and any other object types are drawn on every layer that is not
						// electric, and on electric layers only when copper is visible.
						if (!flag3 || electricLayer.IsVisibleCopper)
						{
							foreach (AbstractData abstractData9 in arg14)
							{
								abstractData9.Draw(this, layerset.LayerNo, drawState);
							}
							foreach (AbstractData abstractDataText in list4)
							{
								abstractDataText.Draw(this, layerset.LayerNo, drawState);
							}
							if (list5.Any<Line>())
							{
								this.DrawLines(list5, drawState);
							}
						}
					}
					// When drawing turned parallel filling on, this layer's copper is merged into
					// the overlay at once, and it is cleared before the next layer. The merge is
					// transparent on the current layer or when either opacity is below 1.
					if (this.isParallelFilling)
					{
						int currentLayerNo = pcbenvironment.CurrentLayer;
						bool isTransparent = currentLayerNo.Equals(layerset.LayerNo) || secondaryOpacity != 1.0 || primaryOpacity != 1.0;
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
			// The order of flushing, deferred items, ending the drawing and restoring the item
			// snapshot matters: deferred items must reach the panel buffers before the surface
			// fields are switched back.
			this.FlushDrawing(false);
			this.DrawAllItems();
			this.EndDrawing();
			this.RestoreItems();
			this.drawnPadStacks.Clear();
			this.drawnPadStacks.AddRange(arg2);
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
			// Both drawing targets point at the restored main surface, because the blender
			// surfaces from the last layer are no longer valid.
			this.copperSurface = this.Surface;
			this.drawSurface = this.Surface;
			if (!this.keepBrushOrigin)
			{
				this.netNameDrawer = new PreciselyScaledPCBDrawEngine.ElectricLayerDrawer(this);
			}
			Renrano.Interface.Manager.IPCBDataCore currentDataCore = this.dataCore;
			PCBEnvironment currentEnvironment = this.GetEnvironment();
			this.dataCore = null;
			this.SetEnvironment(null);
			// The data core and environment are set to null around RestoreSavedState so that the
			// restore cannot overwrite them, then the values current after the panel pass are put
			// back.
			this.RestoreSavedState();
			this.dataCore = currentDataCore;
			this.SetEnvironment(currentEnvironment);
			// The five helper surfaces are disposed here; only bufferSurface is kept, and it
			// belongs to the caller through the result.
			bufferSurfacePad.Dispose();
			bufferSurfaceVia.Dispose();
			surfaceVisibleMask.Dispose();
			bufferSurfaceVisibleMask.Dispose();
			bufferSurfaceVisibleMask2.Dispose();
			result = default(PreciselyScaledPCBDrawEngine.PanelSurfaceSet);
			result.Surface = bufferSurface;
			result.OffsetX = num3;
			result.OffsetY = num4;
			return result;
		}
	}
}
