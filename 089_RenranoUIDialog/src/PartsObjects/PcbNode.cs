/*
 * A serializable tree node type that adds no state. Its initialization and property-change
 * overrides only call ProjectNodeBase.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "PcbNode", Namespace = "http://schema.vendor.example/2011")]
    public class PcbNode : ProjectNodeBase
    {
        public PcbNode()
        { }
        /// <summary>
        /// Runs after data contract deserialization and changes nothing, so the node keeps the
        /// deserialized state.
        /// </summary>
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
