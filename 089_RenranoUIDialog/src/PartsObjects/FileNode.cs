/*
 * Represents a file entry in the project tree. ProjectNode.ItemsAdd places these under the misc
 * folder when one is present, and otherwise directly under the project.
 */
using Renrano.Resources;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "FileNode", Namespace = "http://schema.vendor.example/2011")]
    public class FileNode : ProjectNodeBase
    {
        public FileNode()
        { }

        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {
            
        }
        /// <summary>
        /// This override and the property-change override below only forward to ProjectNodeBase.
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
