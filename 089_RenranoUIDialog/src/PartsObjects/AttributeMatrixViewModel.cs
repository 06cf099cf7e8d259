/*
 * Serializable view model holding a collection of MatrixEntity items and an integer Spatial value.
 * Each setter raises before- and after-change notifications only when the new value differs, and
 * the collection getter creates an empty collection on first read.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "AttributeMatrixViewModel", Namespace = "http://schema.example/2011")]
	public class AttributeMatrixViewModel : MementoBase 
	{
		#region private field
		private ObservableCollection<MatrixEntity> attributesXCategories;
		private int spatial;
		#endregion

		public AttributeMatrixViewModel()
		{
		}

		#region public property
		[DataMember]
		public virtual ObservableCollection<MatrixEntity> AttributesXCategories
		{
			get
			{
				if (attributesXCategories == null)
				{
					attributesXCategories = new ObservableCollection<MatrixEntity>();
					// A lazily created collection raises only the after-change notification, with
					// no before-change call.
					OnAfterPropertyChanged("AttributesXCategories", this);
				}
				return attributesXCategories;
			}
			set
			{
				if (attributesXCategories == null || !attributesXCategories.Equals(value))
				{
					OnBeforePropertyChanged("AttributesXCategories", this);
					attributesXCategories = value;
					OnAfterPropertyChanged("AttributesXCategories", this);
				}
			}
		}
		[DataMember]
		public virtual int Spatial
		{
			get
			{
				return spatial;
			}
			set
			{
				// Setting the same number, for example 3 over 3, raises no notification at all.
				if (!spatial.Equals(value))
				{
					OnBeforePropertyChanged("Spatial", this);
					spatial = value;
					OnAfterPropertyChanged("Spatial", this);
				}
			}
		}
		#endregion
	}
}
