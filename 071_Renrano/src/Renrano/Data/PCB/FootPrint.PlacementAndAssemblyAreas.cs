/*
 * Builds and queries assembly areas for a footprint on its placed layer (1, or 255 when mirrored)
 * and on the opposite layer, and computes its bounding areas. Placed-layer outlines come from an
 * unrotated, unmirrored clone. The clone's maximal rectangle is taken from its assembly objects
 * or, lacking those, from silk, pad stacks and dynamic coppers. Its corners are then rotated and
 * mirrored back about this footprint's center into a closed loop of vector lines. Opposite-layer
 * outlines come from the clearance of each pad stack's electric pad on that layer. Stored areas
 * are preferred; generated ones are added to SharedInnerObjects only by the CreateAssemblyArea
 * methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
	public partial class FootPrint : Renrano.Data.Interface.IFootprintAssignInfo, Renrano.Utility.Collection.IGetArea
	{
		#region アプリ内で使用しているプロパティ

		public string InstanceID
		{
			set
			{
				instanceId = value;
			}
			get
			{
				return instanceId;
			}
		}

		#endregion

		#region パブリックメソッド
		public void Migration()
		{
			// For each pad stack that has pads, removes every pad whose layer type is not a
			// defined DielectricLayerType value. ToArray collects the matches first, so the loop
			// does not enumerate the collection that RemovePad changes.
			foreach (PadStack p in from p in SharedInnerObjects.AllObjectTypeObjects(Renrano.Type.PCBItemType.PadStack).OfType<PadStack>() where p.AnyPads select p)
			{
				foreach (AbstractData pad in p.SharedInnerObjects.Objects.Where(item => !Enum.IsDefined(typeof(Renrano.Type.DielectricLayerType), item.SharedLayerType)).ToArray())
					p.RemovePad(pad.SharedLayer, pad.SharedLayerType, null);
			}
		}

		public string GetPlacementSide()
		{
			// Mirrored footprints report "Bottom" and others "Top", the same test that makes
			// GetPlacedLayer return 255 or 1.
			return this.SharedMirror ? "Bottom" : "Top";
		}

		public long GetMaxHeight(bool is_placed_layer)
		{
			// Yields 0 when GetMaxHeightAssemlbyArea returns null, which happens for the opposite
			// layer when it has no stored area and no pad produces a clearance outline.
			return GetMaxHeightAssemlbyArea(is_placed_layer)?.SharedHeight ?? 0;
		}

		public string GetDu2SomeUnitMaxHeight(Renrano.Type.UnitType unit, bool is_placed_layer)
		{
			// Converts the same height to the requested unit and formats it with two to five
			// decimals: 1.5 becomes "1.50" and 0.123456 becomes "0.12346".
			return string.Format("{0:0.00###}", Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(unit, GetMaxHeightAssemlbyArea(is_placed_layer)?.SharedHeight ?? 0));
		}

		public void ResetFootprintPosition(bool is_move_origin = true)
		{
			// Undoes the mirror about the center point, with both axis flags false, before
			// clearing the rotation. With is_move_origin, a footprint at (100, 200) is then moved
			// by (-100, -200) so its reference point lands on 0,0.
			if (this.SharedMirror)
			{
				var p = this.CenterPoint();
				var x = false;
				var y = false;
				this.Mirror(p, x, y);
			}
			RotateToZeroAngle();

			if (is_move_origin)
				Move(-this.SharedPointX, -this.SharedPointY);
		}

		public void CopyReferenceTextFrom(FootPrint source)
		{
			// Removes this footprint's reference texts first, then adds Clone(true) copies of each
			// source reference text. Afterwards the texts match the source's set rather than being
			// merged with the old ones.
			foreach (int id in ReferenceIDs)
				SharedInnerObjects.Remove(id);

			foreach (int id in source.ReferenceIDs)
			{
				AbstractData textData = source.SharedInnerObjects[id].Clone(true);
				SharedInnerObjects.Add(textData);
			}
		}

		int GetPlacedLayer()
		{
			return this.SharedMirror ? 255 : 1;
		}

		int GetOppositeLayer()
		{
			return this.SharedMirror ? 1 : 255;
		}

		public bool EqualsAttributes(IList<FootPrintHasAttribute> other)
		{
			// Wraps both attribute lists in ClonableEntity objects and compares their XML strings.
			// The result therefore depends on list order and on every serialized field, not on
			// object identity.
			ClonableEntity toSerialize = new ClonableEntity();
			foreach (FootPrintHasAttribute hasAttr in this.Attributes.Tap())
				toSerialize.AnyEntities.Add(hasAttr);

			ClonableEntity toSerializeOther = new ClonableEntity();
			foreach (FootPrintHasAttribute hasAttr in other.Tap())
				toSerializeOther.AnyEntities.Add(hasAttr);

			string s1 = toSerialize.SerializeXml();
			string s2 = toSerializeOther.SerializeXml();

			return s1 == s2;
		}
		#endregion

		#region AssemblyArea関連

		public AssemblyArea GetMaxHeightAssemlbyArea(bool is_placed_layer)
		{
			// Stored areas on the requested layer win, and the tallest by SharedHeight is
			// returned; OrderByDescending is stable, so ties keep the first in stored order.
			// Otherwise the placed side gets a freshly built area and the opposite side gets the
			// first generated clearance area or null. Neither generated area is added to the
			// footprint here.
			var isTopAnyAssemblyArea = AnyAssemblyArea(is_placed_layer);
			if (isTopAnyAssemblyArea == false && AnyAssemblyArea(!is_placed_layer) == false)
				Renrano.Utility.Debug.Setting.Break();

			int layer = is_placed_layer ? GetPlacedLayer() : GetOppositeLayer();
			if (isTopAnyAssemblyArea)
				return this.GetAssemblyAreasOnLayer(layer).OrderByDescending(area => area.SharedHeight).FirstOrDefault();

			if (is_placed_layer)
				return CreatePlacedAssemblyArea();

			var areaCollecton = CreateOppositeAssemblyAreas();
			return areaCollecton.Any() ? areaCollecton.First() : null;
		}

		public bool AnyAssemlbyArea()
		{
			// Checks for assembly areas on any layer, unlike the overload below, which looks at
			// one layer.
			return SharedInnerObjects.AssemblyAreaIDs.Any();
		}

		public bool AnyAssemblyArea(bool is_placed_layer)
		{
			int layer = is_placed_layer ? GetPlacedLayer() : GetOppositeLayer();
			return this.GetAssemblyAreasOnLayer(layer).Any();
		}

		public void CreateAssemblyAreaIfNeeded(bool unnecessary_bottom_assembly_area = false)
		{
			// Adds every area proposed by GetAssemblyAreasToCreate to the footprint's inner
			// objects.
			foreach (AssemblyArea area in GetAssemblyAreasToCreate(unnecessary_bottom_assembly_area))
			{
				SharedInnerObjects.Add(area);
			}
		}

		System.Collections.Generic.IEnumerable<AssemblyArea> GetAssemblyAreasToCreate(bool unnecessary_bottom_assembly_area = false)
		{
			// Proposes a placed-layer area only if that layer has none. When
			// unnecessary_bottom_assembly_area is true, opposite-layer areas are never proposed.
			// Otherwise they are proposed only if the opposite layer has none, one per pad
			// clearance outline; with three pads that have clearances, up to four areas are
			// returned.
			System.Collections.Generic.List<AssemblyArea> areas = new System.Collections.Generic.List<AssemblyArea>();
			if (!this.HasPlacedLayerAssemblyArea())
			{
				AssemblyArea topAssemblyArea = CreatePlacedAssemblyArea();
				if (topAssemblyArea != null)
					areas.Add(topAssemblyArea);
			}

			if (unnecessary_bottom_assembly_area) return areas;

			if (this.HasOppositeLayerAssemblyArea()) return areas;

			foreach (AssemblyArea area in CreateOppositeAssemblyAreas())
			{
				if (area != null)
					areas.Add(area);
			}
			return areas;
		}

		private bool HasPlacedLayerAssemblyArea()
		{
			return this.GetAssemblyAreasOnLayer(GetPlacedLayer()).Any();
		}

		private bool HasOppositeLayerAssemblyArea()
		{
			return this.GetAssemblyAreasOnLayer(GetOppositeLayer()).Any();
		}

		public System.Drawing.RectangleL GetAreaAllAssemlbyArea()
		{
			// Unions the areas of all assembly areas on every layer into one bounding rectangle.
			Renrano.Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();
			foreach (AbstractData data in this.SharedInnerObjects.AssemblyAreas)
				maximalAreaBuilder.AddArea(data.GetArea());
			return (System.Drawing.RectangleL)maximalAreaBuilder.BuildClass();
		}

		IEnumerable<AssemblyArea> GetAssemblyAreasOnLayer(int layer)
		{
			// Filters inner assembly areas by SharedLayer, so passing 1 or 255 selects one side.
			return this.SharedInnerObjects.AssemblyAreas.Where(area => area.SharedLayer == layer).Select(area => area as AssemblyArea);
		}

		AssemblyArea CreatePlacedAssemblyArea()
		{
			// New areas get ID 0 on the placed layer, and their outline is the closed rectangle
			// loop from GetOutlineVectors.
			var area = new AssemblyArea(0, GetPlacedLayer());
			area.PathVertexes.AddRange(GetOutlineVectors().ToPathVertex(true));
			return area;
		}

		Vectors GetOutlineVectors()
		{
			// The rectangle is measured on an unrotated, unmirrored clone, so it is axis-aligned
			// to the footprint itself. The transform below then restores this footprint's angle
			// and mirror about its center.
			FootPrint fp = CloneUnrotated();

			System.Drawing.RectangleL r = fp.BuildMaximalArea().Build();
			System.Collections.Generic.IList<System.Drawing.PointL> points = null;
			System.Drawing.PointL origin = this.CenterPoint();
			// With nothing to measure, a square 0.001 mm on a side centered on SharedPointX/Y is
			// used, so the outline never collapses to an empty rectangle.
			if (r.IsEmpty)
			{
				r = new System.Drawing.RectangleL();
				var size = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.001);
				r.X = this.SharedPointX - size / 2;
				r.Y = this.SharedPointY - size / 2;
				r.Width = size;
				r.Height = size;
			}

			points = r.GetOutlines();

			// Zero offsets mean the corners are only rotated by SharedAngle and mirrored about
			// origin, not moved.
			if (this.SharedAngle != 0 || this.SharedMirror)
				points = points.Select(p => p.ToMoveRotateMirrord(origin, 0, 0, this.SharedAngle, this.SharedMirror)).ToList();

			Vectors vectors = new Vectors();
			// Joins each corner to the next and the last back to the first; four corners give
			// edges 0→1, 1→2, 2→3 and 3→0.
			for (int i = 0; i < points.Count; i++)
			{
				int nextVertex = i + 1 < points.Count ? i + 1 : 0;
				System.Drawing.PointL p = points[i];
				System.Drawing.PointL next = points[nextVertex];
				vectors.Add(new Renrano.Data.PCB.VectorLine(p.X, p.Y, next.X, next.Y));
			}
			return vectors;
		}

		Renrano.Data.PCB.FootPrint CloneUnrotated()
		{
			// Works on a Clone(false) copy, so rotating and unmirroring never touch this
			// footprint.
			FootPrint fp = (this.Clone(false)) as FootPrint;
			fp.RotateToZeroAngle();
			if (fp.SharedMirror)
				fp.Mirror(fp.CenterPoint(), false, false);

			return fp;
		}

		Renrano.Utility.Builder.MaximalAreaBuilder BuildMaximalArea()
		{
			Renrano.Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();

			// Non-text objects under "Assembly" on the placed layer take priority, and only they
			// define the rectangle. Otherwise the rectangle comes from non-text silk on that layer
			// plus the pad stacks and dynamic coppers for which GetLayerLength().In(layer) holds.
			List<int> assemblyAreaIds = this.GetAssemblyObjectIDs();
			if (assemblyAreaIds.Any<int>())
				foreach (int areaId in assemblyAreaIds)
				{
					AbstractData areaData = this.SharedInnerObjects[areaId];
					maximalAreaBuilder.AddArea(areaData.GetArea(AbstractData.AreaStates.Coordinate));
				}
			else
			{
				int layer = GetPlacedLayer();
				foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<AbstractData>>> layerEntry in SharedInnerObjects.LayerObjects)
				{
					if (layerEntry.Key == layer)
					{
						System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<AbstractData>> objectsByKind = layerEntry.Value;
						if (objectsByKind.ContainsKey("Silk"))
						{
							foreach (AbstractData silk in objectsByKind["Silk"])
							{
								if (!(silk is Text))
									maximalAreaBuilder.AddArea(silk.GetArea(AbstractData.AreaStates.Coordinate));
							}
						}
					}
				}
				foreach (AbstractData ps in this.SharedInnerObjects.PadStacks)
				{
					if (ps.GetLayerLength().In(layer))
						maximalAreaBuilder.AddArea(ps.GetArea(AbstractData.AreaStates.Coordinate));
				}
				foreach (AbstractData dc in this.SharedInnerObjects.DynamicCoppers)
				{
					if (dc.GetLayerLength().In(layer))
						maximalAreaBuilder.AddArea(dc.GetArea(AbstractData.AreaStates.Coordinate));
				}
			}
			return maximalAreaBuilder;
		}

		List<int> GetAssemblyObjectIDs()
		{
			// Returns an empty list when the placed layer has no "Assembly" entry, which sends
			// BuildMaximalArea to its fallback.
			int layer = GetPlacedLayer();
			List<int> areaIDs = new List<int>();

			foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<AbstractData>>> layerEntry in this.SharedInnerObjects.LayerObjects)
			{
				int entryLayer = layerEntry.Key;
				if (entryLayer == layer)
				{
					System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<AbstractData>> objectsByKind = layerEntry.Value;
					if (objectsByKind.ContainsKey("Assembly"))
					{
						foreach (AbstractData data in objectsByKind["Assembly"])
						{
							if (data is Text) continue;
							areaIDs.Add(data.ID);
						}
					}
				}
			}
			return areaIDs;
		}

		System.Collections.Generic.IEnumerable<AssemblyArea> CreateOppositeAssemblyAreas()
		{
			System.Collections.Generic.List<AssemblyArea> areas = new System.Collections.Generic.List<AssemblyArea>();
			int layerL = GetOppositeLayer();
			foreach (Vectors vertex in GetPadClearanceVectors())
			{
				AssemblyArea area = new AssemblyArea(0, layerL);
				area.PathVertexes.AddRange(vertex.ToPathVertex(true));
				areas.Add(area);
			}
			return areas;
		}

		IEnumerable<Vectors> GetPadClearanceVectors()
		{
			// Skips entries that are not PadStack, pad stacks without an electric pad on the
			// opposite layer, and pads whose clearance outline is empty.
			int layerL = GetOppositeLayer();

			List<Vectors> vertexList = new List<Vectors>();
			foreach (AbstractData ps in SharedInnerObjects.PadStacks)
			{
				if (!(ps is PadStack padStack)) continue;

				AbstractPad bottomPad = padStack.GetElectricPad(layerL);
				if (bottomPad == null) continue;

				Vectors vertex = bottomPad.GetClearanceVectors(layerL);
				if (vertex.IsEmpty()) continue;

				vertexList.Add(vertex);
			}
			return vertexList;
		}

		public void CreateAssemblyAreaOldForSafeDRCError_2()
		{
			// Acts only when the footprint has no assembly area on any layer, and adds a single
			// area of height 0.
			if (!this.AnyAssemlbyArea())
			{
				AssemblyArea area = BuildSafeDrcAssemblyArea(0);
				this.SharedInnerObjects.Add(area);
			}
		}

		AssemblyArea BuildSafeDrcAssemblyArea(long height)
		{
			// Uses this.SharedLayer rather than GetPlacedLayer, then sets Height from the argument
			// after the outline is filled.
			var area = new AssemblyArea(0, this.SharedLayer);
			area.PathVertexes.AddRange(GetSafeDrcOutlineVectors().ToPathVertex(true));
			area.Height = height;
			return area;
		}

		Vectors GetSafeDrcOutlineVectors()
		{
			Renrano.Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();

			AbstractData cloneData = this.Clone(false);
			List<int> areaIDs = new List<int>();
			cloneData.RotateToZeroAngle();
			if (cloneData.SharedMirror)
				cloneData.Mirror(cloneData.CenterPoint(), false, false);

			foreach (System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<AbstractData>> data in cloneData.SharedInnerObjects.LayerObjects.Values)
			{
				if (data.ContainsKey("Assembly"))
				{
					foreach (AbstractData assembly in data["Assembly"])
					{
						if (!(assembly is Text))
							areaIDs.Add(assembly.ID);
					}
				}
			}

			if (areaIDs.Any<int>())
				foreach (int areaId in areaIDs)
				{
					// IDs were taken from the clone, so they are looked up in the clone's inner
					// objects, whose geometry is unrotated.
					AbstractData areaData = cloneData.SharedInnerObjects[areaId];
					maximalAreaBuilder.AddArea(areaData.GetArea(AbstractData.AreaStates.Coordinate));
				}
			else
			{
				foreach (System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<AbstractData>> silk in cloneData.SharedInnerObjects.LayerObjects.Values)
				{
					if (silk.ContainsKey("Silk"))
					{
						foreach (AbstractData data in silk["Silk"])
						{
							if (!(data is Text))
								maximalAreaBuilder.AddArea(data.GetArea(AbstractData.AreaStates.Coordinate));
						}
					}
				}

				foreach (AbstractData padstack in cloneData.SharedInnerObjects.PadStacks)
				{
					maximalAreaBuilder.AddArea(padstack.GetArea(AbstractData.AreaStates.Coordinate));
				}

				foreach (AbstractData currentCopper in cloneData.SharedInnerObjects.DynamicCoppers)
				{
					maximalAreaBuilder.AddArea(currentCopper.GetArea(AbstractData.AreaStates.Coordinate));
				}
			}

			System.Drawing.RectangleL r = maximalAreaBuilder.Build();
			System.Collections.Generic.IList<System.Drawing.PointL> points = null;
			System.Drawing.PointL origin = this.CenterPoint();
			// Same 0.001 mm fallback square around the footprint's reference point as
			// GetOutlineVectors.
			if (r.IsEmpty)
			{
				r = new System.Drawing.RectangleL();
				var size = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.001);
				r.X = this.SharedPointX - size / 2;
				r.Y = this.SharedPointY - size / 2;
				r.Width = size;
				r.Height = size;
			}

			points = r.GetOutlines();

			if (this.SharedAngle != 0 || this.SharedMirror)
				points = points.Select(p => p.ToMoveRotateMirrord(origin, 0, 0, this.SharedAngle, this.SharedMirror)).ToList();

			Vectors vectors = new Vectors();
			// Closes the loop: the last corner links back to the first.
			for (int i = 0; i < points.Count; i++)
			{
				int nextVertex = i + 1 < points.Count ? i + 1 : 0;
				System.Drawing.PointL p = points[i];
				System.Drawing.PointL next = points[nextVertex];
				vectors.Add(new Renrano.Data.PCB.VectorLine(p.X, p.Y, next.X, next.Y));
			}
			return vectors;
		}

		public void CreateAssemblyAreaOldForSafeDRCError()
		{
			// Same guard as the _2 variant, but the outline comes from GetSafeDrcOutlineVectorsV2.
			if (!this.AnyAssemlbyArea())
			{
				AssemblyArea area = BuildSafeDrcAssemblyAreaV2(0);
				this.SharedInnerObjects.Add(area);
			}
		}

		AssemblyArea BuildSafeDrcAssemblyAreaV2(long height)
		{
			var area = new AssemblyArea(0, this.SharedLayer);
			area.PathVertexes.AddRange(GetSafeDrcOutlineVectorsV2().ToPathVertex(true));
			area.Height = height;
			return area;
		}

		/// <summary>
		/// Same as GetSafeDrcOutlineVectors except that a non-empty rectangle has its edges passed
		/// through CorrectError before the shared transform below.
		/// </summary>
		Vectors GetSafeDrcOutlineVectorsV2()
		{
			Renrano.Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();

			// Collection and fallback rules match GetSafeDrcOutlineVectors: every layer's
			// "Assembly" objects first, otherwise silk, pad stacks and dynamic coppers on all
			// layers.
			AbstractData cloneData = this.Clone(false);
			List<int> areaIDs = new List<int>();
			cloneData.RotateToZeroAngle();
			if (cloneData.SharedMirror)
				cloneData.Mirror(cloneData.CenterPoint(), false, false);

			foreach (System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<AbstractData>> data in cloneData.SharedInnerObjects.LayerObjects.Values)
			{
				if (data.ContainsKey("Assembly"))
				{
					foreach (AbstractData assembly in data["Assembly"])
					{
						if (!(assembly is Text))
							areaIDs.Add(assembly.ID);
					}
				}
			}

			if (areaIDs.Any<int>())
				foreach (int areaId in areaIDs)
				{
					AbstractData areaData = cloneData.SharedInnerObjects[areaId];
					maximalAreaBuilder.AddArea(areaData.GetArea(AbstractData.AreaStates.Coordinate));
				}
			else
			{
				foreach (System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<AbstractData>> silk in cloneData.SharedInnerObjects.LayerObjects.Values)
				{
					if (silk.ContainsKey("Silk"))
					{
						foreach (AbstractData data in silk["Silk"])
						{
							if (!(data is Text))
								maximalAreaBuilder.AddArea(data.GetArea(AbstractData.AreaStates.Coordinate));
						}
					}
				}

				foreach (AbstractData padstack in cloneData.SharedInnerObjects.PadStacks)
				{
					maximalAreaBuilder.AddArea(padstack.GetArea(AbstractData.AreaStates.Coordinate));
				}

				foreach (AbstractData currentCopper in cloneData.SharedInnerObjects.DynamicCoppers)
				{
					maximalAreaBuilder.AddArea(currentCopper.GetArea(AbstractData.AreaStates.Coordinate));
				}
			}

			System.Drawing.RectangleL r = maximalAreaBuilder.Build();
			System.Collections.Generic.IList<System.Drawing.PointL> points = null;
			System.Drawing.PointL origin = this.CenterPoint();
			if (r.IsEmpty)
			{
				r = new System.Drawing.RectangleL();
				var size = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.001);
				r.X = this.SharedPointX - size / 2;
				r.Y = this.SharedPointY - size / 2;
				r.Width = size;
				r.Height = size;
				// The empty case takes its corners from GetOutlines here, because the other branch
				// lists its own four corners.
				points = r.GetOutlines();
			}
			else
			{
				long left = r.Left.CorrectError(0);
				long right = r.Right.CorrectError(0);
				long top = r.Top.CorrectError(0);
				long bottom = r.Bottom.CorrectError(0);

				//  左下から反時計回りの頂点
				points = new System.Collections.Generic.List<System.Drawing.PointL>() {
					new System.Drawing.PointL(left, bottom),
					new System.Drawing.PointL(right, bottom),
					new System.Drawing.PointL(right, top),
					new System.Drawing.PointL(left, top)
				};
			}

			// This runs for both branches, rotating the corners built above together with the
			// mirror flag.
			if (this.SharedAngle != 0 || this.SharedMirror)
				points = points.Select(p => p.ToMoveRotateMirrord(origin, 0, 0, this.SharedAngle, this.SharedMirror)).ToList();

			Vectors vectors = new Vectors();
			// Builds the closed edge loop from the four corners, ending with top-left back to
			// bottom-left.
			for (int i = 0; i < points.Count; i++)
			{
				int nextVertex = i + 1 < points.Count ? i + 1 : 0;
				System.Drawing.PointL p = points[i];
				System.Drawing.PointL next = points[nextVertex];
				vectors.Add(new Renrano.Data.PCB.VectorLine(p.X, p.Y, next.X, next.Y));
			}
			return vectors;
		}
		#endregion

		/// <summary>
		/// Reached only through an IGetArea reference; it unions the area of every inner object,
		/// attribute texts and dimensions included.
		/// </summary>
		System.Drawing.RectangleLClass Renrano.Utility.Collection.IGetArea.GetArea()
		{
			Renrano.Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();

			foreach (AbstractData data in SharedInnerObjects.Objects)
				maximalAreaBuilder.AddArea(data.GetArea());

			return maximalAreaBuilder.BuildClass();
		}

		public override System.Drawing.RectangleLClass GetArea()
		{
			// Called through a FootPrint or AbstractData reference. It leaves out AttributeText
			// items and AbstractDimension objects, so it can be smaller than the IGetArea result
			// above.
			Renrano.Utility.Builder.MaximalAreaBuilder maximalAreaBuilder = new Renrano.Utility.Builder.MaximalAreaBuilder();
			foreach (AbstractData data in SharedInnerObjects.Objects)
				if (!data.ItemType.Equals(Renrano.Type.PCBItemType.AttributeText))
					if (!(data is AbstractDimension))
						maximalAreaBuilder.AddArea(data.GetArea());
			return maximalAreaBuilder.BuildClass();
		}
	}
}
