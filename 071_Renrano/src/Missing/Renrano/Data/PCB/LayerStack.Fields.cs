// The backing fields of the generated LayerStack schema properties (LayerStack.5.cs, LayerStack.6.cs) and the lookup
// caches that LayerStack.CacheSection fills (LayerStack.7.cs), which the first commit reads and writes but does not declare.
using System.Collections.Generic;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB
{
    public partial class LayerStack
    {
        private RaiseEventList<AbstractPhysicalLayer> physicalLayersField;

        private NonePhysicalLayer otherLayerField;

        private SystemLayer backgroundLayerField;

        private SystemLayer cursorLayerField;

        private SystemLayer gridLayerField;

        private SystemLayer hilightLayerField;

        private SystemLayer originLayerField;

        private SystemLayer selectLayerField;

        private SystemLayer snapLayerField;

        private DrillLayer drillLayerField;

        private MarkLayer markLayerField;

        private RatLayer ratLayerField;

        private ApprovedMarkLayer approvedMarkLayerField;

        private ConnectionPointLayer connectionPointLayerField;

        private MountPointLayer mountPointLayerField;

        private SolderProperty topSolderPropertyField;

        private SolderProperty bottomSolderPropertyField;

        private RaiseEventList<ConductiveMaterial> conductiveMaterialsField;

        private RaiseEventList<InsulatingMaterial> insulatingMaterialsField;

        private long platingThicknessField;

        private long boardThicknessField;

        private int currentLayerNoField;

        private string currentLayerTypeField;

        private int frontLayerNoField;

        private string frontLayerTypeField;

        private bool isVisibleCurrentLayerField;

        /// <summary>Visible layer sets while a CacheSection is open; null otherwise.</summary>
        private List<LayerSet> _cachedVisibleLayers;

        /// <summary>Layer by number and type name while a CacheSection is open; null otherwise.</summary>
        private Dictionary<int, Dictionary<string, AbstractLayer>> _cachedLayers;
    }
}
