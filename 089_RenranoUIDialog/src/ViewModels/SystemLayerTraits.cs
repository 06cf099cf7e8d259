/*
 * Single top-level node that groups the system layers of one category. Its name comes from the
 * string table, and its shared number is fixed at -1, which also becomes its export key. Its
 * children are system layer traits, chosen by each layer's runtime type.
 */
using System.Collections.Generic;

using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.ViewModels
{
    public class SystemLayerTraits : AbstractLayerTraits
    {
        protected LayerStack _model;

        public override string Name => StringTable.GetString(162499);
        public override int SharedNo => -1;
        
        public SystemLayerTraits(LayerStack layer_stack, SystemLayerCategoryInfo categories, bool is_setting)
        {
            _model = layer_stack;

            // Computed before the loop because the connection-point, mount-point and editable
            // children read this node's key inside their constructors.
            _export_layer_key = _create_export_key();

            _inner_traits = new List<AbstractLayerTraits>();

            foreach(var layer in layer_stack.GetSyetemLayersByCategory(categories.Category))
            {
                // The first matching type test wins, so a layer that passes several tests lands in
                // the earliest branch; only the drill, connection-point and mount-point branches
                // receive is_setting.
                if(layer is DrillLayer drill_layer)
                {
                    _inner_traits.Add(new SystemDrillLayerTraits(drill_layer, is_setting, this));
                }
                else if(layer is ConnectionPointLayer connection_point_layer)
                {
                    _inner_traits.Add(new SystemConnectionPointLayerTraits(connection_point_layer, is_setting, this));
                }
                else if(layer is MountPointLayer mount_point_layer)
                {
                    _inner_traits.Add(new SystemMountPointLayerTraits(mount_point_layer, is_setting, this));
                }
                else if(layer is EditableLayer editable_layer)
                {
                    _inner_traits.Add(new SystemInnerLayerTraits(editable_layer, this));
                }
                else
                {
                    _inner_traits.Add(new SystemInnerLayerTraitsForSyetemLayer(layer, this));
                }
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
