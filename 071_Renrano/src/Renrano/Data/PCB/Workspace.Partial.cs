using System;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011/pcb", IsNullable=true)]
	[System.Xml.Serialization.XmlType(Namespace="http://schemas.example/2011/pcb")]
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="Ccm2Workspace", Namespace="http://schemas.example/2011/pcb")]
	[ProtoBuf.ProtoContract()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	public class Ccm2Workspace : Entity {
		
		private string idField;
		
		private string labelField;
		
		private Ccm2Revision revisionField;
		
		private Ccm2Revision libraryRevisionField;
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Id {
			get {
				return this.idField;
			}
			set {
				if ((this.idField == null) || (this.idField.Equals(value) == false)) {
					this.OnBeforePropertyChanged("Id", this);
					this.idField = value;
					this.OnAfterPropertyChanged("Id", this);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Label {
			get {
				return this.labelField;
			}
			set {
				if ((this.labelField == null) || (this.labelField.Equals(value) == false)) {
					this.OnBeforePropertyChanged("Label", this);
					this.labelField = value;
					this.OnAfterPropertyChanged("Label", this);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Ccm2Revision Revision {
			get {
				if ((this.revisionField == null)) {
					this.revisionField = new Ccm2Revision();
					this.OnAfterPropertyChanged("revisionField", this);
				}
				return this.revisionField;
			}
			set {
				if ((this.revisionField == null) || (this.revisionField.Equals(value) == false)) {
					this.OnBeforePropertyChanged("Revision", this);
					this.revisionField = value;
					this.OnAfterPropertyChanged("Revision", this);
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public Ccm2Revision LibraryRevision {
			get {
				if ((this.libraryRevisionField == null)) {
					this.libraryRevisionField = new Ccm2Revision();
					this.OnAfterPropertyChanged("libraryRevisionField", this);
				}
				return this.libraryRevisionField;
			}
			set {
				if ((this.libraryRevisionField == null) || (this.libraryRevisionField.Equals(value) == false)) {
					this.OnBeforePropertyChanged("LibraryRevision", this);
					this.libraryRevisionField = value;
					this.OnAfterPropertyChanged("LibraryRevision", this);
				}
			}
		}
		
		/// <summary>
		/// 引数のIWorkspaceの情報が現在保持しているIDと同一のものか判断する
		/// </summary>
		/// <param name="workspace"></param>
		/// <returns></returns>
		public bool IsSameWorkspace(Renrano.Soap.Force.IWorkspace workspace)
		{
			return (this.Id == workspace?.GetCurrentWorkspaceID());
		}

		/// <summary>
		/// 引数のワークスペースの情報が現在保持しているRevisionと同一のものか判断する
		/// </summary>
		/// <param name="workspace"></param>
		/// <returns></returns>
		public bool IsSameRevision(Ccm2Workspace workspace)
		{
			return this.Revision.Equals(workspace?.Revision);
		}

		/// <summary>
		/// Forceで取得できたワークスペース情報をもとに更新する
		/// </summary>
		/// <param name="workspace"></param>
		/// <param name="latest"></param>
		public void UpdateWorkspace(Renrano.Soap.Force.IWorkspace workspace, Renrano.Soap.CCM.Ccm2ObjectLatest latest)
		{
			this.Id		= workspace?.GetCurrentWorkspaceID();
			this.Label	= workspace?.GetCurrentWorkspaceLabel();

			this.Revision = new Ccm2Revision();
			this.Revision.Update(latest);

			// ライブラリリビジョンは取得すら行わないので触らない
		}

		/// <summary>
		/// SQLiteで取得できたワークスペース情報をもとに更新する
		/// </summary>
		/// <param name="workspace"></param>
		/// <param name="ccm_object"></param>
		public void UpdateWorkspace(Renrano.Soap.Force.IWorkspace workspace, IO.SQLite.SearchResult.CcmObject ccm_object)
		{
			this.Id		= workspace?.GetCurrentWorkspaceID();
			this.Label	= workspace?.GetCurrentWorkspaceLabel();

			this.Revision = new Ccm2Revision();
			this.Revision.Update(ccm_object);

			// ライブラリリビジョンは取得すら行わないので触らない
		}

		/// <summary>
		/// 引数のワークスペース情報を現在の情報に上書きする(ワークスペースファイルと同期用)
		/// </summary>
		/// <param name="workspace"></param>
		/// <param name="need_check_empty_revision"></param>
		public void Update(Ccm2Workspace workspace, bool need_check_empty_revision = false)
		{
			if (workspace == null)
				return;

			this.Id		= workspace.Id;
			this.Label	= workspace.Label;

			// Windchill上のFPリビジョンがEmptyなら更新しない
			if (need_check_empty_revision)
			{
				if (!workspace.Revision.IsEmpty())
				{
					this.Revision = new Ccm2Revision();
					this.Revision.Update(workspace.Revision);
				}
			}
			else
			{
				this.Revision = new Ccm2Revision();
				this.Revision.Update(workspace.Revision);
			}

			// Windchill上のSLリビジョンがEmptyなら更新しない
			if (!need_check_empty_revision || !workspace.LibraryRevision.IsEmpty())
			{
				this.LibraryRevision = new Ccm2Revision();
				this.LibraryRevision.Update(workspace.LibraryRevision);
			}
		}

		public void Update(Renrano.Data.Ccm2Workspace workspace)
		{
			if (workspace == null)
				return;

			this.Id = workspace.Id;
			this.Label = workspace.Label;

			this.LibraryRevision = new Ccm2Revision();
			this.LibraryRevision.Update(workspace.Revision);
		}

		public void UpdateFootprintRevision(Ccm2Workspace workspace)
		{
			if (workspace == null)
				return;

			this.Revision = new Ccm2Revision();
			this.Revision.Update(workspace.Revision);
		}

		public void UpdateLibraryRevision(Renrano.Data.Ccm2Workspace workspace)
		{
			if (workspace == null)
				return;

			this.LibraryRevision = new Ccm2Revision();
			this.LibraryRevision.Update(workspace.Revision);
		}

		public bool IsEmpty()
		{
			return this.Id.IsEmpty();
		}

		public override string ToString()
		{
			return $"{this.Label} Rev:{this.Revision}";
		}
	}
}
