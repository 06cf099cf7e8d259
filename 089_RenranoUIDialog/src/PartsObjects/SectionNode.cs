using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Soap;
#pragma warning disable 0414

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// This is a [DataContract] that defines the data transfer object of a section node.
    /// </summary>
    [DataContract(Name = "SectionNode", Namespace = "http://schema.vendor.example/2011")]
    public class SectionNode : Renrano.UI.Dialog.PartsObjects.TeamNodeBase
    {

        #region Constructor

        /// <summary>
        /// Initialize a instance with defaults.
        /// </summary>
        public SectionNode()
        {
        }
        #endregion
    }
}
