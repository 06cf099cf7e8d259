/*
 * Leaf trait for an editable system layer whose only editable field is color, converted between
 * the model's uint and a media Color; visibility and lock stay disabled.
 */
using System.Windows.Media;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.ViewModels
{
    public class SystemInnerLayerTraits : AbstractLayerTraits
    {
        protected EditableLayer _model;

        public override string Name => _model.ViewName;
        
        public override Color Color { get => _model.Color.ToColor(); protected set => _model.Color = value.ToUint(); }
        public override bool UseColor => true;
        public override int SharedNo => _model.SharedNo;

        public SystemInnerLayerTraits(EditableLayer model, AbstractLayerTraits parent)
        {
            _model = model;
            _parent = parent;

            _export_layer_key = _create_export_key();
        }

        protected override ExportLayerKey _create_current_export_key()
        {
            return new ExportLayerKey(_model.SharedName);
        }

        protected override (ExportLayerKey, ExportLayerKey, ExportLayerKey) _create_export_key()
        {
            var pair = _parent?.GetExportLayerKey();
            // Same layout as the other system children: (parent's current key, key from
            // SharedName, null), with the first slot null when no parent is given.
            return (pair == null ? null : pair.Value.Item1, _create_current_export_key(), null);
        }
    }
}
