#pragma warning disable 1591

namespace Renrano.Data.Web
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Xml.Schema;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using System.Collections.Generic;
	using System.Linq;
	using System.Collections.ObjectModel;
	using Renrano.Data.Interface;
	using Renrano.Utility.Extension;
	using Renrano.Utility;
	using Renrano.Utility.Cache;
	using Renrano.Utility.CSharp;
	using Renrano.Utility.Debug;
	using Renrano.Data.Extension;
	using System.IO;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.DataContractAttribute(Name="ProjectBone", Namespace="http://schemas.vendor.example/2011/api")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
	[DesignerCategoryAttribute("code")]
	public class ProjectBone : PartsBase, IModel
	{
		
		#region コンストラクタ

		public ProjectBone(ProjectBoneDto dto)
		{
			Nodes = new ObservableCollection<ProjectNode>(dto.Nodes);
			Breath = dto.Breath;
			Version = dto.Version;
			Directory = dto.Directory;
			ModifiedAt = dto.ModifiedAt;
			Modifier = dto.Modifier;
			UserProfile = dto.UserProfile;
			Metas = new ObservableCollection<Meta>(dto.Metas);
			ID = dto.ID;
			Name = dto.Name;
		}

		public ProjectBone()
		{
		}

		#endregion コンストラクタ

		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private ObservableCollection<ProjectNode> nodesField;
		[System.Xml.Serialization.XmlElementAttribute("Nodes", Order=0)]
		[System.Runtime.Serialization.DataMemberAttribute]
		public virtual ObservableCollection<ProjectNode> Nodes
		{
			get
			{
				if ((nodesField == null))
				{
					nodesField = new ObservableCollection<ProjectNode>();
					OnAfterPropertyChanged("nodesField", this);
				}

				return this.nodesField;
			}
			set
			{
				if ((this.nodesField != null))
				{
					if (this.nodesField.Equals(value) && true)
					{
						return;
					}
				}

				this.OnBeforePropertyChanged("Nodes", this);
				this.nodesField = value;
				this.OnAfterPropertyChanged("Nodes", this);
			}
		}

		#region RequestingHeader

		public override Parameter CreateRequestParameter()
		{
			byte[] header = null;
			using (var ms = new MemoryStream())
			{
				SerializeXmlWithInheritClass(ms);
				header = ms.ToArray();
			}

			string s = null;
			if (this is Renrano.Data.Interface.IPartsVersioning ipv)
			{
				s = ipv.Version;
			}

			var result = new Parameter
			{
				Header = header,
				Version = s,
				Bodies = new Dictionary<string, object>()
			};

			foreach (var pn in Nodes)
			{
				if (pn.SaveableBinaryStore_body != null)
				{
					result.Bodies.Add(pn.ID, pn.SaveableBinaryStore_body);
				}
			}

			return result;
		}

		public override object LoadBody(IPartsIO io = null)
		{
			io ??= IO.Parts.DefaultIO;
			using var progress = ProgressNavigator.CreateNavigator();
			var path = IO.Parts.Header.Create(this).ToProjectBone();

			Data.Project result;
			{
				result = new Data.Project();
				Path = path.Path;
				result.IO = io;
				result.SetHeader(this, null);
			}
			
			using (var sqlite = io.CreateReadonlySQLite())
			{
				if (sqlite == null)
				{
					return result;
				}

				using var report = progress.CreateSubNavigator(0.5, Nodes.Count);

				foreach (var node in Nodes)
				{
					report.IncStep();
					node.Path = path.CreateNodes(node.ID).Path;
					node.ProjectID = this.ID;
					node.ProjectVersion = this.Version;
					var identifier = AbstractDataIdentifier.Create(node);
					if (identifier == null)
					{
						continue;
					}
					identifier.ParentProject = result;
					var header = IO.Parts.Header.Create(node);
					if (sqlite.At(header) is IO.SQLite.SearchResult.ProjectNode sr)
					{
						node.Dips(sr);
					}

					if (identifier is ProjectSettingIdentifier settingIdentifier)
					{
						result.SettingIdentifiers.Add(settingIdentifier);
						settingIdentifier.OnCreated();
					}
					else
					{
						result.InnerIdentifiers.Add(identifier);
					}
				}
			}
			
			result.BackUpOrgIdentifiers();
			return result;
		}

		public override Data.Project LoadProject(IPartsIO io = null)
		{
			return LoadBody(io) as Data.Project;
		}

		#endregion

		public IEnumerable<Pair<ProjectNode, ProjectNode>> GetVisualNodes()
		{
			foreach (Pair<ProjectNode, ProjectNode> pair in GetAllNodes())
			{
				switch (pair.Type2.Type)
				{
					case "Renrano.Data.IO.SQLite":
					case "Renrano.Data.DrarizoEnvironment":
					case "Renrano.Data.ElefabEnvironment":
					case "Renrano.Data.ProjectEnvironment":
					case "Renrano.Data.SchematicEnvironment":
					case "Renrano.Data.ConnectionInfoCollection":
					case "Renrano.Data.ProjectAttributesEnvironment":
					case "Renrano.Data.SpiceEnvironment":
					case "Renrano.Data.ForceWorkspace":
					case "Renrano.Data.ProjectHasLibrary":
					case "Renrano.Data.ErrorDataDictionary":
						break;
					case "Renrano.Data.FileIdentifier":
					case "Renrano.Data.FolderIdentifier":
					case "Renrano.Data.SchematicFileIdentifier":
					case "Renrano.Data.PCBFileIdentifier":
					case "Renrano.Data.PanelFileIdentifier":
						yield return pair;
						break;
					default:
						Renrano.Utility.Debug.Setting.Break();
						break;
				}
			}
		}

		public IEnumerable<Pair<ProjectNode, ProjectNode>> GetAllNodes()
		{
			foreach (ProjectNode node in Nodes)
			{
				if (node.ParentID.IsEmpty() == false && node.ParentID != ID)
				{
					continue;
				}
				yield return Pair.New<ProjectNode, ProjectNode>(null, node);
				foreach (Pair<ProjectNode, ProjectNode> nn in node.GetAllChildrens(Nodes))
				{
					yield return nn;
				}
			}
		}

		public ProjectNode GetNodeAtID(string id)
		{
			foreach (var node in Nodes)
			{
				if (node?.ID == id)
				{
					return node;
				}
			}
			switch (id)
			{
				case "Renrano.Data.DrarizoEnvironment":
				case "Renrano.Data.ElefabEnvironment":
					return GetNodesAtType(id).FirstOrDefault();
			}
			return null;
		}

		public IEnumerable<ProjectNode> GetNodesAtType(string type)
		{
			foreach (ProjectNode node in Nodes)
			{
				if (node is not null && node.Type == type)
				{
					yield return node;
				}
			}
		}

		public void MergeAndSave(IPartsIO io = null)
		{
			io ??= IO.Parts.DefaultIO;
			var sqlite = io.CreateSQLite();
			try
			{
				using (var vp = sqlite.CreateValidater(io))
				{
					vp.Add(this);
					foreach (var node in Nodes)
					{
						vp.Add(node);
					}
					
					var conflicts = vp.CheckConflictModel();
					switch (conflicts)
					{
						case IO.SQLite.Validater.Conflicts.OK:
						case IO.SQLite.Validater.Conflicts.ModelChange:
						case IO.SQLite.Validater.Conflicts.ModelChangeAndUnknown:
							break;
						default:
							throw new ConflictException();
					}
				
					var dicWrote = new System.Collections.Generic.Dictionary<ProjectNode, Renrano.Utility.Cache.TemporaryMemoryStore>();
					{
						foreach (var node in Nodes.ToArray())
						{
							if (node.Tag is ProjectNode at)
							{
								var atIndex = Nodes.IndexOf(node);
								Nodes.Insert(atIndex, at);
								Nodes.RemoveAt(atIndex + 1);
								node.Tag = null;
							}
						}
						foreach (var node in Nodes)
						{
							if (node.ProjectID != ID)
							{
								var header = IO.Parts.Header.Create(node);
								if (header != null)
								{
									var hist = sqlite.At(header);
									if (io.ReadBinary(hist) is IPartsIO_ReadBinaryResult rr)
									{
										dicWrote.Add(node, rr.body);
									}
								}
								node.ProjectID = ID;
							}
						}
						io.Save(this, null, null);
						using (IO.SQLite.CreateSection_UseOriginModel())
						{
							foreach (var node in Nodes)
							{
								if (dicWrote.ContainsKey(node))
								{
									io.Save(node, null, dicWrote[node]);
								}
							}
						}
					}
				}
			}
			finally
			{
				((System.IDisposable)sqlite)?.Dispose();
			}
		}

		public override string ToString()
		{
			return base.ToString();
		}

		#region モデル (Model)

		public enum Model
		{
			_Bigin,
			Primary,
			Secondary,
			Tertiary,
			Quaternary,
			_Unknown
		}
		private static readonly ModelCollection<Model> models = new ModelCollection<Model>();
		public static ModelCollection<Model> Models
		{
			get { return models; }
		}

		public override string[] KnownModels()
		{
			return Models.KnownModels();
		}

		public override string CurrentModel()
		{
			var m = new List<string>
			{
				Models.CurrentModelString()
			};
			foreach (var node in Nodes)
			{
				m.Add(node.OriginModel());
			}
			return string.Join(",", m.Distinct().ToArray());
		}

		public override object ConvrtBody(object body)
		{
			if (_originModel == null)
			{
				return body;
			}

			// 現在、ProjectBoneのモデルアップは、構造に変更が無いため、ProjectNode個々が変換を行い
			// Projectのモデルアップは、DrarizoDataがローカルになった時点で、DrarizoDataが変換を終えているので、ここは
			// Projectの変換は完了している。
			return body;
		}

		public void ConvrtBodyWithProjectManager(object body, IProjectManagerData pm)
		{
			if (body is Data.Project project)
			{
				foreach (var si in project.SettingIdentifiers.Tap())
				{
					if (si.Header is ProjectNode pn)
					{
						pn.ConvrtBodyWithProjectManager(si, pm);
					}
				}

				foreach (var oi in project.InnerIdentifiers.Tap())
				{
					if (oi.Header is ProjectNode pn)
					{
						pn.ConvrtBodyWithProjectManager(oi, pm);
					}
				}
			}
		}

		#endregion
	}
}

#pragma warning restore 1591
