/*
 * Reports a conflict of attribute names or values: ConflictName holds the clashing name and
 * Attributes the entries involved. The collection is built empty on first read. The setters notify
 * the base class before and after a stored change.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// 属性名・値の衝突
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class ValidateError多重登録されたAttribute : ValidateBase
	{
		[DataMember]
		public virtual string ConflictName
		{
			get
			{
				return this.conflictName;
			}
			set
			{
				// Strings compare by value, so reassigning the same name is ignored.
				if ((this.conflictName == null) || (!this.conflictName.Equals(value)))
				{
					this.OnBeforePropertyChanged("ConflictName", this);
					this.conflictName = value;
					this.OnAfterPropertyChanged("ConflictName", this);
				}
			}
		}


		[DataMember]
		public virtual ObservableCollection<Attribute> Attributes
		{
			get
			{
				// Lazy creation signals only the after notification, so merely reading Attributes
				// on a fresh object raises it.
				if (this.attributes == null)
				{
					this.attributes = new ObservableCollection<Attribute>();
					this.OnAfterPropertyChanged("Attributes", this);
				}
				return this.attributes;
			}
			set
			{
				if ((this.attributes == null) || (!this.attributes.Equals(value)))
				{
					this.OnBeforePropertyChanged("Attributes", this);
					this.attributes = value;
					this.OnAfterPropertyChanged("Attributes", this);
				}
			}
		}


		private string conflictName;


		private ObservableCollection<Attribute> attributes;
	}
}
