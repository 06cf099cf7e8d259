using static Renrano.Data.IO.SQLite.SearchResult;
using Renrano.Soap.Force;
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
	[DataContract(Name = "LibraryHasCcm2Workspace", Namespace = "http://schemas.zaldarel.com/2011/api")]
	public class LibraryHasCcm2Workspace : Entity
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string idField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string labelField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private LibraryHasCcm2Revision revisionField;

		public Ccm2Workspace ToLibraryHasCcm2Workspace()
		{
			var c = new Ccm2Workspace();
			c.Update(this);
			return c;
		}

		public void UpdateWorkspace(IWorkspace workspace, CcmObject ccm_object)
		{
			Id = workspace?.GetCurrentWorkspaceID();
			Label = workspace?.GetCurrentWorkspaceLabel();
			Revision = new LibraryHasCcm2Revision();
			Revision.Update(ccm_object);
		}

		public LibraryHasCcm2Workspace()
		{
		}

		[XmlElement(Order = 0)]
		[DataMember]
		public virtual string Id
		{
			get
			{
				return idField;
			}
			set
			{
				if (idField == null || !idField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Id), this);
					idField = value;
					OnAfterPropertyChanged(nameof(Id), this);
				}
			}
		}

		[XmlElement(Order = 1)]
		[DataMember]
		public virtual string Label
		{
			get
			{
				return labelField;
			}
			set
			{
				if (labelField == null || !labelField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Label), this);
					labelField = value;
					OnAfterPropertyChanged(nameof(Label), this);
				}
			}
		}

		[XmlElement(Order = 2)]
		[DataMember]
		public virtual LibraryHasCcm2Revision Revision
		{
			get
			{
				if (revisionField == null)
				{
					revisionField = new LibraryHasCcm2Revision();
					OnAfterPropertyChanged(nameof(revisionField), this);
				}
				return revisionField;
			}
			set
			{
				if (revisionField == null || !revisionField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Revision), this);
					revisionField = value;
					OnAfterPropertyChanged(nameof(Revision), this);
				}
			}
		}
	}
}
