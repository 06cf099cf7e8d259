using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    using Header = Renrano.Data.IO.Parts.Header;
    [Serializable]
    [DataContract(Namespace = "http://schemas.vendor.example/2011/pcb", Name = "AssignedFootprintBase")]
    [XmlIncludeAttribute(typeof(AssignedIPCFootprint))]
    [KnownType(typeof(AssignedIPCFootprint))]
    [XmlIncludeAttribute(typeof(AssignedFootprint))]
    [KnownType(typeof(AssignedFootprint))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [ProtoContract]
    [ProtoInclude(14, typeof(AssignedIPCFootprint))]
    [ProtoInclude(15, typeof(AssignedFootprint))]
    public abstract class AssignedFootprintBase : Entity, IAssignedFootprint
    {
        private string footPrintNameField;
        private string footPrintPathField;

        #region Properties

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public abstract bool IsIPC { get; }

        [DataMember()]
        public string FootPrintName
        {
            get
            {
                return this.footPrintNameField;
            }

            set
            {
                if (this.footPrintNameField == null)
                {
                    this.OnBeforePropertyChanged("FootPrintName");

                    this.footPrintNameField = value;

                    this.OnAfterPropertyChanged("FootPrintName");
                }
                else if (!this.footPrintNameField.Equals(value))
                {
                    this.OnBeforePropertyChanged("FootPrintName");

                    this.footPrintNameField = value;

                    this.OnAfterPropertyChanged("FootPrintName");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public string SerializedName { get { return this.FootPrintName; } }

        [DataMember()]
        public string FootPrintPath
        {
            get
            {
                return this.footPrintPathField;
            }

            set
            {
                if (this.footPrintPathField == null)
                {
                    this.OnBeforePropertyChanged("FootPrintPath");

                    this.footPrintPathField = value;

                    this.OnAfterPropertyChanged("FootPrintPath");
                }
                else if (!this.footPrintPathField.Equals(value))
                {
                    this.OnBeforePropertyChanged("FootPrintPath");

                    this.footPrintPathField = value;

                    this.OnAfterPropertyChanged("FootPrintPath");
                }
            }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public QID.Path Path
        {
            get { return this.FootPrintPath.PathToPath(); }
            private set { this.FootPrintPath = value; }
        }

        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public QID.QID QID
        {
            get { return this.Path.ToQID(); }
        }

        #endregion

        public string GetFootPrintName(bool except_not_found = false)
        {
            var header = Header.Create(this.Path, this.SerializedName);

            if (header != null)
            {
                try
                {
                    var connected = header.CachedDbAt();

                    if (connected != null)
                    {
                        return connected.SharedName;
                    }
                    else
                    {
                        return PathNotFound(except_not_found);
                    }
                }
                catch
                {
                    return PathNotFound(except_not_found);
                }
            }
            return string.Empty;
        }

        public void UpdateSpatial(Header.Spatials spatial, string ioshadow)
        {
            var header = Header.Create(this.Path, null);
            if (header != null)
            {
                this.Path = header.TouchSpatialAndIOShadow(spatial, ioshadow).Path.PathToPath();
            }
        }

        /// <summary>
        /// 割り当てたライブラリのプロパティを、指定したライブラリからコピーする。
        /// </summary>
        /// <param name="source"></param>
        public void CopyProperty(IAssignedFootprint source)
        {
            this.FootPrintPath = source.Path;
            this.FootPrintName = source.SerializedName;
        }

        private string PathNotFound(bool except_shared_name)
        {
            if (except_shared_name)
            {
                return this.SerializedName;
            }
            return Renrano_.Message(LM.Message.PARTS_IS_NOT_FOUND, this.SerializedName);
        }

        public AssignedFootprintBase(QID.Path path)
        {
            this.FootPrintPath = path;
            var connected = ((string)this.Path).CachedDbAt();
            if (connected != null)
            {
                this.FootPrintName = connected.SharedName;
            }
        }

        public override bool Equals(object obj)
        {
            var footprint = obj as IAssignedFootprint;
            if (footprint == null) { return false; }

            if (this.IsIPC != footprint.IsIPC) { return false; }
            return this.Path == footprint.Path;
        }

        public override int GetHashCode()
        {
            return this.Path.GetHashCode();
        }

        public AssignedFootprintBase()
        {
        }
    }
}
