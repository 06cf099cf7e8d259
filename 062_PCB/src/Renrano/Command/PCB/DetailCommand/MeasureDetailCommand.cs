/*
 * Computes the two end points of a measurement on a PCB and writes them into the Measure object.
 * SetMeasurePoint turns the first and second measure stumps into candidate geometry: CreateTargets
 * picks the target items, GetVectors turns them into layer-tagged vectors, and the pair of vectors
 * whose closest points are nearest gives the measured segment. When no target item exists for a
 * stump, a zero-length vector at its click point stands in, so a stump can be measured as a plain
 * point. The first stump's vectors are cached on the stump and reused on later calls, while the
 * second stump is rebuilt from the cursor every time.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.kernel.ValueObjects;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand
{
	/// <summary>
	/// Builds the measured segment from the first stump held in the temporary environment and the
	/// stump made from the current cursor.
	/// </summary>
	public class MeasureDetailCommand
	{
		private Measure _measure;
		private IPCBDataCore _pcbDataCore;
		/// <summary>
		/// When true, the second end follows the cursor as a plain point, and vector targets are
		/// reduced to whole elements in CreateTargets.
		/// </summary>
		private bool _isMovingPoint;
		private PCBEnvironment _environment;

		public MeasureDetailCommand(Measure measure, IPCBDataCore pcb_core, bool is_moving)
		{
			_measure = measure;
			_pcbDataCore = pcb_core;
			_isMovingPoint = is_moving;
			// The environment is read once here, so later calls use the mode, layer and grid
			// settings of this same object.
			_environment = _pcbDataCore.Environment;
		}
		/// <summary>
		/// Picks the shortest connection between the first stump's vectors and the cursor stump's
		/// vectors, then orders its ends by which click point they lie nearest. If either side
		/// yields no vectors, the Measure is left unchanged.
		/// </summary>
		public void SetMeasurePoint(PointL cursor_point)
		{
			var measureMode = _environment.Mode.MeasureMode;
			int onLayer = _environment.CurrentLayer;
			PointL snapStep = _environment.GridSetting.CurrentSnapStep;

			PointL gridOffset = _environment.GridSetting.CurrentGridOffset;

			var data = _pcbDataCore.DataManager.TaperObjects.Values;

			// The first stump comes from an earlier click; the last stump is made fresh from the
			// cursor on every call.
			var stump = _environment.TempEnv.FirstMeasureTargetStump;

			var lastStump = _environment.TempEnv.MakeMeasureStump(measureMode, cursor_point);

			// The first target is looked up by the ID stored on the stump, while the second comes
			// from the current navigation target.
			AbstractData firstData = stump.TargetNavigaterProperty != null ? _pcbDataCore.DataManager.DataDictionary[stump.TargetNavigaterProperty.TargetID] : null;
			AbstractData secondData = GetNavigationPropertyCommand.GetTargetObject(_pcbDataCore);
			List<List<AbstractData>> firstTargetsList = null;
			// TwoPoints stumps get no target list, so GetVectors falls back to the click point for
			// them.
			if (stump.ItemType != MeasureItemType.TwoPoints)
				firstTargetsList = CreateTargets(onLayer, data, firstData, stump);

			// Computed only once per first stump; later calls reuse this cached list, so changes
			// to the first targets after that are not picked up.
			if (stump.MeasureTargetVectorsList == null)
				stump.MeasureTargetVectorsList = GetVectors(firstTargetsList, stump, snapStep, gridOffset);

			var firstTargetVectorsList = stump.MeasureTargetVectorsList;

			List<List<AbstractData>> secondTargetsList = null;

			// Forcing TwoPoints makes the moving end a bare cursor point rather than a snapped
			// item.
			if (_isMovingPoint)
				lastStump.ItemType = MeasureItemType.TwoPoints;

			if (lastStump.ItemType != MeasureItemType.TwoPoints)
				secondTargetsList = CreateTargets(onLayer, data, secondData, lastStump);

			// minDiag starts at long.MaxValue and the null check also accepts the first pair, so
			// the first pair is always taken; after that a pair replaces it only when strictly
			// shorter.
			long minDiag = long.MaxValue;
			Pair<PointL, PointL> targetHypotenuse = null;

			var lastStumpVectors = GetVectors(secondTargetsList, lastStump, snapStep, gridOffset);

			foreach (var first in firstTargetVectorsList)
			{
				var data1 = first.Type1;
				var hypotenuse1 = first.Type2;

				foreach (var second in lastStumpVectors)
				{
					var hypotenuse2 = hypotenuse1.GetClosestPoints(second.Type2);

					long diag = Renrano.Utility.Math.Instance.Diagonal(hypotenuse2.Type1, hypotenuse2.Type2);
					if (targetHypotenuse == null || minDiag > diag)
					{
						minDiag = diag;
						targetHypotenuse = hypotenuse2;
					}
				}
			}

			// Reached when either vector list is empty, so no measurement is written.
			if (targetHypotenuse == null)
				return;

			// In moving mode the start is the second point of the closest pair and the end is the
			// raw, unsnapped cursor.
			if (_isMovingPoint)
			{
				_measure.StartPoint = (VoCoordinate)targetHypotenuse.Type2;
				_measure.EndPoint = (VoCoordinate)cursor_point;
				return;
			}

			// The four distances link each click point to each end of the chosen segment; the
			// smallest one decides which end becomes the start.
			long compStartDiag = Renrano.Utility.Math.Instance.DiagonalEx(stump.TargetClickPoint, targetHypotenuse.Type1);
			long compEndDiag = Renrano.Utility.Math.Instance.DiagonalEx(stump.TargetClickPoint, targetHypotenuse.Type2);
			long compLastStartDiag = Renrano.Utility.Math.Instance.DiagonalEx(lastStump.TargetClickPoint, targetHypotenuse.Type1);
			long compLastEndDiag = Renrano.Utility.Math.Instance.DiagonalEx(lastStump.TargetClickPoint, targetHypotenuse.Type2);

			long minOneDiag = System.Math.Min(compStartDiag, compEndDiag);
			minOneDiag = System.Math.Min(minOneDiag, compLastStartDiag);
			minOneDiag = System.Math.Min(minOneDiag, compLastEndDiag);

			// Example: if the first click is 5 from Type1 and the last click is 3 from Type2, the
			// minimum 3 equals compLastEndDiag, so Type1 becomes the start. If instead the first
			// click lies nearest Type2, the ends swap. On ties this branch wins.
			if (minOneDiag == compStartDiag || minOneDiag == compLastEndDiag)
			{
				_measure.StartPoint = (VoCoordinate)targetHypotenuse.Type1;
				_measure.EndPoint = (VoCoordinate)targetHypotenuse.Type2;
			}
			else
			{
				_measure.StartPoint = (VoCoordinate)targetHypotenuse.Type2;
				_measure.EndPoint = (VoCoordinate)targetHypotenuse.Type1;
			}
		}

		/// <summary>
		/// Turns target lists into vectors for one stump. For Vectors stumps it keeps only the
		/// single vector nearest the click point, rebuilt as a shape; for Element stumps it keeps
		/// whole items. The target type then picks the conversion. An empty or null list, an
		/// unknown item type, or no candidates all fall back to a point at the click.
		/// </summary>
		private List<Pair<int, Vectors>> GetVectors(List<List<AbstractData>> p, TemporaryEnvironment.MeasureStump x, PointL y, PointL ab)
		{
			if (p == null || !p.Any())
			{
				return GetVectors(x, y, ab);
			}

			var result = new List<List<AbstractData>>();

			switch (x.ItemType.ToBitType())
			{
				case MeasureItemType.BitType.Vectors:
					// A HashSet is used so repeated (data, vectors) pairs are kept once, subject
					// to Pair's equality.
					var set = new HashSet<Pair<AbstractData, Vectors>>();

					foreach (var data in p)
					{
						foreach (var dat in data)
						{
							if (dat.IsLineShape)
							{
								foreach (var seg in dat.EnumLineSegments())
								{
									var vector = new Vectors();
									vector.Add(new VectorLine(seg.Type1, seg.Type2));
									set.Add(new Pair<AbstractData, Vectors>(dat, vector));
								}
								continue;
							}

							// Dynamic copper is expanded into its static and filling parts, each
							// giving thickness vectors. Other voids give their clearance outline.
							if (dat is AbstractVoid)
							{
								var dcp1 = dat as DynamicCopper;
								if (dcp1 != null)
								{
									foreach (var d in dcp1.GetFillingAndStaticCoppersForExport())
									{
										switch (d.ItemTypeBit)
										{
											case PCBItemType.BitType.StaticCopper:
												var staticVectorset = ((StaticCopper)d).GetThicknessVectorsSet(false);
												foreach (var v in staticVectorset.EnumAllVectors)
												{
													set.Add(new Pair<AbstractData, Vectors>(dat, v));
												}
												break;
											case PCBItemType.BitType.FillingCopper:
												var fillingVectorset = ((FillingShape)d).GetThicknessVectorsSet(false, false);
												foreach (var v in fillingVectorset.EnumAllVectors)
												{
													set.Add(new Pair<AbstractData, Vectors>(dat, v));
												}
												break;
										}
									}
									continue;
								}

								var clearanceVectors = dat.GetClearanceVectors(dat.SharedLayer);
								set.Add(new Pair<AbstractData, Vectors>(dat, clearanceVectors));
								continue;
							}

							switch (dat.ItemTypeBit)
							{
								case PCBItemType.BitType.Line:
									foreach (var seg in dat.EnumLineSegments())
									{
										var vector = new Vectors();
										vector.Add(new VectorLine(seg.Type1, seg.Type2));
										set.Add(new Pair<AbstractData, Vectors>(dat, vector));
									}
									break;
								case PCBItemType.BitType.Arc:
								case PCBItemType.BitType.Pad:
								case PCBItemType.BitType.PadType:
									var vec = new Vectors();
									vec.Add(new VectorArc(dat.SharedPointX, dat.SharedPointY, dat.SharedRadius, dat.SharedStartPointX, dat.SharedStartPointY, dat.SharedEndPointX, dat.SharedEndPointY, dat.SharedIsClockwise));
									set.Add(new Pair<AbstractData, Vectors>(dat, vec));
									break;
								default:
									var vectors1 = dat.GetClearanceVectors(dat.SharedLayer);
									set.Add(new Pair<AbstractData, Vectors>(dat, vectors1));
									break;
							}
						}
					}

					// Scans every single vector of every candidate and keeps the one with the
					// smallest distance to the click point, together with the item that owns it.
					var minDiag = long.MaxValue;
					Pair<AbstractData, Vectors> minVectors = null;
					foreach (var data in set)
					{
						foreach (AbstractVector v in data.Type2)
						{
							var calcMinDiag = false;
							if (v.VectorType == AbstractVector.EnumVectorType.Line)
							{
								var diag = GetDistance.LineToPoint(v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, x.TargetClickPoint.X, x.TargetClickPoint.Y);

								if (diag < minDiag)
								{
									calcMinDiag = true;
									minDiag = diag;
								}
							}
							else
							{
								long diag = GetDistance.GetDistanceRadiusToPoint(v.SharedPointX, v.SharedPointY, v.SharedRadius, x.TargetClickPoint.X, x.TargetClickPoint.Y, v.SharedStartAngle, v.SharedEndAngle, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY);

								if (diag < minDiag)
								{
									calcMinDiag = true;
									minDiag = diag;
								}
							}

							// The winner is rewrapped as a one-vector Vectors, so later steps see
							// only that line or arc.
							if (calcMinDiag)
							{
								var valueVector = new Vectors();
								valueVector.Add(v);
								if (minVectors == null)
									minVectors = new Pair<AbstractData, Vectors>(data.Type1, valueVector);
								else
								{
									minVectors.Type1 = data.Type1;
									minVectors.Type2 = valueVector;
								}
							}
						}
					}

					if (minVectors == null)
					{
						return GetVectors(x, y, ab);
					}

					var valueDatas = new List<AbstractData>();
					var minData = minVectors.Type1;
					// For a poly route the matching segment is rebuilt as a four-corner polygon
					// from the route's thickened outline, found by comparing the vector's ends
					// with each segment's ends.
					if (minData.ItemType == PCBItemType.PolyRoute)
					{
						var lineArray = minData.EnumLineSegments().ToArray();
						var vertices = PolyRoute.GetRectLines(minData.SharedLineThickness, 0, minData.SharedPointXs, minData.SharedPointYs,false);

						foreach (var vec in minVectors.Type2)
						{
							for (int l = 0; l < lineArray.Length; l++)
							{
								var line = lineArray[l];
								if (line.Type1.Equals(vec.StartPoint()))
								{
									if (line.Type2.Equals(vec.EndPoint()))
									{
										// Corners l and l+1 are paired with the mirrored indices
										// counted from the end. Example: with 8 vertices and l =
										// 1, the corners are 1, 2, 5 and 6.
										var sp1 = vertices[l];
										var sp2 = vertices[l + 1];

										var pe1 = vertices[vertices.Length - 1 - (l + 1)];
										var pe2 = vertices[vertices.Length - 1 - l];

										var polygon = new Polygon(minData.SharedLayer, minData.SharedLayerType);
										polygon.PathVertexes.Add(new LinePathVertex(sp1.X, sp1.Y));
										polygon.PathVertexes.Add(new LinePathVertex(sp2.X, sp2.Y));
										polygon.PathVertexes.Add(new LinePathVertex(pe1.X, pe1.Y));
										polygon.PathVertexes.Add(new LinePathVertex(pe2.X, pe2.Y));

										valueDatas.Add(polygon);
									}
								}
							}
						}
					}
					else
					{
						// Other items become a new Line or Arc that copies the item's line type,
						// thickness and layer onto the nearest vector.
						foreach (var vec in minVectors.Type2)
						{
							if (vec.VectorType == AbstractVector.EnumVectorType.Line)
							{
								valueDatas.Add(new Line(vec.SharedStartPointX, vec.SharedStartPointY, vec.SharedEndPointX, vec.SharedEndPointY, minData.SharedLineType, minData.SharedLineThickness, minData.SharedLayer, minData.SharedLayerType));
							}
							else
							{
								valueDatas.Add(new Arc(vec.SharedPointX, vec.SharedPointY, vec.SharedRadius, vec.SharedStartPointX, vec.SharedStartPointY, vec.SharedEndPointX, vec.SharedEndPointY, minData.SharedLineType, minData.SharedLineThickness, vec.SharedIsClockwise, minData.SharedLayer, minData.SharedLayerType));
							}
						}
					}
					result.Add(valueDatas);
					break;

				// Keeps the caller's grouping but replaces each dynamic copper with its filling
				// and static coppers.
				case MeasureItemType.BitType.Element:
					result = new List<List<AbstractData>>();
					foreach (var list in p)
					{
						var innerList = new List<AbstractData>();
						result.Add(innerList);

						foreach (var data in list)
						{
							var dynCpr = data as DynamicCopper;
							if (dynCpr != null)
							{
								innerList.AddRange(dynCpr.GetFillingAndStaticCoppersForExport());
								continue;
							}

							innerList.Add(data);
						}
					}
					break;

				default:
					return GetVectors(x, y, ab);
			}

			var dataVectors = new List<Pair<int, Vectors>>();

			// Layer targets use the per-item conversion. Spot targets use coppers and clearances.
			// Any other target type ignores the items and uses the unsnapped click point tagged 1.
			switch (x.TargetType.ToBitType())
			{
				case MeasureTargetType.BitType.Layer:
					return GetVectors(result);
				case MeasureTargetType.BitType.Spot:
					return convertDataVectors(result);

				default:
					var clickPoint = x.TargetClickPoint;
					var dataVector = new Vectors();
					dataVector.Add(new VectorLine(clickPoint.X, clickPoint.Y, clickPoint.X, clickPoint.Y));
					dataVectors.Add(new Pair<int, Vectors>(1, dataVector));
					break;
			}

			return dataVectors;
		}

		/// <summary>
		/// Makes a one-entry list holding a zero-length line at the click point, snapped to the
		/// grid step and offset only while the grid is visible. The tag is 1, not a layer.
		/// </summary>
		private List<Pair<int, Vectors>> GetVectors(TemporaryEnvironment.MeasureStump p, PointL x, PointL y)
		{
			List<Pair<int, Vectors>> measureTargetVectorsList = new List<Pair<int, Vectors>>();

			var vector = new Vectors();
			if (_environment.GridSetting.VisibleGrid)
			{
				PointL snapPoint = Renrano.Utility.Calc.PCBCoordinatesConverter.Instance.SnapPoint(p.TargetClickPoint, x, y);
				vector.Add(new VectorLine(snapPoint.X, snapPoint.Y, snapPoint.X, snapPoint.Y));
			}
			else
			{
				vector.Add(new VectorLine(p.TargetClickPoint.X, p.TargetClickPoint.Y, p.TargetClickPoint.X, p.TargetClickPoint.Y));
			}
			measureTargetVectorsList.Add(new Pair<int, Vectors>(1, vector));

			return measureTargetVectorsList;
		}
		/// <summary>
		/// Flattens all lists into one list of vectors, each tagged with its item's layer. The
		/// checks run in order and the first match wins, so a line-shaped item is always split into
		/// segments before any type test.
		/// </summary>
		private List<Pair<int, Vectors>> GetVectors(List<List<AbstractData>> p)
		{
			var dataVectors = new List<Pair<int, Vectors>>();

			foreach (var list in p)
			{
				var valueVectorsList = new List<IVectors>();
				foreach (var data in list)
				{
					if (data.IsLineShape)
					{
						foreach (var seg in data.EnumLineSegments())
						{
							var vector = new Vectors();
							vector.Add(new VectorLine(seg.Type1, seg.Type2));
							dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, vector));
						}
						continue;
					}

					if (data is StaticCopper)
					{
						var vectorSet = ((StaticCopper)data).GetThicknessVectorsSet(false);
						foreach (var v in vectorSet.EnumAllVectors)
						{
							dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, v));
						}
						continue;
					}

					if (data is FillingShape)
					{
						var vectorSet = ((FillingShape)data).GetThicknessVectorsSet(false, false);
						foreach (var v in vectorSet.EnumAllVectors)
						{
							dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, v));
						}
						continue;
					}

					if (data is AbstractVoid)
					{
						var clearanceVectors = data.GetClearanceVectors(data.SharedLayer);
						dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, clearanceVectors));
						continue;
					}

					switch (data.ItemTypeBit)
					{
						case PCBItemType.BitType.Line:
							foreach (var seg in data.EnumLineSegments())
							{
								var vector = new Vectors();
								vector.Add(new VectorLine(seg.Type1, seg.Type2));
								dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, vector));
							}
							break;

						case PCBItemType.BitType.Arc:
						case PCBItemType.BitType.Pad:
						case PCBItemType.BitType.PadType:
							var vecVector = new Vectors();
							vecVector.Add(new VectorArc(data.SharedPointX, data.SharedPointY, data.SharedRadius, data.SharedStartPointX, data.SharedStartPointY, data.SharedEndPointX, data.SharedEndPointY, data.SharedIsClockwise));
							dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, vecVector));
							break;
						// Items of other types count as their centre point, stored as a
						// zero-length line.
						default:
							var centerPoint = data.CenterPoint();
							var clVector = new Vectors();
							clVector.Add(new VectorLine(centerPoint, centerPoint));
							dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, clVector));
							break;
					}
				}
			}

			return dataVectors;
		}
		/// <summary>
		/// Like the per-layer conversion, but static and filling coppers give thickness vectors and
		/// every other item gives its clearance outline. The result is a flat, layer-tagged list.
		/// </summary>
		private List<Pair<int, Vectors>> convertDataVectors(List<List<AbstractData>> p)
		{
			var dataVectors = new List<Pair<int, Vectors>>();

			foreach (var list in p)
			{
				var valueVectorsList = new List<IVectors>();
				foreach (var data in list)
				{
					switch (data.ItemTypeBit)
					{
						case PCBItemType.BitType.StaticCopper:
							var stat = (StaticCopper)data;
							var staticVectorset = stat.GetThicknessVectorsSet(false);

							foreach (var v in staticVectorset.EnumAllVectors)
							{
								dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, v));
							}
							break;

						case PCBItemType.BitType.FillingCopper:
							var vectorset = ((FillingShape)data).GetThicknessVectorsSet(false, false);

							foreach (var v in vectorset.EnumAllVectors)
							{
								dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, v));
							}
							break;


						default:
							var clearanceVectors = data.GetClearanceVectors(data.SharedLayer);
							dataVectors.Add(new Pair<int, Vectors>(data.SharedLayer, clearanceVectors));
							break;
					}
				}
			}
			return dataVectors;
		}

		/// <summary>
		/// Builds the target lists for one stump and filters them by layer. It returns null instead
		/// of an empty list, which makes GetVectors fall back to the click point. Item types other
		/// than Element and Vectors yield null.
		/// </summary>
		private List<List<AbstractData>> CreateTargets(int p, IEnumerable<AbstractData> x, AbstractData y, TemporaryEnvironment.MeasureStump ab)
		{
			var data = new List<List<AbstractData>>();
			int layer = p;

			var itemType = ab.ItemType.ToBitType();
			// While moving, vector targets are treated as whole elements, so the nearest-vector
			// search is skipped.
			if (_isMovingPoint && itemType == MeasureItemType.BitType.Vectors)
				itemType = MeasureItemType.BitType.Element;

			switch (itemType)
			{
				case MeasureItemType.BitType.Element:
					var dat = CreateTargetData(p, y, ab, out layer);
					if (dat == null)
						return null;

					var datas = new List<AbstractData>();
					data.Add(datas);
					datas.Add(dat);
					break;

				case MeasureItemType.BitType.Vectors:
					var sameNetDatas = new List<AbstractData>();

					var tempHashset = new HashSet<int>();
					var firstData = CreateTargetData(p, y, ab, out layer);
					if (firstData != null)
					{
						sameNetDatas.Add(firstData);
						tempHashset.Add(firstData.ID);
					}
					// For Spot targets, tear drops attached to the chosen item by either target ID
					// are measured with it. Every entry in x is cast to TearDrop here.
					if (ab.TargetType.ToBitType() == MeasureTargetType.BitType.Spot)
					{
						foreach (TearDrop tear in x)
						{
							if (tempHashset.Contains(tear.TargetId1) || tempHashset.Contains(tear.TargetId2))
							{
								sameNetDatas.Add(tear);
							}
						}
					}

					if (sameNetDatas.Any())
						data.Add(sameNetDatas);
					break;
			}

			// layer is the value set by CreateTargetData, or p if no branch above set it.
			FillEmalLayer(data, layer);

			if (data.Any())
			{
				return data;
			}

			return null;
		}
		/// <summary>
		/// Removes items whose layer range does not include the layer, then drops lists left empty.
		/// Items of type COPPER are kept regardless when the layer is -1.
		/// </summary>
		private void FillEmalLayer(List<List<AbstractData>> datas, int layer)
		{
			// Loops run over array copies so items and lists can be removed from the originals
			// during iteration.
			var dataArray = datas.ToArray();
			foreach (var dataList in dataArray)
			{
				var elementArray = dataList.ToArray();

				foreach (var element in elementArray)
				{
					if (layer != -1 || !element.SharedLayerType.Equals("COPPER"))
					{ 
						if(!element.GetLayerLength().In(layer))
                        {
							dataList.Remove(element);
                        }
					}
				}

				if(dataList.Count == 0)
                {
					datas.Remove(dataList);
                }
			}
		}
		/// <summary>
		/// Resolves the clicked item into what is measured and returns its layer through ab. For a
		/// pad stack with a Spot target, the stump's layer and layer type pick the drill or a
		/// cloned pad on that layer; a null item gives layer 0.
		/// </summary>
		private AbstractData CreateTargetData(int p, AbstractData x, TemporaryEnvironment.MeasureStump y, out int ab)
		{
			var pad = x as PadStack;

			if (pad != null)
			{
				switch (y.TargetType.ToBitType())
				{
					case Renrano.Type.MeasureTargetType.BitType.Spot:
						var padStack = x as PadStack;

						ab = y.TargetLayer;
						var LayerType = y.TargetLayerType;

						if (LayerType == "DRILL")
							return padStack.SharedDrill;

						var samllPad = padStack.GetPad(ab, LayerType);
						if (samllPad == null)
							return null;

						// The pad is cloned, parented to its stack and moved to the target layer,
						// so changing it does not change the stack's own pad.
						var cloneData = samllPad.Clone(false);
						cloneData.ParentData = padStack;
						cloneData.SharedLayer = ab;

						return cloneData;

					// Non-spot targets measure the whole pad stack on the current layer.
					default:
						ab = p;
						return x;
				}
			}

			if (x == null)
			{
				ab = 0;
				return null;
			}

			ab = x.SharedLayer;
			// An item whose parent is a tear drop is replaced by that tear drop.
			if (x.ParentData != null)
			{
				if (x.ParentData.ItemType == PCBItemType.TearDrop)
					return x.ParentData;
			}
			return x;
		}
	}
}
