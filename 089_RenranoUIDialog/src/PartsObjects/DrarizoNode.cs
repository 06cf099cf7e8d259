/*
 * A serializable project tree node type with no members beyond ProjectNodeBase.
 */
using System.Runtime.Serialization;
using Renrano.Resources;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "DrarizoNode", Namespace = "http://schema.vendor.example/2011")]
    public class DrarizoNode : ProjectNodeBase
    {
        public DrarizoNode()
        { }
    }
}
