using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Base of the types that one parsed CR-5000 bracket converts to.
    /// </summary>
    [DataContract(Name = "AbstractParsecData")]
    public abstract class AbstractParsecData : Renrano.Data.PCB.Entity
    {
        // Some records announce a change with the sender typed as object.
        protected void OnBeforePropertyChanged(string propertyName, object sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender as Renrano.Data.PCB.EntityBase);
        }

        protected void OnAfterPropertyChanged(string propertyName, object sender)
        {
            base.OnAfterPropertyChanged(propertyName, sender as Renrano.Data.PCB.EntityBase);
        }

        /// <summary>
        /// The Renrano board data of this record; the base type produces none.
        /// </summary>
        public virtual List<Renrano.Data.PCB.AbstractData> ToObjects()
        {
            return new List<Renrano.Data.PCB.AbstractData>();
        }

        /// <summary>
        /// Registers the layers this record names; the base type names none.
        /// </summary>
        public virtual void CreateLayerList()
        {
        }
    }
}
