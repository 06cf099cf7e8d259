using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.vendor.example/2011")]
	[XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
	[DataContract(Name = "ForceProjectID", Namespace = "http://schemas.vendor.example/2011")]
	public class ForceProjectID : Entity
	{
		private string idField;

		private string srcProjectNameField;

		[DataMember]
		public string ID
		{
			get
			{
				return idField;
			}
			set
			{
				if (idField == null || !idField.Equals(value))
				{
					OnBeforePropertyChanged("ID", this);
					idField = value;
					OnAfterPropertyChanged("ID", this);
				}
			}
		}

		[DataMember]
		public string SrcProjectName
		{
			get
			{
				return srcProjectNameField;
			}
			set
			{
				if (srcProjectNameField == null || !srcProjectNameField.Equals(value))
				{
					OnBeforePropertyChanged("SrcProjectName", this);
					srcProjectNameField = value;
					OnAfterPropertyChanged("SrcProjectName", this);
				}
			}
		}

		public bool IsValid(IGetableProjectName project_name)
		{
			if (ID.IsPresent())
			{
				return SrcProjectName == project_name.GetProjectName();
			}
			return false;
		}

		public string Get(IGetableProjectName project_name)
		{
			if (IsValid(project_name))
			{
				return ID;
			}
			return "";
		}

		public void Set(IGetableProjectName project_name, string value)
		{
			ID = value;
			SrcProjectName = project_name.GetProjectName();
		}
	}
}
