/*
 * Trait node for the stack's non-physical layer: it shows the shared name, lets only visibility be
 * edited, keys itself by shared number, and builds one child trait per layer the model lists.
 */
using System.Collections.Generic;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.ViewModels
{
    public class OtherLayerTraits : AbstractLayerTraits
    {
        protected NonePhysicalLayer _model;

        public override string Name => _model.SharedName;
        public override bool Eye { get => _model.IsVisible; protected set => _model.IsVisible = value; }
        public override bool UseEye => true;
        public override int SharedNo => _model.SharedNo;
        
        public OtherLayerTraits(NonePhysicalLayer model)
        {
            _model = model;

            // The key is computed before any child is constructed, so a child given this node as
            // parent can already read GetExportLayerKey.
            _export_layer_key = _create_export_key();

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
