namespace Renrano.Data
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Renrano.Data.Interface;
    using Renrano.Utility.Extension;
    using System.Runtime.Serialization;

    /// <summary>
    /// 프로젝트 환경설정 스키마
    /// </summary>
    [Serializable()]
    [DebuggerTypeProxy(typeof(EnvironmentAccessor))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectEnvironment", Namespace="http://schemas.zaldarel.com/2011")]
    public partial class ProjectEnvironment : Entity, ISettingModelsProvider
    {
        protected BatchPrintSettings _batch_print_settings;
        protected BatchPrintData _batch_print_data;

        private ProjectEnvironmentRuleCheck ruleCheckField;

        private ProjectEnvironmentSOLDAFEN soldaFenField;

        private ProjectEnvironmentDRC dRCField;

        private ProjectEnvironmentFRC fRCField;

        private RuleCheckFilter schRuleCheckFilterField;

        private EditableBomSetting editableBomSettingField;

        private BomSetting bomSettingField;

        private CSiFormatBomSetting cSiFormatBomSettingField;

        private ExcelBomSetting excelBomSettingField;

        private ExcelDiffSetting excelDiffSettingField;

        private OnlineBomSetting onlineBomSettingField;

        private VariationSetting variationSettingField;

        private MemoLayerSetting memoLayerSettingField;

        private string defaultFramePathField;

        private Renrano.Utility.Collection.RaiseEventList<string> placedComponentInstanceIDsField;

        private PCBDirection pCBDirectionField;

        private SCHNetSetting sCHNetSettingField;

        private ProjectDesignSetting projectDesignSettingField;

        private Ccm2Setting ccm2SettingField;

        private ConditionalAttributeUpdateSetting conditionalAttributeUpdateSettingField;

        private DisplayAttributeSetting displayAttributeSettingField;

        /// <summary>
        /// Model Data를 key 값으로 가져오고, Lazy 인스턴스 생성
        /// </summary>
        public T SafetyGetModel<T>(SettingModelKey key) where T : class, ISettingModel, new()
        {
            var buffer_setting = SettingModels.At(key) as T;
            if (buffer_setting == null)
            {
                buffer_setting = new T();
                SettingModels[key] = buffer_setting;
            }

            return buffer_setting;
        }

        public void SetModel<T>(T model) where T : class, ISettingModel
        {
            SettingModels[model.GetSettingModelKey()] = model;
        }

        public static ProjectEnvironment GetDefaultSetting(Web.Environment.ElementsType type = Web.Environment.ElementsType.Project)
        {
            var buffer_default = Web.Environment.CreateDefault(type);
            if (buffer_default != null && buffer_default.Elements.Count > 0)
            {
                var buffer = new ProjectEnvironment();
                Web.Environment.SetValue(buffer, buffer_default);
                return buffer;
            }
            return GetSystemSetting(type);
        }

        public static ProjectEnvironment GetSystemSetting(Web.Environment.ElementsType type = Web.Environment.ElementsType.Project)
        {
            var buffer = new ProjectEnvironment
            {
                DefaultFramePath = "https://local.example/frames/4f3c6a6ca405360a6cd8f709.prt"
            };

            buffer.ProjectDesignSetting.SetDefaultSetting();
            buffer.SOLDAFEN.SetDefaultSetting();
            buffer.DRC.SetDefaultSetting();
            buffer.FRC.SetDefaultSetting();
            buffer.OnlineBomSetting.SetDefaultSetting();
            buffer.EditableBomSetting.SetDefaultSetting(true);
            buffer.BomSetting.SetDefaultSetting(true);
            buffer.CSiFormatBomSetting.SetDefaultSetting(true);
            buffer.Ccm2Setting.SetDefaultSetting();
            buffer.ConditionalAttributeUpdateSetting.SetDefaultSetting();
            buffer.DisplayAttributeSetting.SetDefaultSetting(false);

            var buffer_setting = new BatchPrintSetting()
            {
                Name = "Board Manufacturing"
            };
            buffer_setting.Items.Add(new GerberPrintSetting());
            buffer_setting.Items.Add(new NCDrillPrintSetting());
            buffer_setting.Items.Add(new NCDrillChartPrintSetting());
            buffer_setting.Items.Add(new GerberExportPrintSetting());
            buffer.BatchPrintSettings.Setting.Add(buffer_setting);

            // Project.Data에는 hard dependency를 걸면 안되므로(Renrano.Data <- Project.Data <- VState <- 구 ItemDialog에서 순환 참조),
            // 시스템이 가지고 있어야 할 기본 Mapping 설정을 ProjectEnvironment에서 따로 생성해주도록 함
            buffer.SafetyGetModel<Force.BatchSetting>(SettingModelKey.SettingModelBatchSetting);
            buffer.SafetyGetModel<RevisionHistorySettingModel>(SettingModelKey.SettingModelRevisionHistory);
            buffer.SafetyGetModel<BoardInfoSettingModel>(SettingModelKey.SettingModelBoardInfo);
            buffer.SafetyGetModel<KeywordAttributeMappingSettingModel>(SettingModelKey.SettingModelKeywordAttributeMapping);
            return buffer;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual BatchPrintSettings BatchPrintSettings
        {
            get { return _batch_print_settings ?? (_batch_print_settings = new BatchPrintSettings()); }
            set
            {
                if (ReferenceEquals(value, this._batch_print_settings)) return;
                this.OnBeforePropertyChanged("BatchPrintSettings", this);
                this._batch_print_settings = value;
                this.OnAfterPropertyChanged("BatchPrintSettings", this);
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual BatchPrintData BatchPrintData
        {
            get { return _batch_print_data ?? (_batch_print_data = new BatchPrintData()); }
            set
            {
                if (ReferenceEquals(value, this._batch_print_data)) return;
                this.OnBeforePropertyChanged("BatchPrintData", this);
                this._batch_print_data = value;
                this.OnAfterPropertyChanged("BatchPrintData", this);
            }
        }

        public void Convert(Web.ProjectNode.ProjectEnvironment_Model origin_model)
        {
            ModelConverter.Convert(origin_model, this);
        }

        private static class ModelConverter
        {
            public static void Convert(Web.ProjectNode.ProjectEnvironment_Model origin_model, ProjectEnvironment target)
            {
                if (Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(Web.ProjectNode.ProjectEnvironment_Model.Value8, origin_model))
                {
                    // EditableBomSetting과 BomSetting은 동일한 클래스를 상속받은 하위 클래스이기 때문에 BomSetting 설정을 EditableBomSetting으로 옮긴다.
                    var editable_bom = target.EditableBomSetting;
                    var bom = target.BomSetting;
                    editable_bom.Import(bom);
                }

                if (Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(Web.ProjectNode.ProjectEnvironment_Model.Value11, origin_model))
                {
                    target.FRC.SetDefaultSetting(); // FRC가 없는 경우 셋팅
                }

                if (Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(Web.ProjectNode.ProjectEnvironment_Model.Value13, origin_model))
                {
                    target.ConditionalAttributeUpdateSetting.SetDefaultSetting();
                    target.DisplayAttributeSetting.Import(target.EditableBomSetting);
                }

                target.ProjectDesignSetting.Convert(origin_model);
                target.EditableBomSetting.Convert(origin_model, Renrano.Type.EditType.Project);
                target.BomSetting.Convert(origin_model, Renrano.Type.EditType.Project);
                target.OnlineBomSetting.Convert(origin_model, Renrano.Type.EditType.Project);
                target.BatchPrintSettings.Convert(origin_model);
            }
        }

        public ProjectEnvironment()
        {
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProjectEnvironmentRuleCheck RuleCheck
        {
            get
            {
                if ((this.ruleCheckField == null))
                {
                    this.ruleCheckField = new ProjectEnvironmentRuleCheck();
                    this.OnAfterPropertyChanged("ruleCheckField", this);
                }
                return this.ruleCheckField;
            }
            set
            {
                if ((this.ruleCheckField == null) || (this.ruleCheckField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("RuleCheck", this);
                    this.ruleCheckField = value;
                    this.OnAfterPropertyChanged("RuleCheck", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProjectEnvironmentSOLDAFEN SOLDAFEN
        {
            get
            {
                if ((this.soldaFenField == null))
                {
                    this.soldaFenField = new ProjectEnvironmentSOLDAFEN();
                    this.OnAfterPropertyChanged("soldaFenField", this);
                }
                return this.soldaFenField;
            }
            set
            {
                if ((this.soldaFenField == null) || (this.soldaFenField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("SOLDAFEN", this);
                    this.soldaFenField = value;
                    this.OnAfterPropertyChanged("SOLDAFEN", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProjectEnvironmentDRC DRC
        {
            get
            {
                if ((this.dRCField == null))
                {
                    this.dRCField = new ProjectEnvironmentDRC();
                    this.OnAfterPropertyChanged("dRCField", this);
                }
                return this.dRCField;
            }
            set
            {
                if ((this.dRCField == null) || (this.dRCField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("DRC", this);
                    this.dRCField = value;
                    this.OnAfterPropertyChanged("DRC", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProjectEnvironmentFRC FRC
        {
            get
            {
                if ((this.fRCField == null))
                {
                    this.fRCField = new ProjectEnvironmentFRC();
                    this.OnAfterPropertyChanged("fRCField", this);
                }
                return this.fRCField;
            }
            set
            {
                if ((this.fRCField == null) || (this.fRCField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("FRC", this);
                    this.fRCField = value;
                    this.OnAfterPropertyChanged("FRC", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RuleCheckFilter SchRuleCheckFilter
        {
            get
            {
                if ((this.schRuleCheckFilterField == null))
                {
                    this.schRuleCheckFilterField = new RuleCheckFilter();
                    this.OnAfterPropertyChanged("schRuleCheckFilterField", this);
                }
                return this.schRuleCheckFilterField;
            }
            set
            {
                if ((this.schRuleCheckFilterField == null) || (this.schRuleCheckFilterField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("SchRuleCheckFilter", this);
                    this.schRuleCheckFilterField = value;
                    this.OnAfterPropertyChanged("SchRuleCheckFilter", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public EditableBomSetting EditableBomSetting
        {
            get
            {
                if ((this.editableBomSettingField == null))
                {
                    this.editableBomSettingField = new EditableBomSetting();
                    this.OnAfterPropertyChanged("editableBomSettingField", this);
                }
                return this.editableBomSettingField;
            }
            set
            {
                if ((this.editableBomSettingField == null) || (this.editableBomSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("EditableBomSetting", this);
                    this.editableBomSettingField = value;
                    this.OnAfterPropertyChanged("EditableBomSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public BomSetting BomSetting
        {
            get
            {
                if ((this.bomSettingField == null))
                {
                    this.bomSettingField = new BomSetting();
                    this.OnAfterPropertyChanged("bomSettingField", this);
                }
                return this.bomSettingField;
            }
            set
            {
                if ((this.bomSettingField == null) || (this.bomSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("BomSetting", this);
                    this.bomSettingField = value;
                    this.OnAfterPropertyChanged("BomSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CSiFormatBomSetting CSiFormatBomSetting
        {
            get
            {
                if ((this.cSiFormatBomSettingField == null))
                {
                    this.cSiFormatBomSettingField = new CSiFormatBomSetting();
                    this.OnAfterPropertyChanged("cSiFormatBomSettingField", this);
                }
                return this.cSiFormatBomSettingField;
            }
            set
            {
                if ((this.cSiFormatBomSettingField == null) || (this.cSiFormatBomSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("CSiFormatBomSetting", this);
                    this.cSiFormatBomSettingField = value;
                    this.OnAfterPropertyChanged("CSiFormatBomSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExcelBomSetting ExcelBomSetting
        {
            get
            {
                if ((this.excelBomSettingField == null))
                {
                    this.excelBomSettingField = new ExcelBomSetting();
                    this.OnAfterPropertyChanged("excelBomSettingField", this);
                }
                return this.excelBomSettingField;
            }
            set
            {
                if ((this.excelBomSettingField == null) || (this.excelBomSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("ExcelBomSetting", this);
                    this.excelBomSettingField = value;
                    this.OnAfterPropertyChanged("ExcelBomSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ExcelDiffSetting ExcelDiffSetting
        {
            get
            {
                if ((this.excelDiffSettingField == null))
                {
                    this.excelDiffSettingField = new ExcelDiffSetting();
                    this.OnAfterPropertyChanged("excelDiffSettingField", this);
                }
                return this.excelDiffSettingField;
            }
            set
            {
                if ((this.excelDiffSettingField == null) || (this.excelDiffSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("ExcelDiffSetting", this);
                    this.excelDiffSettingField = value;
                    this.OnAfterPropertyChanged("ExcelDiffSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OnlineBomSetting OnlineBomSetting
        {
            get
            {
                if ((this.onlineBomSettingField == null))
                {
                    this.onlineBomSettingField = new OnlineBomSetting();
                    this.OnAfterPropertyChanged("onlineBomSettingField", this);
                }
                return this.onlineBomSettingField;
            }
            set
            {
                if ((this.onlineBomSettingField == null) || (this.onlineBomSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("OnlineBomSetting", this);
                    this.onlineBomSettingField = value;
                    this.OnAfterPropertyChanged("OnlineBomSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public VariationSetting VariationSetting
        {
            get
            {
                if ((this.variationSettingField == null))
                {
                    this.variationSettingField = new VariationSetting();
                    this.OnAfterPropertyChanged("variationSettingField", this);
                }
                return this.variationSettingField;
            }
            set
            {
                if ((this.variationSettingField == null) || (this.variationSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("VariationSetting", this);
                    this.variationSettingField = value;
                    this.OnAfterPropertyChanged("VariationSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MemoLayerSetting MemoLayerSetting
        {
            get
            {
                if ((this.memoLayerSettingField == null))
                {
                    this.memoLayerSettingField = new MemoLayerSetting();
                    this.OnAfterPropertyChanged("memoLayerSettingField", this);
                }
                return this.memoLayerSettingField;
            }
            set
            {
                if ((this.memoLayerSettingField == null) || (this.memoLayerSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("MemoLayerSetting", this);
                    this.memoLayerSettingField = value;
                    this.OnAfterPropertyChanged("MemoLayerSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultFramePath
        {
            get
            {
                return this.defaultFramePathField;
            }
            set
            {
                if ((this.defaultFramePathField == null) || (this.defaultFramePathField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("DefaultFramePath", this);
                    this.defaultFramePathField = value;
                    this.OnAfterPropertyChanged("DefaultFramePath", this);
                }
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PlacedComponentInstanceIDs")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<string> PlacedComponentInstanceIDs
        {
            get
            {
                if (((object)this.placedComponentInstanceIDsField == null))
                {
                    this.placedComponentInstanceIDsField = new Renrano.Utility.Collection.RaiseEventList<string>();
                    this.OnAfterPropertyChanged("placedComponentInstanceIDsField", this);
                }
                return this.placedComponentInstanceIDsField;
            }
            set
            {
                if (((object)this.placedComponentInstanceIDsField == null) || (((object)this.placedComponentInstanceIDsField).Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("PlacedComponentInstanceIDs", this);
                    this.placedComponentInstanceIDsField = value;
                    this.OnAfterPropertyChanged("PlacedComponentInstanceIDs", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PCBDirection PCBDirection
        {
            get
            {
                if ((this.pCBDirectionField == null))
                {
                    this.pCBDirectionField = new PCBDirection();
                    this.OnAfterPropertyChanged("pCBDirectionField", this);
                }
                return this.pCBDirectionField;
            }
            set
            {
                if ((this.pCBDirectionField == null) || (this.pCBDirectionField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("PCBDirection", this);
                    this.pCBDirectionField = value;
                    this.OnAfterPropertyChanged("PCBDirection", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCHNetSetting SCHNetSetting
        {
            get
            {
                if ((this.sCHNetSettingField == null))
                {
                    this.sCHNetSettingField = new SCHNetSetting();
                    this.OnAfterPropertyChanged("sCHNetSettingField", this);
                }
                return this.sCHNetSettingField;
            }
            set
            {
                if ((this.sCHNetSettingField == null) || (this.sCHNetSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("SCHNetSetting", this);
                    this.sCHNetSettingField = value;
                    this.OnAfterPropertyChanged("SCHNetSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ProjectDesignSetting ProjectDesignSetting
        {
            get
            {
                if ((this.projectDesignSettingField == null))
                {
                    this.projectDesignSettingField = new ProjectDesignSetting();
                    this.OnAfterPropertyChanged("projectDesignSettingField", this);
                }
                return this.projectDesignSettingField;
            }
            set
            {
                if ((this.projectDesignSettingField == null) || (this.projectDesignSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("ProjectDesignSetting", this);
                    this.projectDesignSettingField = value;
                    this.OnAfterPropertyChanged("ProjectDesignSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ccm2Setting Ccm2Setting
        {
            get
            {
                if ((this.ccm2SettingField == null))
                {
                    this.ccm2SettingField = new Ccm2Setting();
                    this.OnAfterPropertyChanged("ccm2SettingField", this);
                }
                return this.ccm2SettingField;
            }
            set
            {
                if ((this.ccm2SettingField == null) || (this.ccm2SettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("Ccm2Setting", this);
                    this.ccm2SettingField = value;
                    this.OnAfterPropertyChanged("Ccm2Setting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ConditionalAttributeUpdateSetting ConditionalAttributeUpdateSetting
        {
            get
            {
                if ((this.conditionalAttributeUpdateSettingField == null))
                {
                    this.conditionalAttributeUpdateSettingField = new ConditionalAttributeUpdateSetting();
                    this.OnAfterPropertyChanged("conditionalAttributeUpdateSettingField", this);
                }
                return this.conditionalAttributeUpdateSettingField;
            }
            set
            {
                if ((this.conditionalAttributeUpdateSettingField == null) || (this.conditionalAttributeUpdateSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("ConditionalAttributeUpdateSetting", this);
                    this.conditionalAttributeUpdateSettingField = value;
                    this.OnAfterPropertyChanged("ConditionalAttributeUpdateSetting", this);
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DisplayAttributeSetting DisplayAttributeSetting
        {
            get
            {
                if ((this.displayAttributeSettingField == null))
                {
                    this.displayAttributeSettingField = new DisplayAttributeSetting();
                    this.OnAfterPropertyChanged("displayAttributeSettingField", this);
                }
                return this.displayAttributeSettingField;
            }
            set
            {
                if ((this.displayAttributeSettingField == null) || (this.displayAttributeSettingField.Equals(value) == false))
                {
                    this.OnBeforePropertyChanged("DisplayAttributeSetting", this);
                    this.displayAttributeSettingField = value;
                    this.OnAfterPropertyChanged("DisplayAttributeSetting", this);
                }
            }
        }

        /// <summary>
        /// 역직렬화 시작 시 룰 체크 활성화 상태와 SettingModels를 초기화하는 이벤트 핸들러
        /// </summary>
        [OnDeserializing]
        void OnDeserializingSetup(StreamingContext _)
        {
            RuleCheck.EnableSOLDAFEN = true;
            RuleCheck.EnableDRC = true;
            RuleCheck.EnableFRC = true;
            SettingModels = new Dictionary<SettingModelKey, ISettingModel>();
        }

        #region HOTFIX - SettingModels

        [XmlIgnore, IgnoreDataMember]
        public ISettingModel BatchSettingV2
        {
            get => SettingModels.At(SettingModelKey.SettingModelBatchSetting);
            set => SettingModels[SettingModelKey.SettingModelBatchSetting] = value;
        }

        [XmlIgnore, IgnoreDataMember]
        public ISettingModel RevisionHistory
        {
            get => SettingModels.At(SettingModelKey.SettingModelRevisionHistory);
            set => SettingModels[SettingModelKey.SettingModelRevisionHistory] = value;
        }

        [XmlIgnore, IgnoreDataMember]
        public ISettingModel BoardInfo
        {
            get => SettingModels.At(SettingModelKey.SettingModelBoardInfo);
            set => SettingModels[SettingModelKey.SettingModelBoardInfo] = value;
        }

        [XmlIgnore, IgnoreDataMember]
        public ISettingModel KeywordAttributeMapping
        {
            get => SettingModels.At(SettingModelKey.SettingModelKeywordAttributeMapping);
            set => SettingModels[SettingModelKey.SettingModelKeywordAttributeMapping] = value;
        }

        #endregion

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            // 과거에 Renrano.Data 에서 BatchSetting 생성시 HARD DEPENDENCY 로 인해 ProjectEnvironment 생성시 다시 생성하도록 한다.
            this.SafetyGetModel<Force.BatchSetting>(SettingModelKey.SettingModelBatchSetting);

            this.SafetyGetModel<RevisionHistorySettingModel>(SettingModelKey.SettingModelRevisionHistory);
            this.SafetyGetModel<BoardInfoSettingModel>(SettingModelKey.SettingModelBoardInfo);
            this.SafetyGetModel<KeywordAttributeMappingSettingModel>(SettingModelKey.SettingModelKeywordAttributeMapping);
        }
    }
}
