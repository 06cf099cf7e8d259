/*
 * Builds parts of the board's solid model from the PCB data: drill records for pad and via stacks,
 * poured-copper meshes for filling shapes, and silk meshes for assembly area text and polygons.
 * Drill records are filled in two passes: first one PadDrill per stack, then each drill outline is
 * attached to its record by parent ID. Each filling shape goes through its own Triangulation and
 * is registered in the main window's model and draw lists, which advances the shared drawOrder
 * counter. Assembly area meshes are only attached as children of the model passed in, through the
 * shared AddAssemblyAreaMesh.
 */
using Renrano.Data.PCB;
using Renrano.Data.Solid;
using Renrano.Data.Solid.DrawData;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

internal sealed partial class SolidRenderCommand
{
    private partial class SolidModelBuilder
    {
        /// <summary>
        /// 穴情報を作ります: one PadDrill per pad stack and via stack (pad stacks pass through
        /// layers 1 to 255, vias through their drill layers), with the outline of its drill.
        /// </summary>
        List<PadDrill> CreatePadDrills()
        {
            var padDrills = new List<PadDrill>();
            // Pad stack IDs come first, then via stack IDs, and the list keeps that order.
            foreach (int id in pcbData.DataManager.Objects.AllPadStackIDs.Concat(pcbData.DataManager.Objects.AllViaStackIDs))
            {
                AbstractData data = pcbData.DataManager.Objects[id];
                // The type test also skips a null lookup. A via therefore reaches the list only if
                // its object is a PadStack, which supplies the plated flag and the drill layers.
                if (!(data is PadStack stack))
                    continue;
                // A stack with no parent gets an empty Reference. Any item type other than
                // PadStack asks the stack for its drill layers among physicalLayers. Vectors are
                // filled in by the drill pass below.
                padDrills.Add(new PadDrill()
                {
                    ID = data.ID,
                    type = data.ItemType,
                    Reference = data.ParentData != null ? data.ParentData.SharedReference : "",
                    DrillLayer = data.ItemType == PCBItemType.PadStack
                        ? new List<int> { 1, 255 }
                        : stack.GetDrillLayers(physicalLayers),
                    Plated = stack.SharedPlated
                });
            }

            // This pass needs the complete list from the first loop. Find is a linear search, so
            // the cost grows with stacks times drills. If two records share an ID, only the first
            // one is used.
            foreach (int id in pcbData.DataManager.Objects.AllDrillIDs)
            {
                AbstractData drill = pcbData.DataManager.Objects[id];
                PadDrill target = drill.ParentData == null ? null : padDrills.Find(p => p.ID == drill.ParentData.ID);
                // A drill with no parent, with no matching record, or whose record has no drill
                // layers is left out. A record that gets no drill keeps the Vectors it was created
                // with.
                if (target == null || target.DrillLayer == null || target.DrillLayer.Count == 0)
                    continue;
                // When several drills share one parent, each one overwrites the last, so the
                // record ends with the outline of the last such drill in AllDrillIDs.
                target.Vectors = drill.GetClearanceVectors(drill.SharedLayer);
            }
            return padDrills;
        }

        /// <summary>
        /// 導体(ベタ)のモデルを作ります: each filling shape becomes a mesh on its layer, registered
        /// like a route. The returned model holds them all, for the board's fallback bounds.
        /// </summary>
        MeshModel CreateConductorModels()
        {
            // Container for every filling-shape mesh, with a zeroed base position; each mesh is
            // also registered on its own below.
            MeshModel conductors = new MeshModel()
            {
                ModelType = Triangulation.RenderingType.RENDERING_POUREDCOPPER,
                baseposition = new float[3]
            };

            foreach (FillingShape k in pcbData.DataManager.Objects.FillingShapes)
            {
                Triangulation t = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_POUREDCOPPER);
                List<AbstractVector> kp = k.GetClearanceVectors(k.SharedLayer);
                // Sorts the outline in place with VectorComparer, so the lines reach AddLine in
                // the comparer's order rather than in the order they were returned.
                kp.Sort(VectorComparer.Instance);
                foreach (AbstractVector v in kp)
                {
                    t.AddLine(v, k.ID);
                }

                uint color = pcbData.Environment.LayerSetting.GetColor(k);
                MeshModel tm = t.Divide2TriangleEx(
                    boardManager.Color_route, boardManager.MakeLayerMaterial(color),
                    boardManager.Color_Penetration, boardManager.Color_Contour, boardManager.GetInnerPosition(k.SharedLayer),
                    true, boardManager.THICKNESS_LINE);
                // A shape that yields no mesh is skipped entirely: nothing is registered and
                // drawOrder does not advance.
                if (tm != null)
                {
                    tm.ModelType = Triangulation.RenderingType.RENDERING_POUREDCOPPER;
                    tm.baseposition = new float[3];
                    tm.LayerNo = k.SharedLayer;
                    // The model must be added before its DrawModelManager, because ModelListIndex
                    // is Count - 1, the index of the mesh just added; with 7 models already listed
                    // it becomes 7.
                    mainWindow.DataManager.ModelList.Add(tm);
                    // drawOrder is post-incremented, so this mesh takes the current value and the
                    // next registered mesh gets one more. ParentID is -1 for a shape with no
                    // parent.
                    mainWindow.DataManager.DrawModelManagerList.Add(new DrawModelManager()
                    {
                        ModelType = Triangulation.RenderingType.RENDERING_POUREDCOPPER,
                        ParentID = k.ParentData != null ? k.ParentData.ID : -1,
                        ObjectID = k.ID,
                        NetName = k.SharedNetName,
                        DrawOrder = drawOrder++,
                        ModelListIndex = mainWindow.DataManager.ModelList.Count - 1,
                        DrawPosition = new float[3]
                    });
                    // The same mesh object is held both in the model list and as a child of the
                    // returned container.
                    conductors.Children.Add(tm);
                }
            }
            return conductors;
        }

        /// <summary>
        /// Assembly area text: each closed outline of the text is meshed on its own, like the
        /// rectangle edges.
        /// </summary>
        void AddAssemblyAreaText(MeshModel x, AbstractData y, float @as, bool by)
        {
            // Each closed outline gets its own Triangulation and contour, so every outline is
            // meshed and added to x separately.
            foreach (Vectors vs in y.GetClosedClearanceVectors(y.SharedLayer, 0L))
            {
                Triangulation t = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_SILK);
                foreach (AbstractVector vt in vs)
                {
                    t.AddLine(vt, y.ID);
                }
                t.MakeContour(@as);
                AddAssemblyAreaMesh(x, y, t, @as, by);
            }
        }

        /// <summary>
        /// Assembly area polygon: its closed outlines (outline and cut-outs) are meshed together,
        /// each closed into its own contour.
        /// </summary>
        void AddAssemblyAreaPolygon(MeshModel x, AbstractData y, float @as, bool by)
        {
            // One Triangulation receives all the outlines. MakeContour closes each outline's lines
            // before the next outline is added, and a single mesh is made at the end.
            Triangulation t = new Triangulation(SolidRenderingType, Triangulation.RenderingType.RENDERING_SILK);
            foreach (Vectors vs in y.GetClosedClearanceVectors(y.SharedLayer, 0L))
            {
                foreach (AbstractVector vt in vs)
                {
                    t.AddLine(vt, y.ID);
                }
                t.MakeContour(@as);
            }
            AddAssemblyAreaMesh(x, y, t, @as, by);
        }

        void AddAssemblyAreaMesh(MeshModel x, AbstractData y, Triangulation t, float @as, bool by)
        {
            uint color = pcbData.Environment.LayerSetting.GetColor(y);
            MeshModel tri = t.Divide2TriangleExx(boardManager.Color_silk, boardManager.MakeLayerMaterial(color),
                boardManager.Color_Penetration, boardManager.Color_Contour, @as, false, boardManager.THICKNESS_SILK, by);
            if (tri != null)
            {
                tri.ModelType = Triangulation.RenderingType.RENDERING_SILK;
                tri.LayerNo = y.SharedLayer;
                x.Children.Add(tri);
            }
        }
    }
}
