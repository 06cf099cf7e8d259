/*
 * Marks the schematics folder. ProjectNode creates one on demand and places every added SchNode
 * inside it.
 */
using Renrano.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "DirectorySchematicsNode", Namespace = "http://schema.vendor.example/2011")]
    public class DirectorySchematicsNode : DirectoryNode
    {
        public DirectorySchematicsNode()
        { }

        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
            
        }
        /// <summary>
        /// Both overrides only forward to the base, so behavior matches DirectoryNode.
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
