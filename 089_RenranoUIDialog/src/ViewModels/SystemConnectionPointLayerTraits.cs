/*
 * Leaf trait for a connection-point system layer, created by SystemLayerTraits. Visibility is
 * always editable and color only when is_setting was true; its export key pairs the parent's key
 * with the model's shared name.
 */
using System.Windows.Media;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.ViewModels
{
    public class SystemConnectionPointLayerTraits : AbstractLayerTraits
    {
        protected ConnectionPointLayer _model;

        public override string Name => _model.ViewName;
        public override bool Eye { get => _model.IsVisible; protected set => _model.IsVisible = value; }
        
        public override bool UseEye => true;

        public override Color Color { get => _model.Color.ToColor(); protected set => _model.Color = value.ToUint(); }

        private readonly bool _use_color;
        public override bool UseColor => _use_color;
        public override int SharedNo => _model.SharedNo;
        
        public SystemConnectionPointLayerTraits(ConnectionPointLayer model, bool is_setting, AbstractLayerTraits parent)
        {
            _model = model;
            // _parent must be assigned before the key is built, because _create_export_key reads
            // it.
            _parent = parent;

            _export_layer_key = _create_export_key();

            _use_color = is_setting;
        }

        protected override ExportLayerKey _create_current_export_key()
        {
            return new ExportLayerKey(_model.SharedName);
        }

        protected override (ExportLayerKey, ExportLayerKey, ExportLayerKey) _create_export_key()
        {
            var pair = _parent?.GetExportLayerKey();
            // With no parent the first slot is null; under a SystemLayerTraits parent it becomes
            // that parent's first slot, the key made from -1, and the second slot is built from
            // SharedName.
            return (pair == null ? null : pair.Value.Item1, _create_current_export_key(), null);
        }
    }
}
