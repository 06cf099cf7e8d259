using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using MessagePack;
using ProtoBuf;
using Renrano.Data.Interface;
using static Renrano.Data.Web.Environment;
using static Renrano.Data.Web.ProjectNode;
using Renrano.Utility.Collection;
using Renrano.Data.Collection;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Text;

namespace Renrano.Data.PCB

{
    /// <summary>
    /// 部品座標データコンバート設定
    /// </summary>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.pcbtool.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbtool.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "PartCoordinateSetting", Namespace = "http://schemas.pcbtool.example/2011/pcb")]
    [ProtoContract()]
    public class PartCoordinateSetting : SerializableObject, IEnvironmentableObject
    {

        private static PartCoordinateSettingAttributeHeader[] _default_attributes = new PartCoordinateSettingAttributeHeader[]{
            new(){AttributeName = DefinitionedAttribute.Reference.ViewName},
            new(){AttributeName = DefinitionedAttribute.PlacementX.ViewName},
            new(){AttributeName = DefinitionedAttribute.PlacementY.ViewName},
            new(){AttributeName = DefinitionedAttribute.PlacementAngle.ViewName},
            new(){AttributeName = DefinitionedAttribute.PlacementSide.ViewName},
            new(){AttributeName = DefinitionedAttribute.ComponentFileName.ViewName},
        };
        
        private string unitField;
        
        private string partCoordinateTypeField;
        
        private bool isOutputMountPointField;
        
        private long offsetXField;
        
        private long offsetYField;
        
        private string flipTypeField;
        
        private string formatField;

        private RaiseEventList<PartCoordinateSettingAttributeHeader> attributeHeaderField;
        
        private bool isSplitWithMountTypeField;

        private bool ignorePartUnOutputedOnBomField;

        /// <summary>
        /// 編集モデルバージョンを変換します。
        /// </summary>
        /// <param name="from_ver"></param>
        /// <param name="type">当該データが、特定の用途に合うように、強制的に調整する際に指定します。</param>
        public void Convert(PanelFileIdentifier_Model from_ver, EditType type)
        {
            PartCoordinateSettingConverter.Convert(from_ver, type, this);
        }

        public void Convert(PCBFileIdentifier_Model from_ver, EditType type)
        {
            PartCoordinateSettingConverter.Convert(from_ver, type, this);
        }

        void IEnvironmentableObject.AfterReadEnvironment(string model, object? root)
        {
            PartCoordinateSettingConverter.Convert(Models.Parse(model), this);
        }

        public void SetDefaultSetting()
        {
            Unit = UnitType.mm.ToString();
            PartCoordinateType = Renrano.Type.PartCoordinateType.PadsCenter.ToString();
            IsOutputMountPoint = false;
            FlipType = FlipViewType.None.ToString();
            Format = FileType.Text.ToString();
            AttributeHeader.Clear();
            AttributeHeader.AddRange(CreateDefaultAttributes());
        }

        public bool GetFlipX() 
            => (FlipType ??= FlipViewType.None.ToString()).ToFlipViewType().EqualsAny(FlipViewType.FlipX, FlipViewType.FlipXY);
        
        public bool GetFlipY() 
            => (FlipType ??= FlipViewType.None.ToString()).ToFlipViewType().EqualsAny(FlipViewType.FlipY, FlipViewType.FlipXY);

        public string GetFileExtension() => Format == FileType.CSV.ToString() ? ExtensionType.csv.ToBitType().ToString() : ExtensionType.txt.ToBitType().ToString();

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context) => FillDefaultAttributes();
        private void FillDefaultAttributes()
        {
            if (!AttributeHeader.Any())
                AttributeHeader.AddRange(CreateDefaultAttributes());
        }

        private static PartCoordinateSettingAttributeHeader[] CreateDefaultAttributes()
            => _default_attributes.Select(a => new PartCoordinateSettingAttributeHeader(){AttributeName = a.AttributeName}).ToArray();

        public PartCoordinateSetting()
        {
            this.isOutputMountPointField = false;
            this.formatField = ".txt";
            this.isSplitWithMountTypeField = false;
            this.ignorePartUnOutputedOnBomField = false;
        }
        
        [DataMember]
        public string Unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                if ((this.unitField != null))
                {
                    if ((this.unitField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Unit", this);
                        this.unitField = value;
                        this.OnAfterPropertyChanged("Unit", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Unit", this);
                    this.unitField = value;
                    this.OnAfterPropertyChanged("Unit", this);
                }
            }
        }
        
        [DataMember]
        public string PartCoordinateType
        {
            get
            {
                return this.partCoordinateTypeField;
            }
            set
            {
                if ((this.partCoordinateTypeField != null))
                {
                    if ((this.partCoordinateTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("PartCoordinateType", this);
                        this.partCoordinateTypeField = value;
                        this.OnAfterPropertyChanged("PartCoordinateType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("PartCoordinateType", this);
                    this.partCoordinateTypeField = value;
                    this.OnAfterPropertyChanged("PartCoordinateType", this);
                }
            }
        }
        
        [DataMember]
        public bool IsOutputMountPoint
        {
            get
            {
                return this.isOutputMountPointField;
            }
            set
            {
                if ((this.isOutputMountPointField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsOutputMountPoint", this);
                    this.isOutputMountPointField = value;
                    this.OnAfterPropertyChanged("IsOutputMountPoint", this);
                }
            }
        }
        
        [DataMember]
        public long OffsetX
        {
            get
            {
                return this.offsetXField;
            }
            set
            {
                if ((this.offsetXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("OffsetX", this);
                    this.offsetXField = value;
                    this.OnAfterPropertyChanged("OffsetX", this);
                }
            }
        }
        
        [DataMember]
        public long OffsetY
        {
            get
            {
                return this.offsetYField;
            }
            set
            {
                if ((this.offsetYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("OffsetY", this);
                    this.offsetYField = value;
                    this.OnAfterPropertyChanged("OffsetY", this);
                }
            }
        }
        
        [DataMember]
        public string FlipType
        {
            get
            {
                return this.flipTypeField;
            }
            set
            {
                if ((this.flipTypeField != null))
                {
                    if ((this.flipTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("FlipType", this);
                        this.flipTypeField = value;
                        this.OnAfterPropertyChanged("FlipType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("FlipType", this);
                    this.flipTypeField = value;
                    this.OnAfterPropertyChanged("FlipType", this);
                }
            }
        }
        
        [DataMember]
        public string Format
        {
            get
            {
                return this.formatField;
            }
            set
            {
                if ((this.formatField != null))
                {
                    if ((this.formatField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("Format", this);
                        this.formatField = value;
                        this.OnAfterPropertyChanged("Format", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("Format", this);
                    this.formatField = value;
                    this.OnAfterPropertyChanged("Format", this);
                }
            }
        }
        
        [XmlElementAttribute("AttributeHeader")]
        [DataMember]
        public RaiseEventList<PartCoordinateSettingAttributeHeader> AttributeHeader
        {
            get
            {
                if ((this.attributeHeaderField == null))
                {
                    this.attributeHeaderField = new RaiseEventList<PartCoordinateSettingAttributeHeader>();
                    this.OnAfterPropertyChanged("attributeHeaderField", this);
                }
                return this.attributeHeaderField;
            }
            set
            {
                if ((this.attributeHeaderField != null))
                {
                    if ((this.attributeHeaderField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("AttributeHeader", this);
                        this.attributeHeaderField = value;
                        this.OnAfterPropertyChanged("AttributeHeader", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("AttributeHeader", this);
                    this.attributeHeaderField = value;
                    this.OnAfterPropertyChanged("AttributeHeader", this);
                }
            }
        }
        
        [DataMember]
        public bool IsSplitWithMountType
        {
            get
            {
                return this.isSplitWithMountTypeField;
            }
            set
            {
                if ((this.isSplitWithMountTypeField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsSplitWithMountType", this);
                    this.isSplitWithMountTypeField = value;
                    this.OnAfterPropertyChanged("IsSplitWithMountType", this);
                }
            }
        }
        
        [DataMember]
        public bool IgnorePartUnOutputedOnBom
        {
            get
            {
                return this.ignorePartUnOutputedOnBomField;
            }
            set
            {
                if ((this.ignorePartUnOutputedOnBomField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IgnorePartUnOutputedOnBom", this);
                    this.ignorePartUnOutputedOnBomField = value;
                    this.OnAfterPropertyChanged("IgnorePartUnOutputedOnBom", this);
                }
            }
        }
        #region "_Convert"
        private  static class PartCoordinateSettingConverter
        {
            public static void Convert(PanelFileIdentifier_Model from_ver, EditType type, PartCoordinateSetting target)
            {
                if(Models_PanelFileIdentifier.IsConvertModel(PanelFileIdentifier_Model.Value7, from_ver))
                {
                    if(target.FlipType.IsEmpty())
                        target.FlipType = FlipViewType.None.ToString();
                    if(target.Format.IsEmpty())
                        target.Format = FileType.Text.ToString();
                }
            }
            public static void Convert(PCBFileIdentifier_Model from_ver, EditType type, PartCoordinateSetting target)
            {
                if(Models_PCBFileIdentifier.IsConvertModel(PCBFileIdentifier_Model.Value24, from_ver))
                {
                    if(target.FlipType.IsEmpty())
                        target.FlipType = FlipViewType.None.ToString();
                    if(target.Format.IsEmpty())
                        target.Format = FileType.Text.ToString();
                }
            }

            public static void Convert(Model from_ver, PartCoordinateSetting target)
            {
                if(Models.IsConvertModel(Model.Variant8, from_ver) && !target.AttributeHeader.Any())
                    target.AttributeHeader.AddRange(PartCoordinateSetting.CreateDefaultAttributes());

            }

        }
        #endregion
    }
}
