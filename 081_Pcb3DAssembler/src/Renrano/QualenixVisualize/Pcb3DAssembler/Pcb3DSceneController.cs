/*
 * Builds a 3D circuit-board scene and turns clicks in the viewer into whole-group selections.
 * BuildSceneAsync runs the base build, then BuildContentAsync, which creates an empty
 * visualization context and builds body models and layer geometry in parallel. It then installs
 * the new context, moves the event subscriptions onto it, and rebuilds SelectionService from the
 * resulting layer entities and bodies. When the viewer's selection changes, OnSelectionSetChanged
 * replaces it with the first matching group. The selected names hold the body categories from the
 * latest build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Renrano.Data.PCB;
using QUALENIX.Visualize.TV_Visualize;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.QualenixVisualize.Shared;
using Renrano.Utility.Extension;

namespace Renrano.QualenixVisualize.Pcb3DAssembler;

internal sealed class Pcb3DSceneController : EntityVisibilityController, IVisualSelectionController
{
	private string[] _selectedNames = Array.Empty<string>();

	public ControllerSelectionService SelectionService { get; private set; }

	public string[] GetSelectedNames()
	{
		return _selectedNames;
	}

	private void SetSelectedNames(string[] value)
	{
		_selectedNames = value;
	}

	public Pcb3DSceneController(PCBObjects pCBObjects, PCBEnvironment pCBEnvironment, string modelName = "Model")
		: base(pCBObjects, pCBEnvironment, modelName)
	{
	}

	public override async Task BuildSceneAsync(IProgress<double>? progress = null, CancellationToken cancellation_token = default(CancellationToken))
	{
		// The base build runs first, and cancellation is checked again before the heavier content
		// build starts.
		await base.BuildSceneAsync(progress, cancellation_token);
		cancellation_token.ThrowIfCancellationRequested();
		var (qualenixVisualizeContext, layerVisuals, bodies) = await BuildContentAsync(progress, cancellation_token);
		if (base.QualenixVisualizeContext != null)
		{
			// Handlers are detached from the previous context before it is replaced, so that
			// context no longer drives this controller.
			base.QualenixVisualizeContext.SelectionSetChanged -= OnSelectionSetChanged;
			base.QualenixVisualizeContext.SelectionService.SelectionSetCleared -= ClearEntityGroupSelected;
		}
		base.QualenixVisualizeContext = qualenixVisualizeContext;
		base.QualenixVisualizeContext.SelectionSetChanged += OnSelectionSetChanged;
		base.QualenixVisualizeContext.SelectionService.SelectionSetCleared += ClearEntityGroupSelected;
		base.LayerVisuals = layerVisuals;
		base.Bodies = bodies;
		// Net groups come from layer entities grouped by non-empty name, one group per distinct
		// name. Component groups come from one group per body, named by category. Both lists are
		// sorted by name, and no body-entity groups are supplied.
		SelectionService = new ControllerSelectionService(this, (from x in base.LayerVisuals.SelectMany((VisualLayer x) => x.GetEntities())
			where x.GetName().IsPresent()
			group x by x.GetName()).Select((IGrouping<string, EntityRecord> x) => new EntityGroup(x.Key, x.Select((EntityRecord x) => x.GetEntityId()).ToArray())).OrderBy((EntityGroup x) => x.Name).ToArray(), base.Bodies.Select((EntityBatch x) => new EntityGroup(x.GetCategory(), x.GetEntityIds())).OrderBy((EntityGroup x) => x.Name).ToArray(), Array.Empty<Pcb3dBodyEntityGroup>());
	}

	private void ClearEntityGroupSelected()
	{
		SelectionService.TriggerManualEntityGroupSelectedClear();
	}

	private void OnSelectionSetChanged(OdTvSelectionSet selectionSet)
	{
		// Matching goes in priority order: nets, then components, then body groups. The first
		// group with any entity in the selection set wins, and at most one group is applied.
		EntityGroup entityGroup = SelectionService.NetGroups.FirstOrDefault((EntityGroup x) => x.EntityIds.Any((OdTvEntityId x) => selectionSet.isMember(x)));
		if (entityGroup != null)
		{
			// The viewer's selection is cleared and replaced by every entity of the matched group,
			// which widens a single click to the whole net.
			SelectionService.ClearSelectionSet();
			SelectionService.AppendSelect(entityGroup);
			SelectionService.TriggerManualEntityGroupSelectedNet(entityGroup);
			return;
		}
		EntityGroup entityGroup2 = SelectionService.ComponentPartGroups.FirstOrDefault((EntityGroup x) => x.EntityIds.Any((OdTvEntityId x) => selectionSet.isMember(x)));
		if (entityGroup2 != null)
		{
			SelectionService.ClearSelectionSet();
			SelectionService.AppendSelect(entityGroup2);
			SelectionService.TriggerManualEntityGroupSelectedComponent(entityGroup2);
			return;
		}
		Pcb3dBodyEntityGroup pcb3dBodyEntityGroup = SelectionService.Pcb3dBodyEntityGroups.FirstOrDefault((Pcb3dBodyEntityGroup x) => selectionSet.isMember(x.EntityId));
		if (pcb3dBodyEntityGroup != null)
		{
			SelectionService.ClearSelectionSet();
			SelectionService.AppendSelect(pcb3dBodyEntityGroup);
		}
	}

	private async Task<(QualenixVisualizeContext QualenixVisualizeContext, VisualLayer[] LayerVisuals, EntityBatch[] Bodies)> BuildContentAsync(IProgress<double>? progress, CancellationToken cancellationToken)
	{
		cancellationToken.ThrowIfCancellationRequested();
		// This runs before BuildSceneAsync assigns the new LayerVisuals, so the map receives
		// whatever layer visuals the controller holds at that moment.
		LayerVisualMap layerVisualMap = CreateLayerVisualMap();
		// Progress is reported on a 0 to 100 scale: 10, 30, 80 and 100 at successive stages.
		progress?.Report(10.0);
		LayerStackInfo layerStackInfo = LayerStackBuilder.Build(base.PcbEnvironment);
		ContourBuilder contourBuilder = new ContourBuilder(base.PcbObjects, base.PcbEnvironment, layerStackInfo, layerVisualMap);
		double sceneScale = contourBuilder.GetDefaultSpacing();
		// The context is created outside the try block, and the catch disposes it when any later
		// step fails or is cancelled, then rethrows.
		EmptyQualenixVisualizeContext ctx = await QualenixVisualizeContext.CreateEmtyContextAsync(base.ModelName, cancellationToken);
		try
		{
			using MemoryTransactionScope transactionScope = new MemoryTransactionScope();
			progress?.Report(30.0);
			// Body models and layer polygons are built at the same time. WhenAll waits for both,
			// so reading Result afterwards does not block, and a fault in either task reaches the
			// catch.
			Task<EntityBatch[]> bodiesTask = Task.Run(async () =>
			{
				using PcbModelBuilder modelBuilder = new PcbModelBuilder();
				FootprintExtractor footprintExtractor = new FootprintExtractor();
				footprintExtractor.UseNameColors(true);
				LayerStyle[] layerStyles = footprintExtractor.Extract(base.PcbObjects, cancellationToken);
				// BuildModels returns a tuple, and only its second item, the entity batches, is
				// kept.
				return modelBuilder.BuildModels(layerStyles, ctx.ActiveModelId, sceneScale, cancellationToken).Item2;
			}, cancellationToken);
			Task<LayerGeometry[]> geometriesTask = Task.Run(async () => await contourBuilder.GetPolygonsAsync(cancellationToken), cancellationToken);
			await Task.WhenAll(bodiesTask, geometriesTask);
			EntityBatch[] result = bodiesTask.Result;
			progress?.Report(80.0);
			LayerGeometry[] layerGeometries = geometriesTask.Result;
			VisualLayer[] layerVisuals = new LayerBuilder().BuildLayers(layerGeometries, ctx.ActiveModelId, cancellationToken);
			// The stored names are the body categories in build order and match the component
			// groups before they are sorted.
			SetSelectedNames(result.Select((EntityBatch x) => x.GetCategory()).ToArray());
			progress?.Report(100.0);
			return (ctx, layerVisuals, result);
		}
		catch
		{
			ctx?.Dispose();
			throw;
		}
	}

	private LayerVisualMap CreateLayerVisualMap()
	{
		// The map holds a single entry, layer 0, which is visible and uses the resist layer
		// default color.
		Dictionary<Pcb3DLayer, VisualInfo> dictionary = new Dictionary<Pcb3DLayer, VisualInfo>();
		int no = 0;
		string name = ResourceDecoder.LookupString(20468);
		Pcb3DLayer key = new Pcb3DLayer(no, name);
		uint resistLayerDefaultColor = LayerDefaultVisualizeInfo.Instance.ResistLayerDefaultColor;
		VisualInfo value = new VisualInfo(visible: true, 1.0, resistLayerDefaultColor);
		dictionary[key] = value;
		return LayerVisualMap.Create(dictionary, base.LayerVisuals);
	}
}
