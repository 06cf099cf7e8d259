/*
 * Defines the project root node types and how children are placed under them. ProjectNode sends
 * schematic nodes into a schematics folder, which its SchmaticDirectory getter creates on first
 * need, and sends file nodes into the misc folder when one exists. The base type can find any node
 * in its tree by ID.
 */
using Renrano.Resources;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// These pairs register both subclasses so the XML and data contract serializers can resolve
    /// them wherever this base type is declared.
    /// </summary>
    [DataContract(Name = "AbstractProjectNode", Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(ProjectNode_v9))]
    [KnownType(typeof(ProjectNode_v9))]
    [XmlInclude(typeof(ProjectNode))]
    [KnownType(typeof(ProjectNode))]
    public class AbstractProjectNode : ProjectNodeBase
    {
        /// <summary>
        /// Without DataMember, DataContractSerializer skips these two properties. XmlSerializer
        /// ignores those attributes and still writes them.
        /// </summary>
        public string Path { get; set; }
        public UniqKeyForProjectWindow UniqKeyForProjectWindow { get; set; }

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
        public ProjectNodeBase AtNode(string node_id)
        {
            // Linear, case-sensitive search by ID. If IDs repeat, the first node in enumeration
            // order wins, and null means there was no match.
            foreach (var node in GetAllObjectsParentSet().Type2s<TreeViewItemModel, TreeViewItemModel>().OfType<ProjectNodeBase>())
            {
                if (node.ID == node_id)
                {
                    return node;
                }
            }
            return null;
        }
    }
    [DataContract(Name = "ProjectNode_v9", Namespace = "http://schema.vendor.example/2011")]
    public class ProjectNode_v9 : AbstractProjectNode
    {
        public ProjectNode_v9()
        {
            
        }
    }
    [DataContract(Name = "ProjectNode", Namespace = "http://schema.vendor.example/2011")]
    public class ProjectNode : AbstractProjectNode
    {
        public DirectorySchematicsNode SchmaticDirectory
        {
            get
            {
                // Reading this property has a side effect. If there is no schematics folder, one
                // is made with the project's ID and Version and passed to ItemsAdd with infirst
                // set to true. It then goes to base.ItemsAdd, because it is neither a SchNode nor
                // a FileNode.
                return Items.OfType<DirectorySchematicsNode>().FirstOrDefault() is DirectorySchematicsNode n ? n : new DirectorySchematicsNode() { ProjectID = ID, ProjectVersion = Version }.Chain(nn => ItemsAdd(nn, true));
            }
        }
        public DirectoryMiscNode MiscDirectory
        {
            get
            {
                // Unlike the schematics getter, this getter and CachesDirectory return null when
                // the folder is absent and create nothing.
                return Items.OfType<DirectoryMiscNode>().FirstOrDefault();
            }
        }
        public DirectoryCachesNode CachesDirectory
        {
            get
            {
                return Items.OfType<DirectoryCachesNode>().FirstOrDefault();
            }
        }
        /// <summary>
        /// SchNode children go under the schematics folder and FileNode children under the misc
        /// folder when one exists. Everything else, folders included, attaches directly to the project.
        /// </summary>
        public override void ItemsAdd(ProjectNodeBase node, bool infirst = false)
        {
            if (node is SchNode)
            {
                SchmaticDirectory.ItemsAdd(node, infirst);
            }
            else if (node is FileNode && MiscDirectory != null)
            {
                MiscDirectory.ItemsAdd(node, infirst);
            }
            else
            {
                base.ItemsAdd(node, infirst);
            }
        }
    }
}
