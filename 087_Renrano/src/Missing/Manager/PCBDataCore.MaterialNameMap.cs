using Renrano.Data.PCB;

namespace Renrano.UI.Manager
{
    public partial class PCBDataCore
    {
        private partial class MaterialNameMap
        {
            /// <summary>
            /// Specific gravity (g/cm³) of the layer's material, looked up by name among the stack's conductive materials for a
            /// conductive layer and among its insulating materials otherwise; 0 when the stack has no material of that name.
            /// </summary>
            internal double GetCm3SpecificGravity(AbstractPhysicalLayer layer)
            {
                var name = layer.SharedMaterialName ?? string.Empty;
                if (layer is ConductivePhysicalLayer)
                    return _conductiveMaterials.TryGetValue(name, out var conductive) ? conductive.SpecificGravity : 0d;
                return _insulatingMaterials.TryGetValue(name, out var insulating) ? insulating.SpecificGravity : 0d;
            }
        }
    }
}
