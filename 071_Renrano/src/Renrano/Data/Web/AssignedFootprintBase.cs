using System;
using System.Xml.Serialization;
using System.ComponentModel;

using ProtoBuf;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using PathUnit = Renrano.Data.QID.Path;

namespace Renrano.Data.Web
{
    /// <summary>
    /// <para>A web service for parts editor</para>
    /// <para>The footprint report</para>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/api", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AssignedFootprintBase", Namespace="http://schemas.vendor.example/2011/api")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignedIPCFootprint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AssignedIPCFootprint))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AssignedFootprint))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(AssignedFootprint))]
    public abstract class AssignedFootprintBase : Entity , IAssignedFootprint
    {
        private PathUnit _path;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string footPrintNameField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string footPrintIDField;

        /// <summary>
        /// (シリアライズしない) IPCフラグ
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public abstract bool IsIPC { get; }

        /// <summary>
        /// (シリアライズしない) 表示用の名前
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public string SerializedName => FootPrintName;

        /// <summary>
        /// (シリアライズしない) パス情報
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public PathUnit Path
        {
            get
            {
                if (_path == null)
                {
                    var _is_ipc = IsIPC;
                    var subtype = (_is_ipc ? Renrano.Data.IO.Parts.Header.SubTypes.ipc_foot_prints : Renrano.Data.IO.Parts.Header.SubTypes.foot_prints);
                    var header = new Header_objs(Renrano.Data.IO.Parts.Header.Spatials.unknown, subtype, QID, null);
                    _path = Exception_.PathToPath(header.Path);
                }
                return _path;
            }
            set{ _path = value; }
        }
        /// <summary>
        /// (シリアライズしない) QID情報
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMember]
        public QID.QID QID => new QID.QID(FootPrintID);

        /// <summary>
        /// CachedDb から FootPrintName の更新　TouchSpatialAndIOShadowのあとに実行
        /// </summary>
        public string GetFootPrintName(bool except_not_found = false)
        {
            var header = IO.Parts.Header.Create(Path, SerializedName);
            if (header != null)
            {
                try
                {
                    var result = IO.Parts.CachedDbAt(header);
                    if (result != null)
                        return result.SharedName;
                    else
                        return __default();
                }
                catch
                {
                    return __default();
                }
            }
            return String.Empty;
            string __default() => (except_not_found ? SerializedName : Renrano_.Message(LM.String.Str_NotFoundAndName, SerializedName));
        }

        /// <summary>  Spatialを更新しIOShadowをセット</summary>
        public void UpdateSpatial(Renrano.Data.IO.Parts.Header.Spatials spatial, string ioshadow)
        {
            var header_ = IO.Parts.Header.Create(Path, null);
            if (header_ != null)
            {
                var _header = header_.TouchSpatialAndIOShadow(spatial, ioshadow);
                Path = Exception_.PathToPath(_header.Path);
            }
        }
        /// <summary>
        /// プロパティコピー
        /// </summary>
        /// <param name="source">コピー元</param>
        public void CopyProperty(IAssignedFootprint source)
        {
            FootPrintID = source.QID;
            Path = source.Path;
            FootPrintName = source.SerializedName;
        }
        protected AssignedFootprintBase(PathUnit path)
        {
            FootPrintID = path.ToQID(); 
            Path = path;
            var result = IO.Parts.CachedDbAt(path);
            if (result != null)
                FootPrintName = result.SharedName;
        }
        protected AssignedFootprintBase(string footprint_id)
        {
            FootPrintID = footprint_id;
        }
        public override bool Equals(object obj)
        {
            if (!(obj is IAssignedFootprint foot))
                return false;
            if (IsIPC != foot.IsIPC)
                return false;
            return QID == foot.QID;
        }
        public override int GetHashCode()
        {
            return QID.GetHashCode();
        }
        public AssignedFootprintBase() { 
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string FootPrintName
        {
            get
            {
                return this.footPrintNameField;
            }
            set
            {
                if ((this.footPrintNameField == null) || (this.footPrintNameField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("FootPrintName", this);
                    this.footPrintNameField = value;
                    this.OnAfterPropertyChanged("FootPrintName", this);
                }
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute]
        public virtual string FootPrintID
        {
            get
            {
                return this.footPrintIDField;
            }
            set
            {
                if ((this.footPrintIDField == null) || (this.footPrintIDField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("FootPrintID", this);
                    this.footPrintIDField = value;
                    this.OnAfterPropertyChanged("FootPrintID", this);
                }
            }
        }
    }
}
