/*
 * Wraps a physical layer for binding, exposing its number and name and resolving its material name
 * to a material object from the layer stack. The lookup reruns whenever the wrapper raises
 * PropertyChanged with an empty property name.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.ComponentModel;

namespace Renrano.UI.Dialog.ViewModels
{
    public class PhysicalLayerForPCBLayarSettingPanel : BindWrapper<AbstractPhysicalLayer>
    {
        private AbstractMaterial _material;
        private LayerStack _layer_stack;

        public int No => SafetyGet<int>(nameof(AbstractPhysicalLayer.SharedNo));

        public string Name => SafetyGet<string>(nameof(AbstractPhysicalLayer.SharedName));

        public AbstractMaterial Material
        {
            get => _material;
            set 
            {
                _material = value;
                RaisePropertyChanged("Material");
            } 
        }

        public PhysicalLayerForPCBLayarSettingPanel(LayerStack layer_stack, AbstractPhysicalLayer wrapped_obj) : base(wrapped_obj)
        {
            _layer_stack = layer_stack;
            _refresh();
            PropertyChanged += _physical_layer_viewmodel_property_changed;
        }

        public bool IsConductiveLayer() => Material is ConductiveMaterial;

        /// <summary>
        /// Conductive materials are searched before insulating ones, and the first exact name match
        /// wins, so a name present in both lists resolves as conductive. No match sets Material to
        /// null, which makes IsConductiveLayer false.
        /// </summary>
        private void _refresh()
        {
            var material_name = base[nameof(AbstractPhysicalLayer.SharedMaterialName)].ToStringOrEmpty();
            foreach (var item in _layer_stack.ConductiveMaterials)
            {
                if (item.Name == material_name)
                {
                    Material = item;
                    return;
                }
            }

            foreach (var item in _layer_stack.InsulatingMaterials)
            {
                if (item.Name == material_name)
                {
                    Material = item;
                    return;
                }
            }

            Material = null;
        }

        private void _physical_layer_viewmodel_property_changed(object sender, PropertyChangedEventArgs e)
        {
            // Raising Material from _refresh carries a non-empty name, so it never re-enters this
            // handler.
            if (e.PropertyName == "")
                _refresh();
        }
    }
}
