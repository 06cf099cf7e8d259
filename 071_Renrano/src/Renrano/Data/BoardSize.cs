namespace Renrano.Data {
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Data.QID;
    using Renrano.Utility;


    /// <summary>
    /// 基板の寸法を表わす．
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Namespace = "http://schemas.vendor.example/2011",Name="BoardSize")]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class BoardSize : SerializableObject {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long heightField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long widthField;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long depthField;

        /// <summary>
        /// 部品のコピーを生成する．
        /// </summary>
        /// <paramref name="board_size">コピー元</paramref>
        /// <returns>生成した新しい部品</returns>
        public BoardSize(BoardSize board_size) {
            Height = board_size.Height;
            Depth = board_size.Depth;
            Width = board_size.Width;
        }

        /// <summary>
        /// 部品のデータを外から渡して，新しい部品を生成する．
        /// </summary>
        /// <param name="height">基板の高さ</param> 
        /// <param name="depth">基板の厚さ</param> 
        /// <param name="width">基板の幅</param> 
        /// <returns>生成した新しい部品</returns>
        public BoardSize(long height, long depth, long width) {
            Height = height;
            Depth = depth;
            Width = width;
        }

        /// <remarks/>
        public BoardSize() {
        }
        
        /// <remarks/>
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long Height {
            get {
                return this.heightField;
            }
            set {
                if(!this.heightField.Equals(value)){
					this.OnBeforePropertyChanged("Height",this);
                    this.heightField = value;
					this.OnAfterPropertyChanged("Height",this);
                }
            }
        }
        
        /// <remarks/>
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long Width {
            get {
                return this.widthField;
            }
            set {
                if(!this.widthField.Equals(value)){
					this.OnBeforePropertyChanged("Width",this);
                    this.widthField = value;
					this.OnAfterPropertyChanged("Width",this);
                }
            }
        }
        
        /// <remarks/>
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long Depth {
            get {
                return this.depthField;
            }
            set {
                if(!this.depthField.Equals(value)){
					this.OnBeforePropertyChanged("Depth",this);
                    this.depthField = value;
					this.OnAfterPropertyChanged("Depth",this);
                }
            }
        }
    }
}
