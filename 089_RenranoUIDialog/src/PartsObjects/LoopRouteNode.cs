/*
 * Holds an observable list of integer segment values as a serializable entity, created on first
 * read so the getter never returns null. Replacing the list raises the base entity's before and
 * after notices, while the lazy creation raises only the after notice.
 */
namespace Renrano.UI.Dialog.PartsObjects
{
    using System;
    using System.Runtime.Serialization;
    using System.Collections.ObjectModel;
    
    [DataContractAttribute(Name="LoopRouteNode", Namespace="http://schema.vendor.example/2011")]
    public class LoopRouteNode : Renrano.Data.Entity
    {
        
        private System.Collections.ObjectModel.ObservableCollection<Int32> _Segments;
        
        public LoopRouteNode()
        {
        }
        
        [DataMemberAttribute()]
        public virtual System.Collections.ObjectModel.ObservableCollection<Int32> Segments
        {
            get
            {
                // The first read after construction, or after null was assigned, creates an empty
                // list; the before notice is not raised on this path.
                if ((this._Segments == null))
                {
                    this._Segments = new System.Collections.ObjectModel.ObservableCollection<Int32>();
                    OnAfterPropertyChanged("Segments", this);
                }
                return this._Segments;
            }
            set
            {
                // ObservableCollection keeps object's reference Equals, so assigning a different
                // list holding the same numbers still counts as a change.
                if (((this._Segments != null) 
                            && (this._Segments.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("Segments", this);
                    this._Segments = value;
                    OnAfterPropertyChanged("Segments", this);
                }
                else if ((this._Segments == null))
                {
                    OnBeforePropertyChanged("Segments", this);
                    this._Segments = value;
                    OnAfterPropertyChanged("Segments", this);
                }
            }
        }
    }
}
