/*
 * Trait node for one conductive physical layer: name and visibility come straight from the model,
 * only visibility is editable, and the export key is the layer's shared number with no parent
 * part.
 */
using System.Collections.Generic;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.ViewModels
{
    public class PhysicalLayerTraits : AbstractLayerTraits
    {
        protected ConductivePhysicalLayer _model;

        public override string Name => _model.SharedName;
        public override bool Eye { get => _model.IsVisible; protected set => _model.IsVisible = value; }
        public override bool UseEye => true;
        public override int SharedNo => _model.SharedNo;

        public PhysicalLayerTraits(ConductivePhysicalLayer model)
        {
            _model = model;

            _export_layer_key = _create_export_key();

            // Each layer from the model's GetAllLayers becomes a child with this node as its
            // parent, built after the key above is ready.
            _inner_traits = new List<AbstractLayerTraits>();
            foreach(var inner_model in model.GetAllLayers)
            {
                _inner_traits.Add(new ElectricLayerTraits(inner_model, this));
            }
        }

        protected override ExportLayerKey _create_current_export_key()
        {
            return new ExportLayerKey(SharedNo);
        }

        protected override (ExportLayerKey, ExportLayerKey, ExportLayerKey) _create_export_key()
        {
            return (_create_current_export_key(), null, null);
        }
    }
}
