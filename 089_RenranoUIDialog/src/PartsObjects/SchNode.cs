/*
 * Schematic file node whose children are device block nodes built from the schematic's data core.
 * ProjectNode.ItemsAdd always files these under its schematics folder.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "SchNode", Namespace = "http://schema.vendor.example/2011")]
    public class SchNode : ProjectNodeBase
    {
        public SchNode()
        { }

        public SchNode(SchematicFileIdentifier identifier)
        {
            // identifier.Core must implement IDataCore. Each sorted set becomes a DeviceBlockNode,
            // which builds its own sub-blocks in turn, and this constructor leaves ID and Name
            // unset.
            foreach (var block in ((IDataCore)identifier.Core).GetSortedDeviceCoreSets(false))
            {
                ItemsAdd(new DeviceBlockNode(block.Item1, block.Item2, block.Item3), false);
            }
        }
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
            
        }
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

    }
}
