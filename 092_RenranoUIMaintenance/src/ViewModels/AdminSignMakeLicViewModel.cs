/*
 * A serializable view model holding an ID, a Profile, two License objects and an Attribute
 * collection, each a virtual property that reports changes through the Entity base's before and
 * after notifications. Getters create a missing object on first read, so they never return null.
 * Setters return early, with no notifications, when the stored value is non-null and equals the
 * new one.
 */
using System.Runtime.Serialization;

namespace Renrano.UI.Maintenance.ViewModels
{
	/// <summary>
	/// The contract namespace and name fix the serialized element names, so changing them changes
	/// the wire format.
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011/maintenance", Name = "AdminSignMakeLicViewModel")]
	public class AdminSignMakeLicViewModel : Entity
	{
		[DataMember]
		public virtual string ID
		{
			get
			{
				return this.id;
			}
			set
			{
				// The check runs only on a non-null current value, so assigning null over null
				// still raises both notifications.
				if (this.id != null && this.id.Equals(value))
				{
					return;
				}
				this.OnBeforePropertyChanged("ID", this);
				this.id = value;
				this.OnAfterPropertyChanged("ID", this);
			}
		}

		private string id;

		[DataMember]
		public virtual Profile Profile
		{
			get 
			{
				string __Identity = "Profile";
				object __Value = this.profile;
				// Lazy creation raises only the after notification, so listeners can see a change
				// event caused by a mere read.
				if (__Value == null)
				{
					this.profile = (Profile)(__Value = new Profile());
					this.OnAfterPropertyChanged(__Identity, this);
				}
				return ((Profile)(__Value));
			}
			set
			{
				// An equal but distinct Profile is ignored here, and the old instance is kept.
				if (this.profile != null && this.profile.Equals(value))
				{
					return;
				}
				this.OnBeforePropertyChanged("Profile", this);
				this.profile = value;
				this.OnAfterPropertyChanged("Profile", this);
			}

		}

		private Profile profile;

		[DataMember]
		public virtual License Sch
		{
			get 
			{
				string __Identity = "Sch";
				object __Value = this.sch;
				if (__Value == null)
				{
					this.sch = (License)(__Value = new License());
					this.OnAfterPropertyChanged(__Identity, this);
				}
				return ((License)(__Value));
			}
			set
			{
				if (this.sch != null && this.sch.Equals(value))
				{
					return;
				}
				this.OnBeforePropertyChanged("Sch", this);
				this.sch = value;
				this.OnAfterPropertyChanged("Sch", this);
			}

		}

		private License sch;

		[DataMember]
		public virtual License Pcb
		{
			get 
			{
				string __Identity = "Pcb";
				object __Value = this.pcb;
				if (__Value == null)
				{
					// Pcb and Sch each get their own new License, never a shared one.
					this.pcb = (License)(__Value = new License());
					this.OnAfterPropertyChanged(__Identity, this);
				}
				return ((License)(__Value));
			}
			set
			{
				if (this.pcb != null && this.pcb.Equals(value))
				{
					return;
				}
				this.OnBeforePropertyChanged("Pcb", this);
				this.pcb = value;
				this.OnAfterPropertyChanged("Pcb", this);
			}

		}

		private License pcb;
		[DataMember]
		public virtual System.Collections.ObjectModel.ObservableCollection<Attribute> SignAttributes
		{
			get 
			{
				string __Identity = "SignAttributes";
				object __Value = this.signAttributes;
				if (__Value == null)
				{
					this.signAttributes = (System.Collections.ObjectModel.ObservableCollection<Attribute>)(__Value = new System.Collections.ObjectModel.ObservableCollection<Attribute>());
					this.OnAfterPropertyChanged(__Identity, this);
				}
				return ((System.Collections.ObjectModel.ObservableCollection<Attribute>)(__Value));
			}
			set
			{
				// Only replacing the collection is reported here; adding or removing items raises
				// ObservableCollection's own events instead.
				if (this.signAttributes != null && this.signAttributes.Equals(value))
				{
					return;
				}
				this.OnBeforePropertyChanged("SignAttributes", this);
				this.signAttributes = value;
				this.OnAfterPropertyChanged("SignAttributes", this);
			}
		}

		private System.Collections.ObjectModel.ObservableCollection<Attribute> signAttributes;
	}
}
