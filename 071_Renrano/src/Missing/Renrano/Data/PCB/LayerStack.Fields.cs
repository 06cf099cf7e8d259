// The backing fields of the generated LayerStack schema properties (LayerStack.ConstructorAndLayerProperties.cs, LayerStack.ArgsAndLayerViewBuilder.cs) and the lookup
// caches that LayerStack.CacheSection fills (LayerStack.MessagesAndCacheSection.cs), which the first commit reads and writes but does not declare.
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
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

        /// <summary>True while a CacheSection holds both caches filled.</summary>
        private bool _cachedFlg;

        /// <summary>The layer shown as preview; 0 until one is chosen (PreviewLayer then picks a default).</summary>
        private int _PreviewLayer;

        public partial class InnerLayerArg
        {
            public InnerLayerArg() { }

            /// <summary>
            /// An inner layer from the layer sets of one physical layer, paired with that layer's name
            /// (the name of the first pair is taken).
            /// </summary>
            public InnerLayerArg((string Name, ILayerSet LayerSet)[] layers)
            {
                LayerName = layers.Length > 0 ? layers[0].Name : string.Empty;
                CustomLayers = layers.Select(l => l.LayerSet).ToArray();
            }
        }
    }
}
