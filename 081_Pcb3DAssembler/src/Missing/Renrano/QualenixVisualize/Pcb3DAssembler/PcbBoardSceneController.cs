/*
 * Builds the board's 3D scene into a fresh visualize context and then makes it the controller's
 * current one: the layer stack and layer map feed PcbGeometryBuilder, footprints become part
 * bodies, the board's own 3D bodies are placed from cached STEP contexts and the polygons become
 * layer visuals. After the swap it rebuilds the net and part groups, a new
 * ControllerSelectionService over them and a dragger service that edits PcbObjects.Pcb3dBodies.
 * Picks come back through OnSelectionSetChanged, which widens them to whole groups.
 */
using QUALENIX.Visualize.TV_Visualize;
using Renrano.Data.PCB;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixKernel.Shared.Visualize;
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.QualenixVisualize.Pcb3DAssembler.Records;
using Renrano.QualenixVisualize.Shared;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    /// <summary>
    /// Scene of a whole board for the PCB 3D view: the layer stack, copper, plates, surfaces and drills laid out
    /// by PcbGeometryBuilder, the parts placed from their footprints (3D body files, or extruded outlines), the
    /// net and part selection lists and the 3D bodies placed on the board itself.
    /// </summary>
    internal sealed class PcbBoardSceneController : EntityVisibilityController, IVisualSelectionController, IMissingStepFileProvider, IPcb3dBodyDraggerControler, ILayerColorApplier
    {
        public PcbBoardSceneController(PCBObjects pcb_objects, PCBEnvironment environment, string model_name = "Model")
            : base(pcb_objects, environment, model_name)
        {
        }

        public ControllerSelectionService SelectionService { get; private set; }

        public ControllerPcb3dBodyDraggerService Pcb3dBodyDraggerService { get; private set; }

        /// <summary>
        /// Not null before the first build; each successful build replaces it with the part and
        /// board files that weren't found.
        /// </summary>
        public MissingStepFileRecord MissingStepFileRecord { get; private set; } = new MissingStepFileRecord();

        public override async Task BuildSceneAsync(IProgress<double> progress = null, CancellationToken cancellation_token = default)
        {
            cancellation_token.ThrowIfCancellationRequested();
            progress?.Report(10);

            var layer_stack = LayerStackBuilder.Build(PcbEnvironment);
            // LayerVisuals still holds the previous build's visuals here, null on the first build,
            // and CreateLayerVisualMap passes them on to LayerVisualMap.Create.
            var layer_map = CreateLayerVisualMap(layer_stack.GetLayers());
            var geometry_builder = new PcbGeometryBuilder(PcbObjects, PcbEnvironment, layer_stack, layer_map);

            // Everything below is built into this new context; the current one stays untouched
            // until the swap.
            EmptyQualenixVisualizeContext context = await QualenixVisualizeContext.CreateEmtyContextAsync(ModelName, cancellation_token);
            VisualLayer[] layer_visuals;
            EntityBatch[] bodies;
            MissingComponent3dBodyFileRecord[] missing_files;
            Pcb3dBodyEntityGroup[] board_bodies;
            MissingPcb3dBodyFileRecord[] missing_board_files;
            try
            {
                var layers = await geometry_builder.GetPolygonsAsync(cancellation_token);
                var board_thickness = geometry_builder.GetDefaultSpacing();
                progress?.Report(30);

                // The memory transaction spans footprint extraction and part model building; the
                // board bodies are placed after it, each inside the transaction PlaceBody opens
                // itself.
                using (new MemoryTransactionScope())
                using (var model_builder = new PcbModelBuilder())
                {
                    var components = new FootprintExtractor().Extract(PcbObjects, cancellation_token);
                    (missing_files, bodies) = model_builder.BuildModels(components, context.ActiveModelId, board_thickness, cancellation_token);
                }
                (board_bodies, missing_board_files) = PlaceBoardBodies(context);
                progress?.Report(80);

                layer_visuals = new LayerBuilder().BuildLayers(layers, context.ActiveModelId, cancellation_token);
                progress?.Report(100);
            }
            catch
            {
                // Any failure, cancellation included, disposes the unfinished context and
                // rethrows, leaving the previous scene, groups and services as they were.
                context?.Dispose();
                throw;
            }

            // The scene is replaced only once the whole build has succeeded.
            if (QualenixVisualizeContext != null)
            {
                // Handlers leave the old context first so its events no longer reach this
                // controller.
                QualenixVisualizeContext.SelectionSetChanged -= OnSelectionSetChanged;
                QualenixVisualizeContext.SelectionService.SelectionSetCleared -= OnSelectionSetCleared;
            }
            QualenixVisualizeContext = context;
            QualenixVisualizeContext.SelectionSetChanged += OnSelectionSetChanged;
            QualenixVisualizeContext.SelectionService.SelectionSetCleared += OnSelectionSetCleared;
            LayerVisuals = layer_visuals;
            Bodies = bodies;
            MissingStepFileRecord = new MissingStepFileRecord(missing_files, missing_board_files);

            // Entities are grouped by name across all layers: two entities on the top layer and
            // one on an inner layer sharing one name give a single group of three ids, and
            // entities whose name fails IsPresent join no net.
            var net_groups = LayerVisuals.SelectMany(x => x.GetEntities()).Where(x => x.GetName().IsPresent())
                .GroupBy(x => x.GetName()).Select(x => new EntityGroup(x.Key, x.Select(e => e.GetEntityId()).ToArray()))
                .OrderBy(x => x.Name).ToArray();
            // Each body batch gives its own group, so batches sharing a category appear as
            // separate groups with the same name.
            var part_groups = Bodies.Select(x => new EntityGroup(x.GetCategory(), x.GetEntityIds())).OrderBy(x => x.Name).ToArray();
            // The old service is disposed, which drops its listeners; listeners must subscribe to
            // the new SelectionService after every build.
            SelectionService?.Dispose();
            SelectionService = new ControllerSelectionService(this, net_groups, part_groups, board_bodies);
            // The dragger shares the new selection service and the PCB's own body list, so adding
            // or removing a body edits PcbObjects.Pcb3dBodies.
            Pcb3dBodyDraggerService = new ControllerPcb3dBodyDraggerService(this, SelectionService, PcbObjects.Pcb3dBodies);
        }

        /// <summary>
        /// Places the board's own 3D bodies from their cached STEP contexts; a body whose file is not found is
        /// reported by its name and file name.
        /// </summary>
        private (Pcb3dBodyEntityGroup[], MissingPcb3dBodyFileRecord[]) PlaceBoardBodies(QualenixVisualizeContext context)
        {
            var placed = new List<Pcb3dBodyEntityGroup>();
            var missing = new List<MissingPcb3dBodyFileRecord>();
            foreach (var body in PcbObjects.Pcb3dBodies)
            {
                // Only the cache is looked up, no file is read, and the step context is disposed
                // once the body is placed.
                using var step_context = VisualizeContextFiles.FindCachedContext(body.FileName);
                if (step_context is null)
                {
                    missing.Add(new MissingPcb3dBodyFileRecord(body.Name, body.FileName));
                    continue;
                }
                placed.Add(new Pcb3dBodyEntityGroup(body, ControllerPcb3dBodyDraggerService.PlaceBody(context.ActiveModelId, body, step_context)));
            }
            return (placed.ToArray(), missing.ToArray());
        }

        /// <summary>
        /// Gives every layer the default colour and opacity of its kind.
        /// </summary>
        public void ApplyDefaultLayerColors()
        {
            // Before the first build LayerVisuals is null and nothing changes.
            foreach (var layer in LayerVisuals ?? Array.Empty<VisualLayer>())
            {
                // The default is chosen by layer name alone, so layers sharing a name get the same
                // colour and opacity.
                var (opacity, color) = LayerDefaultVisualizeInfo.Instance.GetDefaultInfo(layer.GetLayer().LayerName);
                SetLayerColor(layer.GetLayer().LayerNo, layer.GetLayer().LayerName, color);
                SetLayerOpacity(layer.GetLayer().LayerNo, layer.GetLayer().LayerName, opacity);
            }
        }

        /// <summary>
        /// Gives every layer the colour its layer has in the PCB drawing; layers the drawing doesn't have keep theirs.
        /// </summary>
        public void ApplyPcbCoreLayerColors()
        {
            foreach (var layer in LayerVisuals ?? Array.Empty<VisualLayer>())
            {
                var drawing_layer = PcbEnvironment.LayerSetting.GetLayer(layer.GetLayer().LayerNo, layer.GetLayer().LayerName);
                if (drawing_layer != null)
                    SetLayerColor(layer.GetLayer().LayerNo, layer.GetLayer().LayerName, drawing_layer.Color);
            }
        }

        private void OnSelectionSetCleared()
        {
            SelectionService.TriggerManualEntityGroupSelectedClear();
        }

        /// <summary>
        /// A pick selects the whole net, part or 3D body the picked entity belongs to.
        /// </summary>
        private void OnSelectionSetChanged(OdTvSelectionSet selection_set)
        {
            // Nets are tried first, then parts, then bodies, so an entity in both a net and a part
            // selects the net; each test scans every group's ids against the selection set.
            var net = SelectionService.NetGroups.FirstOrDefault(x => x.EntityIds.Any(e => selection_set.isMember(e)));
            if (net != null)
            {
                // The pick is replaced by the whole group before listeners are told which group it
                // was.
                SelectionService.ClearSelectionSet();
                SelectionService.AppendSelect(net);
                SelectionService.TriggerManualEntityGroupSelectedNet(net);
                return;
            }
            var part = SelectionService.ComponentPartGroups.FirstOrDefault(x => x.EntityIds.Any(e => selection_set.isMember(e)));
            if (part != null)
            {
                SelectionService.ClearSelectionSet();
                SelectionService.AppendSelect(part);
                SelectionService.TriggerManualEntityGroupSelectedComponent(part);
                return;
            }
            var body = SelectionService.Pcb3dBodyEntityGroups.FirstOrDefault(x => selection_set.isMember(x.EntityId));
            if (body != null)
            {
                SelectionService.ClearSelectionSet();
                // This overload raises Pcb3dBodyEntityGroupSelected itself; a pick outside every
                // group leaves the selection as the context made it.
                SelectionService.AppendSelect(body);
            }
        }

        /// <summary>
        /// The layers PcbGeometryBuilder draws on, named as the footprint scene names them: top and bottom sides,
        /// drills, and one layer per stack layer (inherited layers as planes).
        /// </summary>
        private LayerVisualMap CreateLayerVisualMap(StackLayerInfo[] stack_layers)
        {
            var layers = new HashSet<Pcb3DLayer>();
            foreach (var stack_layer in stack_layers)
            {
                // Every stack layer that isn't inherited gets the same looked-up name, so such
                // layers differ only by their number.
                var name = stack_layer.IsInherited() ? CsSerializeStaticValue.Setting.SerializeText.Layer_DESIGN : ResourceDecoder.LookupString(20431);
                layers.Add(new Pcb3DLayer(stack_layer.GetLayerNumber(), name));
            }
            // Numbers 1 and 255 each appear under both Layer_TOP and Layer_ALL, and -1 only under
            // Layer_Slead.
            var fixed_layers = new[]
            {
                new Pcb3DLayer(1, CsSerializeStaticValue.Setting.SerializeText.Layer_TOP),
                new Pcb3DLayer(255, CsSerializeStaticValue.Setting.SerializeText.Layer_TOP),
                new Pcb3DLayer(1, CsSerializeStaticValue.Setting.SerializeText.Layer_ALL),
                new Pcb3DLayer(-1, CsSerializeStaticValue.Setting.SerializeText.Layer_Slead),
                new Pcb3DLayer(255, CsSerializeStaticValue.Setting.SerializeText.Layer_ALL),
            };
            // Union adds the fixed layers after the stack layers and drops any that compare equal
            // to one already present.
            return LayerVisualMap.Create(layers.Union(fixed_layers), LayerVisuals);
        }
    }
}
