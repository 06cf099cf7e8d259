/*
 * Holds an icon string and a header string as serializable members of a library tree item. Each
 * setter stores a new value between a before and an after change notification to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	/// <summary>
	/// Library.cadextから作成される
	/// </summary>
	[DataContract(Namespace = "http://schema.vendor.example/2011")]
	public class LibraryHasShadow : LibraryTreeViewItemModel
	{
		[DataMember]
		public virtual string Icon
		{
			get
			{
				return this.icon;
			}
			set
			{
				// A null current value always passes this check, so assigning null to an unset
				// Icon still raises both notifications. An equal string raises none.
				if ((this.icon == null) || (!this.icon.Equals(value)))
				{
					this.OnBeforePropertyChanged("Icon", this);
					this.icon = value;
					this.OnAfterPropertyChanged("Icon", this);
				}
			}
		}


		[DataMember]
		public virtual string Header
		{
			get
			{
				return this.header;
			}
			set
			{
				if ((this.header == null) || (!this.header.Equals(value)))
				{
					this.OnBeforePropertyChanged("Header", this);
					this.header = value;
					this.OnAfterPropertyChanged("Header", this);
				}
			}
		}


		private string icon;


		private string header;
	}
}
