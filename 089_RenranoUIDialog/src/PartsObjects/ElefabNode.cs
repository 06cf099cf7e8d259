/*
 * Declares a project tree node type that adds nothing to ProjectNodeBase except its own contract
 * name.
 */
using Renrano.Resources;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "ElefabNode", Namespace = "http://schema.vendor.example/2011")]
    public class ElefabNode : ProjectNodeBase
    {
        public ElefabNode()
        { }

    }
}
