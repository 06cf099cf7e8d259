using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Drawing;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// 画像クラスです。
    /// </summary>
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "Image", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [ProtoContract]
    public partial class Image : AbstractLayerData
    {
        private IntPtr _cachedHBitmap = IntPtr.Zero;
        private IntPtr _cachedHBitmapGray = IntPtr.Zero;
        private IntPtr _cachedHBitmapMono = IntPtr.Zero;
        private string nameField;

        private long widthField;

        private long heightField;

        private long angleField;

        private long pointXField;

        private long pointYField;

        private byte[] hexBinaryField;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public Image()
        {
        }

        /// <summary>
        /// Nameを取得または設定します。
        /// </summary>
        [DataMember]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if ((this.nameField != null))
                {
                    if (this.nameField.Equals(value))
                    {
                        return;
                    }
                }

                this.OnBeforePropertyChanged("Name", this);
                this.nameField = value;
                this.OnAfterPropertyChanged("Name", this);
            }
        }

        /// <summary>
        /// Widthを取得または設定します。
        /// </summary>
        [DataMember]
        public long Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                if (this.widthField.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Width", this);
                this.widthField = value;
                this.OnAfterPropertyChanged("Width", this);
            }
        }

        /// <summary>
        /// Heightを取得または設定します。
        /// </summary>
        [DataMember]
        public long Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                if (this.heightField.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Height", this);
                this.heightField = value;
                this.OnAfterPropertyChanged("Height", this);
            }
        }

        /// <summary>
        /// Angleを取得または設定します。
        /// </summary>
        [DataMember]
        public long Angle
        {
            get
            {
                return this.angleField;
            }
            set
            {
                if (this.angleField.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("Angle", this);
                this.angleField = value;
                this.OnAfterPropertyChanged("Angle", this);
            }
        }

        /// <summary>
        /// PointXを取得または設定します。
        /// </summary>
        [DataMember]
        public long PointX
        {
            get
            {
                return this.pointXField;
            }
            set
            {
                if (this.pointXField.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("PointX", this);
                this.pointXField = value;
                this.OnAfterPropertyChanged("PointX", this);
            }
        }

        /// <summary>
        /// PointYを取得または設定します。
        /// </summary>
        [DataMember]
        public long PointY
        {
            get
            {
                return this.pointYField;
            }
            set
            {
                if (this.pointYField.Equals(value))
                {
                    return;
                }

                this.OnBeforePropertyChanged("PointY", this);
                this.pointYField = value;
                this.OnAfterPropertyChanged("PointY", this);
            }
        }

        /// <summary>
        /// HexBinaryを取得または設定します。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, DataType = "hexBinary")]
        [DataMember]
        public byte[] HexBinary
        {
            get
            {
                return this.hexBinaryField;
            }
            set
            {
                if ((this.hexBinaryField != null))
                {
                    if (this.hexBinaryField.Equals(value))
                    {
                        return;
                    }
                }

                this.OnBeforePropertyChanged("HexBinary", this);
                this.hexBinaryField = value;
                this.OnAfterPropertyChanged("HexBinary", this);
            }
        }
    }
}
