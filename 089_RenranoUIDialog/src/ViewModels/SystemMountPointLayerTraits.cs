/*
 * Leaf trait for a mount-point system layer, built the same way as the connection-point trait.
 * Visibility is always editable, color only when is_setting was true, and the export key is
 * (parent's current key, key from the model's shared name, null).
 */
using System.Windows.Media;

using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.ViewModels
{
    public class SystemMountPointLayerTraits : AbstractLayerTraits
    {
        protected MountPointLayer _model;

        public override string Name => _model.ViewName;
        public override bool Eye { get => _model.IsVisible; protected set => _model.IsVisible = value; }        
        public override bool UseEye => true;

        /// <summary>
        /// Color is kept on the model as a uint and converted on every get and set, so reads always
        /// reflect the current model value.
        /// </summary>
        public override Color Color { get => _model.Color.ToColor(); protected set => _model.Color = value.ToUint(); }

        private readonly bool _use_color;
        public override bool UseColor => _use_color;
        public override int SharedNo => _model.SharedNo;

        public SystemMountPointLayerTraits(MountPointLayer model, bool is_setting, AbstractLayerTraits parent)
        {
            _model = model;
            _parent = parent;

            _export_layer_key = _create_export_key();

            // Fixed at construction, so switching setting mode needs new instances, for example
            // from enumerating Create again.
            _use_color = is_setting;
        }

        protected override ExportLayerKey _create_current_export_key()
        {
            return new ExportLayerKey(_model.SharedName);
        }

        protected override (ExportLayerKey, ExportLayerKey, ExportLayerKey) _create_export_key()
        {
            var pair = _parent?.GetExportLayerKey();
            return (pair == null ? null : pair.Value.Item1, _create_current_export_key(), null);
        }
    }
}
