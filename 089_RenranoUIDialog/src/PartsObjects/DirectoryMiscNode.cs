/*
 * Marks the misc folder that ProjectNode.ItemsAdd uses as the home for FileNode children. It adds
 * no state beyond DirectoryNode.
 */
using Renrano.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "DirectoryMiscNode", Namespace = "http://schema.vendor.example/2011")]
    public class DirectoryMiscNode : DirectoryNode
    {
        public DirectoryMiscNode()
        { }
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
            
        }
        /// <summary>
        /// Both overrides only call the base, so initialization and property-change handling match
        /// DirectoryNode.
        /// </summary>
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
