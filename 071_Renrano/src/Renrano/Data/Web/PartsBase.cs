using Microsoft.Win32;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Renrano.Data.Web
{
    /// <remarks/>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.partslib.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.partslib.example/2011/api", IsNullable = true)]
    [DataContractAttribute(Name = "PartsBase", Namespace = "http://schemas.partslib.example/2011/api")]
    [XmlInclude(typeof(Environment))]
    [KnownType(typeof(Environment))]
    [XmlInclude(typeof(IPCFootPrint))]
    [KnownType(typeof(IPCFootPrint))]
    [XmlInclude(typeof(ProjectBone))]
    [KnownType(typeof(ProjectBone))]
    [XmlInclude(typeof(Library))]
    [KnownType(typeof(Library))]
    [XmlInclude(typeof(EntityPartsBase))]
    [KnownType(typeof(EntityPartsBase))]
    [XmlInclude(typeof(DeviceBlock))]
    [KnownType(typeof(DeviceBlock))]
    [XmlInclude(typeof(Solid))]
    [KnownType(typeof(Solid))]
    [XmlInclude(typeof(FootPrint))]
    [KnownType(typeof(FootPrint))]
    [XmlInclude(typeof(Symbol))]
    [KnownType(typeof(Symbol))]
    [XmlInclude(typeof(Frame))]
    [KnownType(typeof(Frame))]
    [XmlInclude(typeof(ProjectNode))]
    [KnownType(typeof(ProjectNode))]
    [XmlInclude(typeof(Project))]
    [KnownType(typeof(Project))]
    [XmlInclude(typeof(PinBase))]
    [KnownType(typeof(PinBase))]
    [XmlInclude(typeof(PowerPin))]
    [KnownType(typeof(PowerPin))]
    [XmlInclude(typeof(PortPin))]
    [KnownType(typeof(PortPin))]
    [XmlInclude(typeof(Pin))]
    [KnownType(typeof(Pin))]
    public partial class PartsBase : AbstractHeader, IPartsVersioning, IPartsBreathable, IPartsHeaderTypeable, IPartsHeaderSubTypeable
    {
        string IPartsVersioning.Version
        {
            get
            {
                if (IsNew)
                    return 1.ToString();
                else if (Version == null)
                    return 1.ToString();
                return Version;
            }
            set
            {
                Version = value;
            }
        }
        void IPartsVersioning.VersionIncrement()
        {
            int now;
            if (int.TryParse(Version, out now))
            {
                if (IsNew)
                    now = 1;
                else
                    now++;
            }
            else
            {
                now = 1;
            }
            Version = now.ToString();
        }
        string IPartsBreathable.Breath
        {
            get
            {
                if (IsNew)
                    return 1.ToString();
                else if (Breath == null)
                    return 1.ToString();
                return Breath;
            }
            set
            {
                Breath = value;
            }
        }
        void IPartsBreathable.BreathIncrement()
        {
            int now;
            if (int.TryParse(Breath, out now))
            {
                if (IsNew)
                    now = 1;
                else
                    now++;
            }
            else
            {
                now = 1;
            }
            Breath = now.ToString();
        }
        Renrano.Data.IO.Parts.Header.Types IPartsHeaderTypeable.PartsHeaderType => Renrano.Data.IO.Parts.Header.Types.obj;
        Renrano.Data.IO.Parts.Header.SubTypes IPartsHeaderSubTypeable.SubType
        {
            get
            {
                var t = default(Renrano.Data.IO.Parts.Header.SubTypes);

                var s = GetType().FullName;
                switch (s)
                {
                    case "Renrano.Data.Web.Project":
                    case "Renrano.Data.Web.ProjectNode":
                    case "Renrano.Data.Web.ProjectBone":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.projects;
                        break;

                    case "Renrano.Data.Web.Environment":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.none;
                        break;

                    case "Renrano.Data.Web.Library":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.libraries;
                        break;

                    case "Renrano.Data.Web.Symbol":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.symbols;
                        break;

                    case "Renrano.Data.Web.PinBase":
                    case "Renrano.Data.Web.Pin":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.pins;
                        break;

                    case "Renrano.Data.Web.PowerPin":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.power_pins;
                        break;

                    case "Renrano.Data.Web.PortPin":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.port_pins;
                        break;

                    case "Renrano.Data.Web.FootPrint":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.foot_prints;
                        break;

                    case "Renrano.Data.Web.IPCFootPrint":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.ipc_foot_prints;
                        break;

                    case "Renrano.Data.Web.Solid":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.solids;
                        break;

                    case "Renrano.Data.Web.DeviceBlock":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.deviceblocks;
                        break;

                    case "Renrano.Data.Web.Frame":
                        t = Renrano.Data.IO.Parts.Header.SubTypes.frames;
                        break;

                    default:
                        System.Diagnostics.Debug.Assert(false);
                        break;
                }
                return t;
            }
        }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override DateTime? SharedModifiedAt { get => ModifiedAt; set => ModifiedAt = value; }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedVersion { get => Version; set => Version = value; }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedBreath { get => Breath; set => Breath = value; }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Directory SharedDirectory { get => Directory; set => Directory = value; }

        [ProtoBuf.ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public DateTime? TouchedAt { get; set; } = null;

        private bool _freezed_metas = false;
        public void FreezedMetas()
        {
            _freezed_metas = true;
        }

        public void SetMetaValue(Dictionary<string, object> dic)
        {
            foreach (var kvp in dic.Tap())
            {
                SetMetaValue(kvp.Key, kvp.Value.ToStringOrNull());
            }
        }

        public void SetMetaValue(string key, string value)
        {
            if (_freezed_metas) return;
            var array = Metas.Tap().ToArray() as Meta[]; //this is inplace solution because of avoid failfast that caused by *delete * while * iteration *
            for (var i = 0; i < array.Length; ++i)
            {
                var meta = array[i] as Meta;
                switch (meta.Key == key)
                {
                    case true:
                        Metas.Remove(meta);
                        break;
                }
            }
            Metas.Add(new Meta { Key = key, Value = value });
        }

        public string GetMetaValue(string key)
        {
            foreach (var meta in Metas.Tap())
            {
                switch (meta.Key == key)
                {
                    case true:
                        return meta.Value;
                }
            }
            return null;
        }

        public IEnumerable<string> GetMetaValues(string key, bool regex)
        {
            switch (regex)
            {
                case true:
                    var array = Metas.Tap().ToArray() as Meta[]; //this is inplace solution because of avoid failfast that caused by *delete * while * iteration *
                    for (var i = 0; i < array.Length; ++i)
                    {
                        var meta = array[i] as Meta;
                        switch (Regex.IsMatch(meta.Key, key))
                        {
                            case true:
                                yield return meta.Value;
                                break;
                        }
                    }
                    break;

                case false:
                    array = Metas.Tap().ToArray() as Meta[]; //this is inplace solution because of avoid failfast that caused by *delete * while * iteration *
                    for (var i = 0; i < array.Length; ++i)
                    {
                        var meta = array[i] as Meta;
                        switch (meta.Key == key)
                        {
                            case true:
                                yield return meta.Value;
                                break;
                        }
                    }
                    break;
            }
        }

        public void RemoveMetaValue(string key, bool regex)
        {
            if (_freezed_metas) return;
            switch (regex)
            {
                case true:
                    var array = Metas.Tap().ToArray() as Meta[]; //this is inplace solution because of avoid failfast that caused by *delete * while * iteration *
                    for (var i = 0; i < array.Length; ++i)
                    {
                        var meta = array[i] as Meta;
                        switch (Regex.IsMatch(meta.Key, key))
                        {
                            case true:
                                Metas.Remove(meta);
                                break;
                        }
                    }
                    break;

                case false:
                    array = Metas.Tap().ToArray() as Meta[];
                    for (var i = 0; i < array.Length; ++i)
                    {
                        var meta = array[i] as Meta;
                        switch (meta.Key == key)
                        {
                            case true:
                                Metas.Remove(meta);
                                break;
                        }
                    }
                    break;
            }
        }

        public string GetMetaValue(Meta.Types key) => key switch
        {
            Meta.Types.autobackups => throw new ArgumentException(),
            Meta.Types.pbancoms => throw new ArgumentException(),
            Meta.Types.pbancom_board_id => GetMetaValue("pbancom.board_id"),
            Meta.Types.pbancom_tag => GetMetaValue("pbancom.tag"),
            _ => default
        };

        public void SetMetaValue(Meta.Types key, string value)
        {
            switch (key)
            {
                case Meta.Types.autobackups:
                case Meta.Types.pbancoms:
                    throw new ArgumentException();
                case Meta.Types.pbancom_board_id: SetMetaValue("pbancom.board_id", value); break;
                case Meta.Types.pbancom_tag: SetMetaValue("pbancom.tag", value); break;
            }
        }

        public virtual void RemoveMetaValue(Meta.Types type)
        {
            switch (type)
            {
                case Meta.Types.autobackups:
                    RemoveMetaValue("^autobackup\\..*$", true);
                    break;

                case Meta.Types.pbancoms:
                    RemoveMetaValue("^pbancom\\..*$", true);
                    break;

                case Meta.Types.pbancom_board_id:
                    RemoveMetaValue("pbancom.board_id", false);
                    break;

                case Meta.Types.pbancom_tag:
                    RemoveMetaValue("pbancom.tag", false);
                    break;

                case Meta.Types.module:
                    RemoveMetaValue("^module\\..*$", true);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string breathField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [DataMember]
        public virtual string Breath
        {
            get
            {
                return breathField;
            }
            set
            {
                if ((breathField == null) || (value == null) || !(breathField.Equals(value)))
                {
                    OnBeforePropertyChanged("Breath", this);
                    breathField = value;
                    OnAfterPropertyChanged("Breath", this);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string versionField;
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [DataMember]
        public virtual string Version
        {
            get
            {
                return versionField;
            }
            set
            {
                if ((versionField == null) || (value == null) || !(versionField.Equals(value)))
                {
                    OnBeforePropertyChanged("Version", this);
                    versionField = value;
                    OnAfterPropertyChanged("Version", this);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Directory directoryField;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 2)]
        [DataMember]
        public virtual Directory Directory
        {
            get
            {
                return directoryField;
            }
            set
            {
                if ((directoryField == null) || (value == null) || !(directoryField.Equals(value)))
                {
                    OnBeforePropertyChanged("Directory", this);
                    directoryField = value;
                    OnAfterPropertyChanged("Directory", this);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> modifiedAtField;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 3)]
        [DataMember]
        public virtual System.Nullable<System.DateTime> ModifiedAt
        {
            get
            {
                return this.modifiedAtField;
            }
            set
            {
                if ((this.modifiedAtField.HasValue == false) || (value.HasValue == false) || !(this.modifiedAtField.Equals(value)))
                {
                    OnBeforePropertyChanged("ModifiedAt", this);
                    this.modifiedAtField = value;
                    OnAfterPropertyChanged("ModifiedAt", this);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Modifier modifierField;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        [DataMember]
        public virtual Modifier Modifier
        {
            get
            {
                return this.modifierField;
            }
            set
            {
                if ((this.modifierField == null) || (value == null) || !(this.modifierField.Equals(value)))
                {
                    OnBeforePropertyChanged("Modifier", this);
                    this.modifierField = value;
                    OnAfterPropertyChanged("Modifier", this);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private UserProfile userProfileField;
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 5)]
        [DataMember]
        public virtual UserProfile UserProfile
        {
            get
            {
                return this.userProfileField;
            }
            set
            {
                if ((this.userProfileField == null) || (value == null) || !(this.userProfileField.Equals(value)))
                {
                    OnBeforePropertyChanged("UserProfile", this);
                    this.userProfileField = value;
                    OnAfterPropertyChanged("UserProfile", this);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Collections.ObjectModel.ObservableCollection<Meta> metasField;
        [System.Xml.Serialization.XmlElementAttribute("Metas", Order = 6)]
        [DataMember]
        public virtual System.Collections.ObjectModel.ObservableCollection<Meta> Metas
        {
            get
            {
                if (this.metasField == null)
                {
                    this.metasField = new ObservableCollection<Meta>();
                    OnAfterPropertyChanged("metasField", this);
                }
                return this.metasField;
            }
            set
            {
                if ((this.metasField == null) || (value == null) || !(this.metasField.Equals(value)))
                {
                    OnBeforePropertyChanged("Metas", this);
                    this.metasField = value;
                    OnAfterPropertyChanged("Metas", this);
                }
            }
        }

        public override string ToString()
        {
            return base.ToString();
        }

        public string GetOriginalModel() => _originModel;

        public static bool IsKnownModel(string model)
        {
            if (model.IsEmpty())
                return true;
            var models = model.Split(',').ToArray();
            return AllModels.IsSupersetOf(models);
        }

        public static readonly HashSet<string> AllModels = new HashSet<string>(new[]{
            Web.ModelCollection.TEMP,
            Environment.Models.KnownModels(),
            Library.Models.KnownModels(),
            DeviceBlock.Models.KnownModels(),

            IPCFootPrint.Models.KnownModels(),

            ProjectBone.Models.KnownModels(),
            ProjectNode.Models_FileIdentifier.KnownModels(),
            ProjectNode.Models_SchematicFileIdentifier.KnownModels(),
            ProjectNode.Models_PCBFileIdentifier.KnownModels(),
            ProjectNode.Models_PanelFileIdentifier.KnownModels(),
            ProjectNode.Models_SchematicEnvironment.KnownModels(),
            ProjectNode.Models_ProjectEnvironment.KnownModels(),
            ProjectNode.Models_ProjectHasLibrary.KnownModels(),
            ProjectNode.Models_SQLite.KnownModels(),
            ProjectNode.Models_ErrorDataDictionary.KnownModels(),
            ProjectNode.Models_DrarizoEnvironment.KnownModels(),
            ProjectNode.Models_ElefabEnvironment.KnownModels(),
            ProjectNode.Models_ProjectAttributesEnvironment.KnownModels(),
            ProjectNode.Models_SpiceEnvironment.KnownModels(),
            ProjectNode.Models_ForceWorkspace.KnownModels(),
            Solid.Models.KnownModels(),
            FootPrint.Models.KnownModels(),
            Symbol.Models.KnownModels(),
            Frame.Models.KnownModels(),
            Project.Models.KnownModels(),
            PowerPin.Models.KnownModels(),
            PortPin.Models.KnownModels(),
            Pin.Models.KnownModels(),
        }.SelectMany(a => a));

        public string OriginModel() => _originModel ?? (KnownModels().LastOrDefault());

        public virtual string CurrentModel() => KnownModels().LastOrDefault();

        public virtual String[] KnownModels()
        {
            Renrano.Utility.Debug.Setting.Break();
            throw new NotImplementedException();
        }

        public virtual Object ConvrtBody(Object body)
        {
            throw new NotImplementedException();
        }

        public virtual void SetOriginModel(String model) => _originModel = model;

        public PartsBase DipsModel(PartsBase self)
        {
            _originModel = self._originModel;
            return this;
        }

        public virtual bool NeedV7Convert() => false;

        public virtual void UpdateV7FirstModel()
        {
        }

        [IgnoreDataMember, XmlIgnore]
        protected string _originModel { get; private set; } = null;
        public bool IsCurrentModel() => _originModel == CurrentModel();
    }

}
