namespace Renrano.Data {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Data.QID;
    using Renrano.Type;
    using Renrano.Utility;
    using Renrano.Utility.Identifier;


    /// <summary>
    /// ポリゴンの縁に存在する，ポリゴンの形状を決めるエンティティ．
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Namespace = "http://schemas.vendor.example/2011",Name="ControlPoint")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public partial class ControlPoint : AbstractData {
        /// <summary>
        /// 先行点か否か．
        /// </summary>
        private ControlPointType _controlPointType;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long pointXField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long pointYField;

        /// <summary>
        /// ポリゴンの点のデータを渡して，新しいポリゴンの点を生成する．
        /// </summary>
        /// <paramref name="pointX">点のX座標</paramref>
        /// <paramref name="pointY">点のY座標</paramref>
        /// <paramref name="type">点の種類</paramref>
        public ControlPoint(long pointX,long pointY, ControlPointType type) {
            InstanceID = Web.AbstractHeader.GenerateNewId();
            SharedPointX = pointX;
            SharedPointY = pointY;
            ControlPointType = type;
        }

        /// <summary>
        /// オブジェクトの種類を取得する.
        /// </summary>
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override Renrano.Type.ItemType ObjectType {
            get {
                return ItemType.PolygonItem;
            }
        }

        /// <summary>
        /// X座標．
        /// </summary>
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedPointX {
            get {
                return PointX;
            }
            set {
                if(!IsReadOnly) {
                    this.PointX = value;
                }
            }
        }

        /// <summary>
        /// Y座標．
        /// </summary>
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override long SharedPointY {
            get {
                return PointY;
            }
            set {
                if(!IsReadOnly) {
                    this.PointY = value;
                }
            }
        }

        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public ControlPointType ControlPointType { get => _controlPointType; set => _controlPointType = value; }

        public override AbstractData Clone(bool refreshID){
			if(refreshID){
				return new ControlPoint(SharedPointX,SharedPointY,this.ControlPointType){ID = IDManager.Instance.GetUniqueID(), InstanceID = this.InstanceID};
            }
            else{
				var test = this.ID;
            }
            
			return new ControlPoint(SharedPointX,SharedPointY,this.ControlPointType){InstanceID = this.InstanceID};
		}
        
        /// <remarks/>
        public ControlPoint() {
        }
        
        /// <remarks/>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long PointX {
            get {
                return this.pointXField;
            }
            set {
                if(!this.pointXField.Equals(value)){
					this.OnBeforePropertyChanged("PointX",this);
                    this.pointXField = value;
					this.OnAfterPropertyChanged("PointX",this);
                }
            }
        }
        
        /// <remarks/>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long PointY {
            get {
                return this.pointYField;
            }
            set {
                if(!this.pointYField.Equals(value)){
					this.OnBeforePropertyChanged("PointY",this);
                    this.pointYField = value;
					this.OnAfterPropertyChanged("PointY",this);
                }
            }
        }
    }
}
