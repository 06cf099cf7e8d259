/*
 * Marks the caches folder in the project tree. It is a DirectoryNode that starts collapsed.
 */
using Renrano.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "DirectoryCachesNode", Namespace = "http://schema.vendor.example/2011")]
    public class DirectoryCachesNode : DirectoryNode
    {
        public DirectoryCachesNode()
        {
            // DataContractSerializer creates objects without running constructors, so this
            // collapsed default reaches only nodes built in code or by other serializers.
            IsExpanded = false;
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
