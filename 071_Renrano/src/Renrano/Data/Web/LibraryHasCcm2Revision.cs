using static Renrano.Data.IO.SQLite.SearchResult;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Web
{
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.zaldarel.com/2011/api")]
	[XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/api", IsNullable = true)]
	[DataContract(Name = "LibraryHasCcm2Revision", Namespace = "http://schemas.zaldarel.com/2011/api")]
	public class LibraryHasCcm2Revision : Entity
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int revisionField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool isLatestField;

		public void Update(CcmObject ccm_object)
		{
			Revision = ccm_object.Rev;
			IsLatest = ccm_object.IsLatest;
		}

		public LibraryHasCcm2Revision()
		{
		}

		[XmlElement(Order = 0)]
		[DataMember]
		public virtual int Revision
		{
			get
			{
				return revisionField;
			}
			set
			{
				if (!revisionField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Revision), this);
					revisionField = value;
					OnAfterPropertyChanged(nameof(Revision), this);
				}
			}
		}

		[XmlElement(Order = 1)]
		[DataMember]
		public virtual bool IsLatest
		{
			get
			{
				return isLatestField;
			}
			set
			{
				if (!isLatestField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(IsLatest), this);
					isLatestField = value;
					OnAfterPropertyChanged(nameof(IsLatest), this);
				}
			}
		}
	}
}
