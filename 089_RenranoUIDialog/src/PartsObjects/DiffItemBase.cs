/*
 * Models one list-view row describing a difference between an ours side and a theirs side of a
 * node: each side's message, update time and background colour, plus a nullable choice of which
 * side to use. Every property setter returns early when the new value equals the stored one.
 * Otherwise it calls OnBeforePropertyChanged, writes the field, then calls OnAfterPropertyChanged,
 * so listeners see both notifications around each change. EntityBaseInitialized turns Required on
 * for ProjectViewItem.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// Each listed subclass carries both attributes. XmlInclude lets XmlSerializer handle it where
	/// a DiffItemBase is declared, and KnownType does the same for DataContractSerializer, so a new
	/// subclass needs both to round-trip through this base type.
	/// </summary>
	[XmlInclude(typeof(DelItem))]
	[KnownType(typeof(DelItem))]
	[XmlInclude(typeof(AddItem))]
	[KnownType(typeof(AddItem))]
	[XmlInclude(typeof(EditItem))]
	[KnownType(typeof(EditItem))]
	[XmlInclude(typeof(RenameItem))]
	[KnownType(typeof(RenameItem))]
	[XmlInclude(typeof(ProjectEnvItem))]
	[KnownType(typeof(ProjectEnvItem))]
	[XmlInclude(typeof(ProjectViewItem))]
	[KnownType(typeof(ProjectViewItem))]
	[DataContract(Name = "DiffItemBase", Namespace = "http://schema.vendor.example/2011")]
	[FactoryProductClass(FactoryProductType.Unknown)]
	public class DiffItemBase : ListViewItemModel, IDiffItemBase
	{
		private int _no;
		private string _type;
		private string _nodeId;
		private string _oursMessage;
		private string _theirsMessage;
		private bool? _useTheirs;
		private bool _required;
		private DateTime? _oursUpdatedAt;
		private DateTime? _theirsUpdatedAt;
		private string _oursUpdatedAtBackgroundColor;
		private string _theirsUpdatedAtBackgroundColor;

		public DiffItemBase()
		{
		}

		[DataMember]
		public virtual int No
		{
			get
			{
				return _no;
			}
			set
			{
				// Value-type guard: assigning the same number is a no-op and raises no
				// notifications.
				if (_no.Equals(value))
					return;

				OnBeforePropertyChanged("No", this);
				_no = value;
				OnAfterPropertyChanged("No", this);
			}
		}

		[DataMember]
		public virtual string Type
		{
			get
			{
				return _type;
			}
			set
			{
				// The guard applies only while a value is stored. When _type is null, every
				// assignment, including null again, raises both notifications. The other string
				// setters below follow the same rule.
				if (_type != null && _type.Equals(value))
					return;

				OnBeforePropertyChanged("Type", this);
				_type = value;
				OnAfterPropertyChanged("Type", this);
			}
		}

		[DataMember]
		public virtual string NodeID
		{
			get
			{
				return _nodeId;
			}
			set
			{
				if (_nodeId != null && _nodeId.Equals(value))
					return;

				OnBeforePropertyChanged("NodeID", this);
				_nodeId = value;
				OnAfterPropertyChanged("NodeID", this);
			}
		}

		[DataMember]
		public virtual string OursMessage
		{
			get
			{
				return _oursMessage;
			}
			set
			{
				if (_oursMessage != null && _oursMessage.Equals(value))
					return;

				OnBeforePropertyChanged("OursMessage", this);
				_oursMessage = value;
				OnAfterPropertyChanged("OursMessage", this);
			}
		}

		[DataMember]
		public virtual string TheirsMessage
		{
			get
			{
				return _theirsMessage;
			}
			set
			{
				if (_theirsMessage != null && _theirsMessage.Equals(value))
					return;

				OnBeforePropertyChanged("TheirsMessage", this);
				_theirsMessage = value;
				OnAfterPropertyChanged("TheirsMessage", this);

			}
		}

		[DataMember]
		public virtual bool? UseTheirs
		{
			get
			{
				return _useTheirs;
			}
			set
			{
				// With no value stored, assigning null still raises the notifications. With a
				// value stored, Nullable equality compares presence as well as value, so true to
				// null counts as a change. The DateTime? setters behave the same way.
				if ((_useTheirs.HasValue && _useTheirs.Equals(value)))
					return;

				OnBeforePropertyChanged("UseTheirs", this);
				_useTheirs = value;
				OnAfterPropertyChanged("UseTheirs", this);

			}
		}

		[DataMember]
		public virtual bool Required
		{
			get
			{
				return _required;
			}
			set
			{
				if (_required.Equals(value))
					return;

				OnBeforePropertyChanged("Required", this);
				_required = value;
				OnAfterPropertyChanged("Required", this);
			}
		}
		
		[DataMember]
		public virtual DateTime? OursUpdatedAt
		{
			get
			{
				return _oursUpdatedAt;
			}
			set
			{
				if ((_oursUpdatedAt.HasValue && _oursUpdatedAt.Equals(value)))
					return;

				OnBeforePropertyChanged("OursUpdatedAt", this);
				_oursUpdatedAt = value;
				OnAfterPropertyChanged("OursUpdatedAt", this);

			}
		}

		[DataMember]
		public virtual DateTime? TheirsUpdatedAt
		{
			get
			{
				return _theirsUpdatedAt;
			}
			set
			{
				if ((_theirsUpdatedAt.HasValue && _theirsUpdatedAt.Equals(value)))
					return;

				OnBeforePropertyChanged("TheirsUpdatedAt", this);
				_theirsUpdatedAt = value;
				OnAfterPropertyChanged("TheirsUpdatedAt", this);

			}
		}

		[DataMember]
		public virtual string OursUpdatedAtBackgroundColor
		{
			get
			{
				return _oursUpdatedAtBackgroundColor;
			}
			set
			{
				if (_oursUpdatedAtBackgroundColor != null && _oursUpdatedAtBackgroundColor.Equals(value))
					return;

				OnBeforePropertyChanged("OursUpdatedAtBackgroundColor", this);
				_oursUpdatedAtBackgroundColor = value;
				OnAfterPropertyChanged("OursUpdatedAtBackgroundColor", this);
			}
		}

		[DataMember]
		public virtual string TheirsUpdatedAtBackgroundColor
		{
			get
			{
				return _theirsUpdatedAtBackgroundColor;
			}
			set
			{
				if (_theirsUpdatedAtBackgroundColor != null && _theirsUpdatedAtBackgroundColor.Equals(value))
					return;

				OnBeforePropertyChanged("TheirsUpdatedAtBackgroundColor", this);
				_theirsUpdatedAtBackgroundColor = value;
				OnAfterPropertyChanged("TheirsUpdatedAtBackgroundColor", this);
			}
		}

		[OnDeserialized]
		void _on_deserialized(StreamingContext context)
		{
		} 


		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();

			// Runs after base initialization. The OR-assignment can only turn Required on, so a
			// ProjectViewItem leaves initialization required while other subclasses keep their
			// value. The setter raises notifications only if the value flips.
			Required |= (this is ProjectViewItem);
		}


		protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
		{
			
			base.OnBeforePropertyChanged(property_name, sender);
			
		}
	}
}
