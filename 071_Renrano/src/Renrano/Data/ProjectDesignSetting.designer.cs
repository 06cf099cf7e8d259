namespace Renrano.Data{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// There are no comments for ProjectDesignSetting in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ProjectDesignSetting", Namespace="http://schemas.example/2011")]
    public class ProjectDesignSetting : Entity {
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisibleSpiceAttributes
        {
            get
            {
                return this.visibleSpiceAttributesField;
            }
            set
            {
                if ((this.visibleSpiceAttributesField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("VisibleSpiceAttributes", this);
                    this.visibleSpiceAttributesField = value;
                    this.OnAfterPropertyChanged("VisibleSpiceAttributes", this);
                }
            }
        }

        private bool visibleSpiceAttributesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisibleNetColorSch
        {
            get
            {
                return this.visibleNetColorSchField;
            }
            set
            {
                if ((this.visibleNetColorSchField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("VisibleNetColorSch", this);
                    this.visibleNetColorSchField = value;
                    this.OnAfterPropertyChanged("VisibleNetColorSch", this);
                }
            }
        }

        private bool visibleNetColorSchField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisibleBoldForDirectionNet
        {
            get
            {
                return this.visibleBoldForDirectionNetField;
            }
            set
            {
                if ((this.visibleBoldForDirectionNetField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("VisibleBoldForDirectionNet", this);
                    this.visibleBoldForDirectionNetField = value;
                    this.OnAfterPropertyChanged("VisibleBoldForDirectionNet", this);
                }
            }
        }

        private bool visibleBoldForDirectionNetField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long BoldDirectedNetThickness
        {
            get
            {
                return this.boldDirectedNetThicknessField;
            }
            set
            {
                if ((this.boldDirectedNetThicknessField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("BoldDirectedNetThickness", this);
                    this.boldDirectedNetThicknessField = value;
                    this.OnAfterPropertyChanged("BoldDirectedNetThickness", this);
                }
            }
        }

        private long boldDirectedNetThicknessField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisibleBalloonOnDirectedComponent
        {
            get
            {
                return this.visibleBalloonOnDirectedComponentField;
            }
            set
            {
                if ((this.visibleBalloonOnDirectedComponentField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("VisibleBalloonOnDirectedComponent", this);
                    this.visibleBalloonOnDirectedComponentField = value;
                    this.OnAfterPropertyChanged("VisibleBalloonOnDirectedComponent", this);
                }
            }
        }

        private bool visibleBalloonOnDirectedComponentField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisibleNoMountMark
        {
            get
            {
                return this.visibleNoMountMarkField;
            }
            set
            {
                if ((this.visibleNoMountMarkField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("VisibleNoMountMark", this);
                    this.visibleNoMountMarkField = value;
                    this.OnAfterPropertyChanged("VisibleNoMountMark", this);
                }
            }
        }

        private bool visibleNoMountMarkField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VisibleVariationMark
        {
            get
            {
                return this.visibleVariationMarkField;
            }
            set
            {
                if ((this.visibleVariationMarkField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("VisibleVariationMark", this);
                    this.visibleVariationMarkField = value;
                    this.OnAfterPropertyChanged("VisibleVariationMark", this);
                }
            }
        }

        private bool visibleVariationMarkField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractMarkSetting NoMountMarkSetting
        {
            get
            {
                if ((this.noMountMarkSettingField == null))
                {
                    this.noMountMarkSettingField = new AbstractMarkSetting();
                    this.OnAfterPropertyChanged("noMountMarkSettingField", this);
                }
                return this.noMountMarkSettingField;
            }
            set
            {
                if (((this.noMountMarkSettingField == null) 
                            || (this.noMountMarkSettingField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("NoMountMarkSetting", this);
                    this.noMountMarkSettingField = value;
                    this.OnAfterPropertyChanged("NoMountMarkSetting", this);
                }
            }
        }

        private AbstractMarkSetting noMountMarkSettingField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractMarkSetting VariationMarkSetting
        {
            get
            {
                if ((this.variationMarkSettingField == null))
                {
                    this.variationMarkSettingField = new AbstractMarkSetting();
                    this.OnAfterPropertyChanged("variationMarkSettingField", this);
                }
                return this.variationMarkSettingField;
            }
            set
            {
                if (((this.variationMarkSettingField == null) 
                            || (this.variationMarkSettingField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("VariationMarkSetting", this);
                    this.variationMarkSettingField = value;
                    this.OnAfterPropertyChanged("VariationMarkSetting", this);
                }
            }
        }

        private AbstractMarkSetting variationMarkSettingField;

        /// <summary>
        /// デフォルト値を再設定する
        /// </summary>
        public void SetDefaultSetting()
        {
            VisibleSpiceAttributes = true;
            VisibleNetColorSch = true;
            VisibleBoldForDirectionNet = true;
            BoldDirectedNetThickness = 400000000L;
            VisibleBalloonOnDirectedComponent = true;
            VisibleNoMountMark = true;

            VisibleVariationMark = true;
            NoMountMarkSetting.SetDefaultNoMountSetting();
            VariationMarkSetting.SetDefaultVariationSetting();
        }

        public void Convert(Web.ProjectNode.ProjectEnvironment_Model from_ver)
        {
            VersionConverter.Convert(from_ver, this);
        }

        /// <remarks/>
        public ProjectDesignSetting()
        {
            this.visibleNetColorSchField = true;
            this.visibleBoldForDirectionNetField = true;
            this.boldDirectedNetThicknessField = 400000000L;
            this.visibleBalloonOnDirectedComponentField = true;
            this.visibleNoMountMarkField = true;
            this.visibleVariationMarkField = true;
        }

        private static class VersionConverter
        {
            public static void Convert(Web.ProjectNode.ProjectEnvironment_Model from_ver, ProjectDesignSetting target)
            {
                if (Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(Web.ProjectNode.ProjectEnvironment_Model.Value13, from_ver))
                {
                    ConvertToValue13(target);
                }
            }

            private static void ConvertToValue13(ProjectDesignSetting target)
            {
                ProjectEnvironment defaultSetting = ProjectEnvironment.GetDefaultSetting(Web.Environment.ElementsType.Schematic);
                target.VisibleNetColorSch = defaultSetting.ProjectDesignSetting.VisibleNetColorSch;
                target.VisibleBoldForDirectionNet = defaultSetting.ProjectDesignSetting.VisibleBoldForDirectionNet;
                target.BoldDirectedNetThickness = defaultSetting.ProjectDesignSetting.BoldDirectedNetThickness;
                target.VisibleBalloonOnDirectedComponent = defaultSetting.ProjectDesignSetting.VisibleBalloonOnDirectedComponent;
                target.VisibleNoMountMark = defaultSetting.ProjectDesignSetting.VisibleNoMountMark;

                target.VisibleVariationMark = defaultSetting.ProjectDesignSetting.VisibleVariationMark;
                target.NoMountMarkSetting.SetDefaultNoMountSetting();
                target.VariationMarkSetting.SetDefaultVariationSetting();
            }
        }
    }
}

namespace Renrano.Data{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// There are no comments for AbstractMarkSetting in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AbstractMarkSetting", Namespace="http://schemas.example/2011")]
    public class AbstractMarkSetting : Entity {
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public FrameMarkSetting FrameMarkSetting
        {
            get
            {
                if ((this.frameMarkSettingField == null))
                {
                    this.frameMarkSettingField = new FrameMarkSetting();
                    this.OnAfterPropertyChanged("frameMarkSettingField", this);
                }
                return this.frameMarkSettingField;
            }
            set
            {
                if (((this.frameMarkSettingField == null) 
                            || (this.frameMarkSettingField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("FrameMarkSetting", this);
                    this.frameMarkSettingField = value;
                    this.OnAfterPropertyChanged("FrameMarkSetting", this);
                }
            }
        }

        private FrameMarkSetting frameMarkSettingField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CrossMarkSetting CrossMarkSetting
        {
            get
            {
                if ((this.crossMarkSettingField == null))
                {
                    this.crossMarkSettingField = new CrossMarkSetting();
                    this.OnAfterPropertyChanged("crossMarkSettingField", this);
                }
                return this.crossMarkSettingField;
            }
            set
            {
                if (((this.crossMarkSettingField == null) 
                            || (this.crossMarkSettingField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("CrossMarkSetting", this);
                    this.crossMarkSettingField = value;
                    this.OnAfterPropertyChanged("CrossMarkSetting", this);
                }
            }
        }

        private CrossMarkSetting crossMarkSettingField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TextMarkSetting TextMarkSetting
        {
            get
            {
                if ((this.textMarkSettingField == null))
                {
                    this.textMarkSettingField = new TextMarkSetting();
                    this.OnAfterPropertyChanged("textMarkSettingField", this);
                }
                return this.textMarkSettingField;
            }
            set
            {
                if (((this.textMarkSettingField == null) 
                            || (this.textMarkSettingField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("TextMarkSetting", this);
                    this.textMarkSettingField = value;
                    this.OnAfterPropertyChanged("TextMarkSetting", this);
                }
            }
        }

        private TextMarkSetting textMarkSettingField;

        public void SetDefaultNoMountSetting() {
            FrameMarkSetting.SetDefaultNoMountSetting();
            CrossMarkSetting.SetDefaultNoMountSetting();
            TextMarkSetting.SetDefaultNoMountSetting();
        }

        public void SetDefaultVariationSetting()
        {
            FrameMarkSetting.SetDefaultVariationSetting();
            CrossMarkSetting.SetDefaultVariationSetting();
            TextMarkSetting.SetDefaultVariationSetting();
        }
    }
}

namespace Renrano.Data{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using Renrano.Utility.Extension;
    
    /// <summary>
    /// There are no comments for FrameMarkSetting in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FrameMarkSetting", Namespace="http://schemas.example/2011")]
    public class FrameMarkSetting : Entity {
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this.isActiveField;
            }
            set
            {
                if ((this.isActiveField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsActive", this);
                    this.isActiveField = value;
                    this.OnAfterPropertyChanged("IsActive", this);
                }
            }
        }

        private bool isActiveField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long LineWidth
        {
            get
            {
                return this.lineWidthField;
            }
            set
            {
                if ((this.lineWidthField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineWidth", this);
                    this.lineWidthField = value;
                    this.OnAfterPropertyChanged("LineWidth", this);
                }
            }
        }

        private long lineWidthField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint LineColor
        {
            get
            {
                return this.lineColorField;
            }
            set
            {
                if ((this.lineColorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineColor", this);
                    this.lineColorField = value;
                    this.OnAfterPropertyChanged("LineColor", this);
                }
            }
        }

        private uint lineColorField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LineType
        {
            get
            {
                return this.lineTypeField;
            }
            set
            {
                if (((this.lineTypeField == null) 
                            || (this.lineTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("LineType", this);
                    this.lineTypeField = value;
                    this.OnAfterPropertyChanged("LineType", this);
                }
            }
        }

        private string lineTypeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint FilledColor
        {
            get
            {
                return this.filledColorField;
            }
            set
            {
                if ((this.filledColorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("FilledColor", this);
                    this.filledColorField = value;
                    this.OnAfterPropertyChanged("FilledColor", this);
                }
            }
        }

        private uint filledColorField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FilledType
        {
            get
            {
                return this.filledTypeField;
            }
            set
            {
                if (((this.filledTypeField == null) 
                            || (this.filledTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("FilledType", this);
                    this.filledTypeField = value;
                    this.OnAfterPropertyChanged("FilledType", this);
                }
            }
        }

        private string filledTypeField;

        public void SetDefaultNoMountSetting()
        {
            IsActive = true;
            LineWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3);
            LineColor = 4293132415U;
            LineType = Renrano.Type.LineType.Solid.ToString();
            FilledColor = 4294425051U;
            FilledType = Renrano.Type.FilledType.DiagCross.ToString();
        }

        public void SetDefaultVariationSetting()
        {
            IsActive = true;
            LineWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3);
            LineColor = 4293952000U;
            LineType = Renrano.Type.LineType.Solid.ToString();
            FilledColor = 4294622720U;
            FilledType = Renrano.Type.FilledType.DiagCross.ToString();
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void AfterXmlDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            if (LineType.IsEmpty())
            {
                LineType = Renrano.Type.LineType.Solid.ToString();
            }
            if (FilledType.IsEmpty())
            {
                FilledType = Renrano.Type.FilledType.DiagCross.ToString();
            }
        }

        /// <remarks/>
        public FrameMarkSetting()
        {
            this.lineColorField = 4293132415U;
            this.lineTypeField = "Solid";
            this.filledColorField = 4294425051U;
            this.filledTypeField = "DiagCross";
        }
    }
}

namespace Renrano.Data{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// There are no comments for CrossMarkSetting in the schema.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/2011")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="CrossMarkSetting", Namespace="http://schemas.example/2011")]
    public class CrossMarkSetting : Entity {
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this.isActiveField;
            }
            set
            {
                if ((this.isActiveField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("IsActive", this);
                    this.isActiveField = value;
                    this.OnAfterPropertyChanged("IsActive", this);
                }
            }
        }

        private bool isActiveField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long LineWidth
        {
            get
            {
                return this.lineWidthField;
            }
            set
            {
                if ((this.lineWidthField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineWidth", this);
                    this.lineWidthField = value;
                    this.OnAfterPropertyChanged("LineWidth", this);
                }
            }
        }

        private long lineWidthField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint LineColor
        {
            get
            {
                return this.lineColorField;
            }
            set
            {
                if ((this.lineColorField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("LineColor", this);
                    this.lineColorField = value;
                    this.OnAfterPropertyChanged("LineColor", this);
                }
            }
        }

        private uint lineColorField;

        public void SetDefaultNoMountSetting()
        {
            IsActive = false;
            LineWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3);
            LineColor = 4293132415U;
        }

        public void SetDefaultVariationSetting()
        {
            IsActive = false;
            LineWidth = Renrano.Utility.Converter.UnitConverterD.Mm2Du(0.3);
            LineColor = 4293952000U;
        }

        /// <remarks/>
        public CrossMarkSetting()
        {
            this.lineColorField = 4293132415U;
        }
    }
}
