/*
 * Holds one lazily created Entity and one lazily created collection of entities as data-contract
 * members, each calling the base class's before- and after-change hooks when replaced. Reading a
 * null member creates an empty instance and calls only the after-change hook, so the first read is
 * also reported as a change.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.ObjectModel;
using System.Windows;

namespace Renrano.UI.Maintenance.ViewModels
{
    [DataContract(Name = "ClonableEntity", Namespace = "http://schema.vendor.example/2011/maintenance")]
    public class ClonableEntity : Entity
    {
        public ClonableEntity()
            : base()
        {
        }

        private Entity _any;
        [DataMember]
        public virtual Entity AnyEntity
        {
            get
            {
                if (this._any == null)
                {
                    this._any = new Entity();
                    base.OnAfterPropertyChanged("AnyEntity", this);
                }
                return _any;
            }
            set
            {
                // Equals is called on the current value, so while the field is null the comparison
                // is skipped and any assignment, even of null, calls both hooks.
                if (this._any == null || !this._any.Equals(value))
                {
                    base.OnBeforePropertyChanged("AnyEntity", this);
                    this._any = value;
                    base.OnAfterPropertyChanged("AnyEntity", this);
                }
            }
        }

        private ObservableCollection<Entity> _anys;
        [DataMember]
        public virtual ObservableCollection<Entity> AnyEntities
        {
            get
            {
                if (this._anys == null)
                {
                    this._anys = new ObservableCollection<Entity>();
                    base.OnAfterPropertyChanged("AnyEntities", this);
                }
                return _anys;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references:
                // assigning the same instance raises nothing, while a different collection holding
                // equal items still notifies.
                if (this._anys == null || !this._anys.Equals(value))
                {
                    base.OnBeforePropertyChanged("AnyEntities", this);
                    this._anys = value;
                    base.OnAfterPropertyChanged("AnyEntities", this);
                }
            }
        }
    }
}
