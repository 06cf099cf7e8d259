using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Soap;
#pragma warning disable 0414

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// This is a [DataContract] that defines the data transfer object of a grid view column header in custom attributes.
    /// </summary>
    [DataContract(Name = "GridViewColumnHeaderModel_inCustomAttributes", Namespace = "http://schema.vendor.example/2011")]
    public class GridViewColumnHeaderModel_inCustomAttributes : Renrano.UI.Dialog.PartsObjects.GridViewColumnHeaderModel
    {

        #region Constructor

        /// <summary>
        /// Initialize a instance with defaults.
        /// </summary>
        public GridViewColumnHeaderModel_inCustomAttributes()
        {
        }
        #endregion
    }
}
