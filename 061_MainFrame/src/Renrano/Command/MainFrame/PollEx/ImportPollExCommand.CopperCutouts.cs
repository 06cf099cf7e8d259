/*
 * Rebuilds imported copper geometry. Pad stacks that share a layer key are merged into one pad
 * stack, whose pad outline, extra copper and cutouts come from the union of their clearances.
 * Copper outlines are also clipped by cutout outlines. ConsolidatePadStacks uses MergeVectors and
 * CreateCustomPad, and FindCutouts turns imported polygons into cutouts for one copper.
 * MergeCopperWithVectors calls DeleteVectorInOtherVectors, which splits outlines where they cross
 * and keeps or drops each piece by a point test; that call overwrites ID and Group on the vectors
 * passed in, and MergeCopperWithVectors changes the caller's cutouts list.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.MainFrame.PollEx
{
	public partial class ImportPollExCommand : IDisposable
	{
		// polygons: declared with the rest of the import state in ImportPollExCommand.cs.

		private void ConsolidatePadStacks(Dictionary<Pair<int, string>, List<PadStack>> padStacks, List<PadStack> newCopperData)
		{
			// Each key pairs a layer (Type1) with a layer type (Type2). A key with a single stack
			// adds nothing to newCopperData, because the tail of the loop drops the first stack.
			foreach (var layerData in padStacks.Keys)
			{
				bool alReadyCreated = false;

				if (padStacks[layerData].Count > 1)
				{
					List<IVectors> clearanceList = new List<IVectors>();

					foreach (PadStack padStack in padStacks[layerData])
					{
						// Only the first pad of each stack supplies its clearance outline.
						AbstractPad pad = padStack.SharedInnerObjects.Pads.First();
						clearanceList.Add(pad.GetClearanceVectors(pad.SharedLayer));
					}

					// The first stack is reused as the merged result, so its inner objects are
					// cleared before the new pad, copper and cutouts go in.
					PadStack newPadStack = padStacks[layerData].First();

					newPadStack.SharedInnerObjects.Clear();

					if (clearanceList.Count > 0)
					{
						List<Vectors.HierarchalVectors_old> vectorsList =
							Vectors.CreateHierarchy(MergeVectors(clearanceList));

						if (vectorsList.Count != 0)
						{
							AbstractPad mainPad = null;

							Vectors mainPadVectors = null;

							HashSet<AbstractData> copperList = new HashSet<AbstractData>();

							foreach (var item in vectorsList)
							{
								// The first outline whose area contains the origin becomes the
								// pad, and CreateCustomPad also places the pad at (0,0). Later
								// outlines that neither hit nor contain the pad outline become
								// separate polygons. Those that do become cutouts owned by the
								// pad.
								if (mainPad == null && item.Vectors.GetArea().Contains(0, 0))
								{
									mainPad = CreateCustomPad(item.Vectors);

									if (mainPad != null)
									{
										mainPad.SharedLayer = layerData.Type1;
										mainPad.SharedLayerType = layerData.Type2;

										copperList.Add(mainPad);

										mainPadVectors = item.Vectors;
									}
								}
								else if (mainPadVectors == null || item.Vectors.GetHitOrContainsAny(mainPadVectors, null) == null)
								{
									// Until a pad exists, every outline ends up here, including
									// the one that may later be replaced by the pad.
									List<AbstractPathVertex> vertexes = item.Vectors.ToPathVertex();

									Polygon copper = new Polygon()
									{
										PathVertexes = new RaiseEventList<AbstractPathVertex>(),
									};

									copper.PathVertexes.AddRange(vertexes);

									// Outlines with an empty area are dropped.
									if (!copper.GetArea().IsEmpty)
									{
										copperList.Add(copper);
									}
								}
								else
								{
									List<AbstractPathVertex> vertexes = item.Vectors.ToPathVertex();

									Cutout cutout = new Cutout()
									{
										PathVertexes = new RaiseEventList<AbstractPathVertex>(),
									};

									cutout.PathVertexes.AddRange(vertexes);

									cutout.ParentData = mainPad;

									copperList.Add(cutout);
								}
							}

							// When no outline contains the origin, the first hierarchy outline
							// becomes the pad. That outline was already added as a polygon in the
							// loop, so one entry is removed before the pad is added. A null pad
							// means the outline's area was empty, and then nothing was added for
							// it.
							if (mainPad == null)
							{
								mainPad = CreateCustomPad(vectorsList.First().Vectors);

								if (mainPad != null)
								{
									copperList.Remove(copperList.First());

									copperList.Add(mainPad);
								}
							}

							// copperList holds the main pad with the other copper and cutouts, and is
							// empty when every outline had an empty area.
							foreach (var data in copperList)
							{
								newPadStack.SharedInnerObjects.Add(data);
							}

							alReadyCreated = true;
						}
					}

					// Merged keys stop here. Otherwise every stack except the first is passed on
					// to newCopperData.
					if (alReadyCreated) continue;
				}

				PadStack mainData = padStacks[layerData].First();

				padStacks[layerData].Remove(mainData);

				newCopperData.AddRange(padStacks[layerData]);
			}
		}

		public static List<Vectors> MergeVectors(List<IVectors> clearances)
		{
			List<HashSet<AbstractVector>> splitedCoppers = null;

			MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();

			foreach (var item in clearances)
			{
				// All clearances are split against each other inside their combined area.
				maximalAreaBuilder.AddArea(item.GetArea());
			}

			var area = maximalAreaBuilder.Build();

			splitedCoppers =
				SplitDataCommand.Instance.Split(area, clearances, true);

			// When the split yields one group holding a single arc, that arc is returned as its
			// own outline without further steps.
			if (splitedCoppers != null &&
				splitedCoppers.Count == 1 &&
				splitedCoppers[0] != null)
			{
				if (splitedCoppers[0].Count == 1)
				{
					if (splitedCoppers[0].First() is VectorArc)
					{
						return new List<Vectors>() { new Vectors() { splitedCoppers[0].First() } };
					}
				}
			}

			// Pieces lying inside other clearances are deleted before CreateCoppers assembles the
			// rest with the MaxArea rule.
			SplitDataCommand.Instance.DeleteVectorInOtherVectors(area, clearances, splitedCoppers);

			return OutlineToCopperCommand.Instance.CreateCoppers(splitedCoppers, OutlineToCopperCommand.MargeType.MaxArea);
		}

		private AbstractPad CreateCustomPad(Vectors variableVectors)
		{
			// Returns null for an empty area, and callers check for it. Otherwise the pad sits at
			// the origin and takes the outline's points as its path.
			if (variableVectors.GetArea().IsEmpty)
				return null;

			List<AbstractPathVertex> pathVertices =
				variableVectors.ToPathVertex();

			CustomPad customPad =
				new CustomPad(0, 0, 1, "surfaceMount");

			customPad.PathVertexes.AddRange(pathVertices);

			return customPad;
		}

		private List<Cutout> FindCutouts(StaticCopper topCopper, int layer)
		{
			Vectors vectors = topCopper.GetClearanceVectors();

			List<Cutout> cutouts = new List<Cutout>();

			// Each polygon on the given layer becomes a candidate cutout with the same vertices.
			foreach (var temporaryTopPolygon in polygons)
			{
				if (temporaryTopPolygon.SharedLayer != layer)
					continue;

				Cutout cutout = new Cutout();

				cutout.SharedPathVertexes.AddRange(temporaryTopPolygon.SharedPathVertexes);

				{
					var cout = cutout.GetClearanceVectors();

					// A candidate is kept only if its first clearance vector, or its second when
					// it has one, lies inside the copper outline according to
					// ContainsWithoutOnline.
					if (!vectors.ContainsWithoutOnline(cout.First()) && !(cout.Count > 1 && vectors.ContainsWithoutOnline(cout[1])))
						continue;
				}

				bool containsCopper = false;

				//ポリゴンで包含していた場合は追加しない
				foreach (var copperCutout in topCopper.SharedInnerObjects.Objects)
				{
					if (copperCutout is Cutout)
					{
						var copperCutoutVectors = copperCutout.GetClearanceVectors(layer);

						// An existing cutout covers the candidate when it contains the candidate's
						// first vector and the two outlines do not hit each other.
						if (copperCutoutVectors.ContainsWithoutOnline(cutout.GetClearanceVectors().First())
							&& !copperCutoutVectors.IsHit(cutout.GetClearanceVectors()))
						{
							containsCopper = true;
						}
					}
				}

				if (containsCopper)
					continue;

				cutouts.Add(cutout);
			}

			return cutouts;
		}

		public List<DynamicCopper> MergeCopperWithVectors(AbstractCopper copper, List<Vectors> cutouts, long offset, bool isOnline)
		{
			var copperClearance = copper.GetClearanceVectors();

			// The copper outline is offset by the given amount, and each resulting outline is
			// handled on its own.
			Vectors[] copperOffsetVectors = copperClearance.GetOffset(offset, false).ToArray();

			List<Vectors> mergedVectors = new List<Vectors>();

			List<Vectors> cutoutsOfCopper = new List<Vectors>();

			bool isXOut = false, isCopperDeleted = false;

			HashSet<Vectors> deletedCutouts = new HashSet<Vectors>();

			{
				foreach (var copperOffsetVector in copperOffsetVectors)
				{
					foreach (var clearance in copper.SharedInnerObjects.Objects)
					{
						// Existing cutouts are clipped in cutout-cutout mode. If one overlaps
						// entries of cutouts, those entries are replaced by the combined outlines.
						// A cutout that overlaps nothing is kept unchanged. This runs once per
						// offset outline.
						if (clearance is Cutout)
						{
							var clearanceClearance = (clearance as Cutout).GetClearanceVectors();

							var clipedClearanceVector = DeleteVectorInOtherVectors(clearanceClearance, cutouts, out List<Vectors> hitVectors, true);

							if (clipedClearanceVector.Count > 0)
							{
								foreach (var deleteClearance in hitVectors)
								{
									cutouts.Remove(deleteClearance);
								}

								cutouts.AddRange(clipedClearanceVector);
							}
							else
							{
								cutoutsOfCopper.Add(clearanceClearance);
							}
						}
					}

					// The offset outline is cut by the cutouts it hits. Those cutouts are removed
					// after the loop, not inside it, so later offset outlines still see them.
					var result = DeleteVectorInOtherVectors(copperOffsetVector, cutouts, out List<Vectors> hitV);

					if (result.Count > 0)
					{
						foreach (var item in hitV)
						{
							deletedCutouts.Add(item);
						}

						mergedVectors.AddRange(result);

						isXOut = true;
					}
					else
					{
						mergedVectors.Add(copperOffsetVector);
					}
				}

				foreach (var item in deletedCutouts)
				{
					cutouts.Remove(item);
				}

				copperOffsetVectors = copperClearance.GetOffset(offset, false).ToArray();

				foreach (var cutout in cutouts.ToArray())
				{
					bool hit = false;

					foreach (var copperOffsetVector in copperOffsetVectors)
					{
						// A leftover cutout whose first vector lies inside no offset outline is
						// dropped.
						if (copperOffsetVector.ContainsWithoutOnline(cutout.First()))
						{
							hit = true;
						}
					}

					if (!hit)
					{
						cutouts.Remove(cutout);

						// If nothing was cut from the copper and a dropped cutout encloses the
						// whole copper clearance, the copper counts as deleted, and only cutouts
						// are returned.
						if (!isXOut && !isCopperDeleted && cutout.ContainsOrOnlineAllVector(copperClearance, false))
						{
							isCopperDeleted = true;
						}
					}
				}

				cutoutsOfCopper.AddRange(cutouts);
			}

			if (isCopperDeleted)
			{
				mergedVectors.Clear();
			}

			return Vectors.CreateDynamicCoppers(copper, mergedVectors.Concat(cutoutsOfCopper).ToList());
		}

		public List<Vectors> DeleteVectorInOtherVectors(Vectors copper, List<Vectors> cutouts, out List<Vectors> out_hitCutouts, bool isCutoutCutout = false)
		{
			List<Vectors> hitCutouts = new List<Vectors>();

			foreach (var cutout in cutouts)
			{
				if (cutout.IsHit(copper))
				{
					hitCutouts.Add(cutout);
				}
			}

			// When nothing is hit, both the result and out_hitCutouts are empty, and callers read
			// this as no change.
			if (hitCutouts.Count == 0)
			{
				out_hitCutouts = hitCutouts;

				return new List<Vectors>();
			}

			var maximalAreaBuilder = new MaximalAreaBuilder();

			maximalAreaBuilder.AddArea(copper.GetArea());

			foreach (var item in hitCutouts)
			{
				maximalAreaBuilder.AddArea(item.GetArea());
			}

			List<Vectors> calcClearances = new List<Vectors>() { copper };

			calcClearances.AddRange(hitCutouts);

			int counter = 0;

			int group = 1;

			// Group 0 marks copper pieces and groups 1 to n mark each hit cutout, so pieces can
			// still be told apart after splitting.
			copper.ID = counter;

			foreach (AbstractVector item in copper)
			{
				item.Group = item.ID = counter;
			}

			foreach (var cutout in hitCutouts)
			{
				cutout.ID = group;

				foreach (AbstractVector item in cutout)
				{
					item.Group = item.ID = group;
				}

				group++;
			}

			// Only the first group returned by Split is used.
			var usingVectors =
				SplitDataCommand.
				Instance.Split(maximalAreaBuilder.Build(), new IVectorsList(calcClearances), true).
				First();

			foreach (var vectors in usingVectors.ToArray())
			{
				// Each piece is tested at one point: a circle's center, an arc's third point, or
				// the center point of any other vector.
				PointL point;

				if (vectors is VectorCircle)
				{
					point = (vectors as VectorCircle).CenterPoint();
				}
				else if (vectors is VectorArc)
				{
					point = (vectors as VectorArc).GetThirdPoint();
				}
				else
				{
					point = vectors.CenterPoint();
				}

				if (vectors.Group == counter)
				{
					// Copper pieces use an even-odd count over all cutouts, not only the hit ones.
					// A piece inside one cutout (count 1) is removed; a piece inside two
					// overlapping cutouts (count 2) stays.
					int containsCount = 0;

					foreach (var item in cutouts)
					{
						if (item.Contains(point, true))
						{
							containsCount++;
						}
					}

					if ((containsCount & 1) == 1)
					{
						usingVectors.Remove(vectors);
					}
				}
				else if (isCutoutCutout)
				{
					// Cutout pieces inside the copper are removed here, so the kept pieces trace
					// the union of the copper and its overlapping cutouts.
					int containsCount = 0;

					if (copper.Contains(point, true))
					{
						containsCount++;
					}

					if ((containsCount & 1) == 1)
					{
						usingVectors.Remove(vectors);
					}
				}
				else
				{
					// In the default mode only cutout pieces inside the copper are kept, which
					// traces the copper with the cutouts taken out.
					if (!copper.Contains(point, true))
					{
						usingVectors.Remove(vectors);
					}
				}
			}

			// The kept pieces are joined into outlines using the GetArc rule.
			List<Vectors> result =
				OutlineToCopperCommand.
				Instance.CreateCoppers(usingVectors.ToList(), OutlineToCopperCommand.MargeType.GetArc, true, false);

			out_hitCutouts = hitCutouts;

			return result;
		}
	}
}
