using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.vendor.example/2011")]
	[XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
	[DataContract(Name = "ForceWorkspace", Namespace = "http://schemas.vendor.example/2011")]
	public class ForceWorkspace : Entity
	{
		private string workspaceIDField;

		private string workspaceLabelField;

		private ForceProjectID projectIDField;

		[DataMember]
		public string WorkspaceID
		{
			get
			{
				return workspaceIDField;
			}
			set
			{
				if (workspaceIDField == null || !workspaceIDField.Equals(value))
				{
					OnBeforePropertyChanged("WorkspaceID", this);
					workspaceIDField = value;
					OnAfterPropertyChanged("WorkspaceID", this);
				}
			}
		}

		[DataMember]
		public string WorkspaceLabel
		{
			get
			{
				return workspaceLabelField;
			}
			set
			{
				if (workspaceLabelField == null || !workspaceLabelField.Equals(value))
				{
					OnBeforePropertyChanged("WorkspaceLabel", this);
					workspaceLabelField = value;
					OnAfterPropertyChanged("WorkspaceLabel", this);
				}
			}
		}

		[DataMember]
		public ForceProjectID ProjectID
		{
			get
			{
				if (projectIDField == null)
				{
					projectIDField = new ForceProjectID();
					OnAfterPropertyChanged("projectIDField", this);
				}
				return projectIDField;
			}
			set
			{
				if (projectIDField == null || !projectIDField.Equals(value))
				{
					OnBeforePropertyChanged("ProjectID", this);
					projectIDField = value;
					OnAfterPropertyChanged("ProjectID", this);
				}
			}
		}

		public bool IsValid(IGetableWorkspace workspace)
		{
			if (WorkspaceID.IsEmpty())
			{
				return false;
			}
			return WorkspaceID == workspace.GetWorkspaceID();
		}

		public bool IsValidProjectID(IGetableProjectName project_name)
		{
			return ProjectID.IsValid(project_name);
		}

		public string GetProjectID(IGetableProjectName project_name, IGetableWorkspace workspace)
		{
			if (!IsValid(workspace))
			{
				return "";
			}
			return ProjectID.Get(project_name);
		}

		public void CreateProjectID(IGetableProjectName project_name, IGetableProjectID project_id, IGetableWorkspace workspace)
		{
			WorkspaceID = workspace.GetWorkspaceID();
			WorkspaceLabel = workspace.GetWorkspaceLabel();
			string workspace_uuid2 = project_id.GetProjectID().Substring(0, 18);
			string project_hash = string.Format("{0:x6}", project_name.GetProjectName().GetHashCode() & 0xFFFFFF);
			string project_uuid = workspace_uuid2 + project_hash;
			ProjectID.Set(project_name, project_uuid);
		}

		public void Convert(ForceWorkspace_Model from_ver)
		{
			ForceWorkspaceConverter.Convert(from_ver, this);
		}

		private static class ForceWorkspaceConverter
		{
			public static void Convert(ForceWorkspace_Model from_ver, ForceWorkspace target)
			{
			}
		}
	}
}
