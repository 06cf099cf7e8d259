/*
 * Tree node for an item that carries a Header.SubTypes value, a name and an ID.
 */
using static Renrano.Data.IO.Parts.Header;
using Renrano.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "QdbItemNode", Namespace = "http://schema.vendor.example/2011")]
    public class QdbItemNode : ProjectNodeBase
    {
        /// <summary>
        /// Marked DataMember so DataContractSerializer writes it.
        /// </summary>
        [DataMember]
        public SubTypes SubType { get; set; }
        /// <summary>
        /// This is the only constructor, and it needs all three values.
        /// </summary>
        public QdbItemNode(SubTypes subtype, string name, string id)
        {
            SubType = subtype;
            Name = name;
            ID = id;
        }
    }
}
