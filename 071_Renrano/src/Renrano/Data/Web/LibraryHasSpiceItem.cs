using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Data.Web
{
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.zaldarel.com/2011/api")]
	[XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/api", IsNullable = true)]
	[DataContract(Name = "LibraryHasSpiceItem", Namespace = "http://schemas.zaldarel.com/2011/api")]
	public class LibraryHasSpiceItem : Entity
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		private ObservableCollection<LibraryHasSpiceAttribute> attributesField;

		public Renrano.Data.LibraryHasSpiceItem ToLibraryHasSpiceItem()
		{
			var item = new Renrano.Data.LibraryHasSpiceItem();

			foreach (var att in Attributes.Select(a => a.ToLibraryHasSpiceAttribute()))
			{
				item.Attributes.Add(att);
			}

			return item;
		}


		public LibraryHasSpiceItem()
		{
		}

		[XmlElement("Attributes", Order = 0)]
		[DataMember]
		public virtual ObservableCollection<LibraryHasSpiceAttribute> Attributes
		{
			get
			{
				if (attributesField == null)
				{
					attributesField = new ObservableCollection<LibraryHasSpiceAttribute>();
					OnAfterPropertyChanged(nameof(attributesField), this);
				}
				return attributesField;
			}
			set
			{
				if (attributesField == null || !attributesField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Attributes), this);
					attributesField = value;
					OnAfterPropertyChanged(nameof(Attributes), this);
				}
			}
		}
	}
}
