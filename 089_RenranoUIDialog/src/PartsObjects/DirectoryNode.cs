/*
 * Base folder node for the project tree. It holds no data of its own and defers initialization and
 * property-change handling to ProjectNodeBase.
 */
using Renrano.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Each folder subclass is registered for both XmlSerializer and DataContractSerializer, so a
    /// member declared as DirectoryNode can carry any of the four in serialized form. A new folder
    /// type needs its own pair here.
    /// </summary>
    [XmlInclude(typeof(DirectorySettingsNode))]
    [KnownType(typeof(DirectorySettingsNode))]
    [XmlInclude(typeof(DirectoryCachesNode))]
    [KnownType(typeof(DirectoryCachesNode))]
    [XmlInclude(typeof(DirectoryMiscNode))]
    [KnownType(typeof(DirectoryMiscNode))]
    [XmlInclude(typeof(DirectorySchematicsNode))]
    [KnownType(typeof(DirectorySchematicsNode))]
    [DataContract(Name = "DirectoryNode", Namespace = "http://schema.vendor.example/2011")]
    public class DirectoryNode : ProjectNodeBase
    {
        public DirectoryNode()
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
