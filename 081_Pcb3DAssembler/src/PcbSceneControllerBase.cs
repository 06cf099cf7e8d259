/*
 * Base for PCB scene controllers: it keeps the PCB data, environment and model name, and exposes
 * the layer list and per-layer color, opacity and visibility changes over a LayerVisuals array
 * that subclasses fill. Each public Set call wraps the number and name in a new Pcb3DLayer, finds
 * the matching visual layer, updates its VisualInfo and then writes the same value to the
 * visualization layer inside a memory transaction scope. Part visibility goes through the
 * ApplyPartVisibility hook, and disposing releases the visualize context set by the subclass.
 */
using QUALENIX.Visualize.TV_Visualize;
using Renrano.Data.PCB;
using Renrano.QualenixKernel.Shared.Scopes;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.QualenixVisualize.Pcb3DAssembler.Pcb3DModeling;
using Renrano.QualenixVisualize.Pcb3DAssembler.Records;
using Renrano.QualenixVisualize.Shared;
using Renrano.QualenixVisualize.Shared.Helper;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

internal abstract class PcbSceneControllerBase : ISceneController, IDisposable, ILayerVisualController, IPcbLayerProvider, IPartVisibility
{
    protected readonly PCBObjects PcbObjects;
    protected readonly PCBEnvironment PcbEnvironment;
    protected readonly string ModelName;
    /// <summary>
    /// Null until a subclass assigns it; until then every layer query returns empty and every layer
    /// change does nothing.
    /// </summary>
    protected VisualLayer[] LayerVisuals;
    private QualenixVisualizeContext qualenixVisualizeContext;
    public PcbSceneControllerBase(PCBObjects pcb_objects, PCBEnvironment environment, string model_name = "Model")
    {
        PcbObjects = pcb_objects;
        PcbEnvironment = environment;
        ModelName = model_name;
    }
    public QualenixVisualizeContext QualenixVisualizeContext
    {
        get
        {
            return qualenixVisualizeContext;
        }
        protected set
        {
            qualenixVisualizeContext = value;
        }
    }
    private bool partVisible = true;
    public bool PartVisible
    {
        get
        {
            return partVisible;
        }
        set
        {
            // Repeated values are ignored, so the hook only runs on a real change; the hook runs
            // before the field is updated, so if it throws, the old value stays.
            if (value == partVisible)
            {
                return;
            }
            ApplyPartVisibility(value);
            partVisible = value;
        }
    }
    /// <summary>
    /// Completes at once; subclasses that build geometry override it.
    /// </summary>
    public virtual Task BuildSceneAsync(IProgress<double> progress = null, CancellationToken cancellation_token = default)
    {
        return Task.CompletedTask;
    }
    public void Dispose()
    {
        QualenixVisualizeContext?.Dispose();
    }
    public PcbLayerVisualInfo[] GetPcbLayerVisualInfos()
    {
        if (LayerVisuals == null)
        {
            return Array.Empty<PcbLayerVisualInfo>();
        }
        // Layers with a positive number come first in ascending order, with ties sorted so that a
        // layer whose name matches the looked-up string comes after the others (false sorts before
        // true). Layers numbered zero or below follow, also in ascending order. For numbers 3, 1,
        // 0 and -2 the result is 1, 3, -2, 0.
        var positive_lays = LayerVisuals.Where(e =>
        {
            return e.GetLayer().LayerNo > 0;
        }).OrderBy(e =>
        {
            return e.GetLayer().LayerNo;
        }).ThenBy(e =>
            {
                return e.GetLayer().LayerName == ResourceDecoder.LookupString(20136);
            }
        );
        var other_lays = LayerVisuals.Where(e =>
        {
            return e.GetLayer().LayerNo <= 0;
        }).OrderBy(e =>
        {
            return e.GetLayer().LayerNo;
        });
        var lay_list = positive_lays.Concat(other_lays);
        var val = new System.Collections.Generic.List<PcbLayerVisualInfo>();
        foreach (var lay in lay_list)
        {
            // The name check is made first, so that layer gets an empty physical name whatever its
            // number; otherwise zero and negative numbers get fixed looked-up names, and positive
            // numbers are resolved through the physical layer settings.
            string phy_node = null;
            if (lay.GetLayer().LayerName.Equals(ResourceDecoder.LookupString(20145)))
            {
                phy_node = string.Empty;
            }
            else if (lay.GetLayer().LayerNo == 0)
            {
                phy_node = ResourceDecoder.LookupString(20135);
            }
            else if (lay.GetLayer().LayerNo <= -1)
            {
                phy_node = ResourceDecoder.LookupString(20129);
            }
            else
            {
                phy_node = GetPhysicalLayerName(lay.GetLayer().LayerNo);
            }
            var pcb_vi = new PcbLayerVisualInfo(lay.GetLayer().LayerNo, phy_node, lay.GetLayer().LayerName, lay.GetVisualInfo());
            val.Add(pcb_vi);
        }
        return val.ToArray();
    }
    public virtual void SetLayerColor(int layer_no, string layer_name, uint color)
    {
        ApplyLayerColor(new Pcb3DLayer(layer_no, layer_name), color);
    }
    public virtual void SetLayerOpacity(int layer_no, string layer_name, double opacity)
    {
        ApplyLayerOpacity(new Pcb3DLayer(layer_no, layer_name), opacity);
    }
    public virtual void SetLayerVisible(int layer_no, string layer_name, bool visible)
    {
        ApplyLayerVisible(new Pcb3DLayer(layer_no, layer_name), visible);
    }
    /// <summary>
    /// Returns the shared name of the first physical layer whose shared number equals layer_no, or
    /// an empty string when none matches.
    /// </summary>
    private string GetPhysicalLayerName(int layer_no)
    {
        var layer = PcbEnvironment.LayerSetting.PhysicalLayers.FirstOrDefault(e =>
        {
            return e.SharedNo == layer_no;
        });
        if (layer == null)
        {
            return "";
        }
        return layer.SharedName;
    }
    private void ApplyLayerColor(Pcb3DLayer pcb3d_layer, uint color)
    {
        // The lookup compares with Pcb3DLayer's == against the freshly built layer; if nothing
        // matches, or there is no layer array, the call returns without any change.
        var target_lay = LayerVisuals?.FirstOrDefault(e =>
        {
            return e.GetLayer() == pcb3d_layer;
        });
        if (target_lay == null)
        {
            return;
        }
        using (new MemoryTransactionScope(Environment.CurrentManagedThreadId))
        {
            target_lay.GetVisualInfo().Color = color;
            OdTvLayer td_layer = target_lay.GetLayerId().openObject(OdTv_OpenMode.kForWrite) as OdTvLayer;
            var td_color = ColorHelper.UintToTvColor(color);
            td_layer.setColor(td_color);
        }
    }
    private void ApplyLayerOpacity(Pcb3DLayer pcb3d_layer, double opacity)
    {
        var target_lay = LayerVisuals?.FirstOrDefault(e =>
        {
            return e.GetLayer() == pcb3d_layer;
        });
        if (target_lay == null)
        {
            return;
        }
        using (new MemoryTransactionScope(Environment.CurrentManagedThreadId))
        {
            target_lay.GetVisualInfo().Opacity = opacity;
            OdTvLayer td_layer = target_lay.GetLayerId().openObject(OdTv_OpenMode.kForWrite) as OdTvLayer;
            // Transparency is the complement of opacity: an opacity of 0.75 gives a transparency
            // of 0.25.
            td_layer.setTransparency(new OdTvTransparencyDef(1 - opacity));
        }
    }
    private void ApplyLayerVisible(Pcb3DLayer pcb3d_layer, bool visible)
    {
        VisualLayer target_lay = LayerVisuals?.FirstOrDefault(e =>
        {
            return e.GetLayer() == pcb3d_layer;
        });
        if (target_lay == null)
        {
            return;
        }
        using (new MemoryTransactionScope(Environment.CurrentManagedThreadId))
        {
            target_lay.GetVisualInfo().Visible = visible;
            OdTvLayer td_layer = target_lay.GetLayerId().openObject(OdTv_OpenMode.kForWrite) as OdTvLayer;
            td_layer.setVisible(visible);
        }
    }
    /// <summary>
    /// Hook called by the PartVisible setter; it is empty here and is overridden where the
    /// controller owns part entities.
    /// </summary>
    protected virtual void ApplyPartVisibility(bool part_visible)
    {
    }
}
