namespace Renrano.Data {
	using Renrano.Utility.Const;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System;
	using Renrano.Utility.Extension;
	using Renrano.Data.Web;
	using System.Globalization;
	using ConstApplicationPath = Renrano.Utility.Const.ApplicationPath;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(PCBFileIdentifier))]
	[System.Xml.Serialization.XmlInclude(typeof(PCBFileIdentifier))]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(PanelFileIdentifier))]
	[System.Xml.Serialization.XmlInclude(typeof(PanelFileIdentifier))]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
	[System.Runtime.Serialization.DataContractAttribute(Name="FileIdentifier", Namespace="http://schemas.vendor.example/2011")]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(SchematicFileIdentifier))]
	[System.Xml.Serialization.XmlInclude(typeof(SchematicFileIdentifier))]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class FileIdentifier : AbstractDataIdentifier {
		private string _EditingFilePath = null;
		private Renrano.Utility.Cache.TemporaryMemoryStore _TempBinary = null;
		private string _Breath = null;

		private byte[] hexBinaryField;

		private System.Nullable<System.DateTime> updatedAtField;

		private System.Nullable<System.DateTime> createdAtField;

		[XmlIgnore]
		[IgnoreDataMember]
		public string EditingFilePath {
			get {
				return _EditingFilePath;
			}
			protected set {
				if(_EditingFilePath == value)
					return;
				this.OnBeforePropertyChanged("EditingFilePath", this);
				_EditingFilePath = value;
				this.OnAfterPropertyChanged("EditingFilePath", this);
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public Renrano.Utility.Cache.TemporaryMemoryStore TempBinary {
			get {
				return _TempBinary;
			}
			set {
				_TempBinary = value;
			}
		}
		///<summary>ファイルの自動保存に於いてこの項目重複した場合、保存をキャンセルする</summary>
		[XmlIgnore]
		[IgnoreDataMember]
		public string Breath {
			get {
				return _Breath;
			}
			set {
				_Breath = value;
			}
		}

		public string CreateEditableFile() {
			if(!EditingFilePath.IsEmpty() && !System.IO.File.Exists(EditingFilePath))
				EditingFilePath = null;
			string prevEditingPath = EditingFilePath;
			OnCreated();
			if(prevEditingPath == EditingFilePath)
				OnPropertyChanged("EditingFilePath");
			return EditingFilePath;
		}


		public static FileIdentifier Create(string path) {
			return Create(path, System.IO.Path.GetFileName(path));
		}


		public static FileIdentifier Create(string path,string saveName) {
			try {
				var tempPath = ConstApplicationPath.GetTemporaryFile(null);
				System.IO.File.Copy(path, tempPath, true);
				var info = new System.IO.FileInfo(path);
				var fi = new FileIdentifier() {
					TempBinary = Renrano.Utility.Cache.TemporaryMemoryStore.Create(tempPath, true),
					Name = saveName,
					FixName = saveName,
					UpdatedAt = info.LastWriteTimeUtc,
					CreatedAt = info.CreationTimeUtc,
					Breath = info.LastWriteTimeUtc.ToString()
				};
				return fi;
			} catch {
			}
			return null;
		}

		public static FileIdentifier Create(FileIdentifier copyfrom,string savename) {
			if(copyfrom == null)
				return null;
			try {
				if(copyfrom.EditingFilePath.IsEmpty() || !System.IO.File.Exists(copyfrom.EditingFilePath)) {
					Renrano.Utility.Cache.TemporaryMemoryStore ms = null;
					if(copyfrom.HexBinary != null)
						ms = Renrano.Utility.Cache.TemporaryMemoryStore.Create(copyfrom.HexBinary);
					else if(copyfrom.FixPath != null && copyfrom.Header != null) {
						ms = copyfrom.Header.LoadTemporaryMemoryStore(copyfrom.GetIO(true));
					}
					ms = ms ?? copyfrom.TempBinary;
					var fi = new FileIdentifier() { TempBinary = ms, Name = savename, FixName = savename, UpdatedAt = copyfrom.UpdatedAt, CreatedAt = copyfrom.CreatedAt, Breath = copyfrom.Breath };
					return fi;
				}
				return Create(copyfrom.EditingFilePath, savename);
			} catch { }
			return null;
		}


		public override void OnCreated(bool force) {
			FixName = Name;
			if(!EditingFilePath.IsEmpty())
				return;
			Renrano.Utility.Cache.TemporaryMemoryStore ms = TempBinary;
			if(HexBinary != null)
				ms = Renrano.Utility.Cache.TemporaryMemoryStore.Create(HexBinary);
			else if(FixPath != null && this.Header != null) {
				ms = this.Header.LoadTemporaryMemoryStore(GetIO(true));
			}
			ms = ms ?? TempBinary;
			try {
				Renrano.Utility.Const.ApplicationPath.CreateSafeDirectory(Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath(new[] { "project" }));
				var extension = System.IO.Path.GetExtension(Name);
				var filenameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(Name);

				var str = (UpdatedAt ?? DateTime.Now).ToString("yyyyMMdd-HHmm.ssfffffff", DateTimeFormatInfo.InvariantInfo);
				var filename = "{0}-{1}{2}".F(filenameWithoutExtension, str, extension);
				var path = Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath("project", filename);
				int dif = 0;
				while(System.IO.File.Exists(path)) {
					filename = "{0}-{1}-({2}){3}".F(filenameWithoutExtension, str, ++dif, extension);
					path = Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath("project", filename);
				}
				if(ms != null) {
					ms.ExportFile(path);
				} else
					new System.IO.FileStream(path, System.IO.FileMode.CreateNew).Dispose();


				var info = new System.IO.FileInfo(path);
				if(info.Exists) {
					if(CreatedAt != null)
						info.CreationTimeUtc = CreatedAt.Value;
					if(UpdatedAt != null)
						info.LastWriteTimeUtc = UpdatedAt.Value;
					Breath = info.LastWriteTimeUtc.ToString();
					EditingFilePath = path;
				}
			} catch { }
		}

		public override void OnUpdated(bool force) {
			FixName = Name;
			ProjectNode node = (ProjectNode)Header;
			if(WriteToNode(node, force))
				IsUpdated = true;
			base.OnUpdated(force);
		}

		public override void OnDeleted() {
			Delete(GetIO());
		}

		public void OnEdited() {
			if(!EditingFilePath.IsEmpty()){
				try {
					var info = new System.IO.FileInfo(EditingFilePath);
					if(info.LastWriteTimeUtc.ToString() != Breath)
						IsUpdated = true;
				} catch { }
			}
		}

		public void OnEditExited() {
			return;
		}

		public override bool WriteToNode(ProjectNode node,bool force) {
			if(node == null)
				return false;
			if(EditingFilePath.IsEmpty()) {
				if(!force)
					return false;
				Renrano.Utility.Cache.TemporaryMemoryStore ms = null;
				if(HexBinary != null)
					ms = Renrano.Utility.Cache.TemporaryMemoryStore.Create(HexBinary);
				else if(FixPath != null && this.Header != null) {
					ms = this.Header.LoadTemporaryMemoryStore(GetIO(true));
				}
				ms = ms ?? TempBinary;
				if(ms != null && ms.Length >= 0) {
					node.Hash = ms.ToMD5();
					node.SetSaveableBinary(ms);
					return true;
				}
			} else {
				FileIdentifier file = Create(EditingFilePath);
				if(file != null) {
					string hash = file.TempBinary.ToMD5();
					if(hash != node.Hash || force) {
						node.Hash = hash;
						node.SetSaveableBinary(file.TempBinary);
					}
					return true;
				}
			}
			return false;
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary", IsNullable=true)]
		public byte[] HexBinary {
			get {
				return this.hexBinaryField;
			}
			set {
				if ((this.hexBinaryField != null)) {
					if ((this.hexBinaryField.Equals(value) != true)) {
						this.OnBeforePropertyChanged("HexBinary", this);
						this.hexBinaryField = value;
						this.OnAfterPropertyChanged("HexBinary", this);
					}
				}
				else {
					this.OnBeforePropertyChanged("HexBinary", this);
					this.hexBinaryField = value;
					this.OnAfterPropertyChanged("HexBinary", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<System.DateTime> UpdatedAt {
			get {
				return this.updatedAtField;
			}
			set {
				if ((this.updatedAtField.HasValue == true)) {
					if ((this.updatedAtField.Equals(value) != true)) {
						this.OnBeforePropertyChanged("UpdatedAt", this);
						this.updatedAtField = value;
						this.OnAfterPropertyChanged("UpdatedAt", this);
					}
				}
				else {
					this.OnBeforePropertyChanged("UpdatedAt", this);
					this.updatedAtField = value;
					this.OnAfterPropertyChanged("UpdatedAt", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public System.Nullable<System.DateTime> CreatedAt {
			get {
				return this.createdAtField;
			}
			set {
				if ((this.createdAtField.HasValue == true)) {
					if ((this.createdAtField.Equals(value) != true)) {
						this.OnBeforePropertyChanged("CreatedAt", this);
						this.createdAtField = value;
						this.OnAfterPropertyChanged("CreatedAt", this);
					}
				}
				else {
					this.OnBeforePropertyChanged("CreatedAt", this);
					this.createdAtField = value;
					this.OnAfterPropertyChanged("CreatedAt", this);
				}
			}
		}
	}
}
