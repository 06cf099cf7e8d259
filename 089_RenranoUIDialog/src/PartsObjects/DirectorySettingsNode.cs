/*
 * Marks a settings folder in the project tree, with no behavior beyond DirectoryNode.
 */
using Renrano.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The contract name is the singular DirectorySettingNode, unlike the class name. Serialized
    /// data uses the contract name, so changing it breaks matching with data written under this
    /// name.
    /// </summary>
    [DataContract(Name = "DirectorySettingNode", Namespace = "http://schema.vendor.example/2011")]
    public class DirectorySettingsNode : DirectoryNode
    {
        public DirectorySettingsNode()
        { }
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
