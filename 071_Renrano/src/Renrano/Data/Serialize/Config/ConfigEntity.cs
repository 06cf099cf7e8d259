  using System;
  using System.IO;
  using System.Windows;
  using System.Xml;
  using System.Xml.Serialization;
  using System.Windows.Controls;
  using System.Collections.ObjectModel;
  using System.Runtime.Serialization;
  using System.ComponentModel;

  namespace Renrano.Data.Serialize.Config
  {
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigClonableEntity))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupport))]
      [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
      [System.SerializableAttribute()]
      [System.Runtime.Serialization.DataContractAttribute(Name="ConfigEntity", Namespace="http://schema.configstore.example/2011")]
      [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.configstore.example/2011", IsNullable=true)]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShortCutKeyData))]
      [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.configstore.example/2011")]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriorityItem))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriorityGroup))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupport))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoBackUpSettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeTextConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultEnvironmentsSettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShortCutKeyConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrawPrioritySettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBDrawPrioritySettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicDrawPrioritySettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PanelStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceBlockStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolidStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(FootPrintStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PinStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicFrameStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupport))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaperSizeInfo))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolBarLocation))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuBase))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuSeparator))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuItem))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuDynamicItem))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(MenuHeader))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(Menu))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupport))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicFrameWizardConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolBarStateConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupportUnSerializableMenu))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PopupMenuConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(TitleMenuConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupportSerializableMenu))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolBarMenuConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(RibbonMenuConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupport))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrintDialogConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBSnapRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBGridRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(GridRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(Range))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcResultPanelActionConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnitTypeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SMDSettingsBaseB))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSymbolCalcSettingsConfigDetail_GA))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SMDEnvironmentBaseA))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SMDSettingsBaseA))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSymbolCalcSettingsConfigDetail))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(TerminalTypeClass))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupport))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSymbolPTHSettingsConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSymbolSMDSettingsConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSymbolCalcSettingsConfig))]

      [KnownType(typeof(ConfigClonableEntity))]
      [KnownType(typeof(ConfigSupport))]
      [KnownType(typeof(ShortCutKeyData))]
      [KnownType(typeof(PriorityItem))]
      [KnownType(typeof(PriorityGroup))]
      [KnownType(typeof(ConfigSupport))]
      [KnownType(typeof(AutoBackUpSettingConfig))]
      [KnownType(typeof(AttributeTextConfig))]
      [KnownType(typeof(DefaultEnvironmentsSettingConfig))]
      [KnownType(typeof(ShortCutKeyConfig))]
      [KnownType(typeof(DrawPrioritySettingConfig))]
      [KnownType(typeof(PCBDrawPrioritySettingConfig))]
      [KnownType(typeof(SchematicDrawPrioritySettingConfig))]
      [KnownType(typeof(StrokeCircleConfig))]
      [KnownType(typeof(PanelStrokeCircleConfig))]
      [KnownType(typeof(DeviceBlockStrokeCircleConfig))]
      [KnownType(typeof(SolidStrokeCircleConfig))]
      [KnownType(typeof(PCBStrokeCircleConfig))]
      [KnownType(typeof(FootPrintStrokeCircleConfig))]
      [KnownType(typeof(SchematicStrokeCircleConfig))]
      [KnownType(typeof(SymbolStrokeCircleConfig))]
      [KnownType(typeof(PinStrokeCircleConfig))]
      [KnownType(typeof(SchematicFrameStrokeCircleConfig))]
      [KnownType(typeof(ConfigSupport))]
      [KnownType(typeof(PaperSizeInfo))]
      [KnownType(typeof(ToolBarLocation))]
      [KnownType(typeof(MenuBase))]
      [KnownType(typeof(MenuSeparator))]
      [KnownType(typeof(MenuItem))]
      [KnownType(typeof(MenuDynamicItem))]
      [KnownType(typeof(MenuHeader))]
      [KnownType(typeof(Menu))]
      [KnownType(typeof(ConfigSupport))]
      [KnownType(typeof(TestConfig))]
      [KnownType(typeof(SchematicFrameWizardConfig))]
      [KnownType(typeof(ToolBarStateConfig))]
      [KnownType(typeof(ConfigSupportUnSerializableMenu))]
      [KnownType(typeof(PopupMenuConfig))]
      [KnownType(typeof(TitleMenuConfig))]
      [KnownType(typeof(ConfigSupportSerializableMenu))]
      [KnownType(typeof(ToolBarMenuConfig))]
      [KnownType(typeof(RibbonMenuConfig))]
      [KnownType(typeof(ConfigSupport))]
      [KnownType(typeof(PrintDialogConfig))]
      [KnownType(typeof(AbstractRangeConfig))]
      [KnownType(typeof(PCBSnapRangeConfig))]
      [KnownType(typeof(PCBGridRangeConfig))]
      [KnownType(typeof(SnapRangeConfig))]
      [KnownType(typeof(GridRangeConfig))]
      [KnownType(typeof(Range))]
      [KnownType(typeof(RcResultPanelActionConfig))]
      [KnownType(typeof(UnitTypeConfig))]
      [KnownType(typeof(SMDSettingsBaseB))]
      [KnownType(typeof(DataSymbolCalcSettingsConfigDetail_GA))]
      [KnownType(typeof(SMDEnvironmentBaseA))]
      [KnownType(typeof(SMDSettingsBaseA))]
      [KnownType(typeof(DataSymbolCalcSettingsConfigDetail))]
      [KnownType(typeof(TerminalTypeClass))]
      [KnownType(typeof(ConfigSupport))]
      [KnownType(typeof(DataSymbolPTHSettingsConfig))]
      [KnownType(typeof(DataSymbolSMDSettingsConfig))]
      [KnownType(typeof(DataSymbolCalcSettingsConfig))]
      public class ConfigEntity : EntityBase, INotifyPropertyChanged
      {

          #region 事件

          public event PropertyChangedEventHandler PropertyChanged;

          protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
          {
              if (this.PropertyChanged != null)
              {
                  this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
              }
          }

          protected void OnPropertyChanged(string propertyName)
          {
              this.OnAfterPropertyChanged(propertyName, this);
          }

          #endregion
      }



      [DataContract(Name = "ConfigClonableEntity", Namespace = "http://schema.configstore.example/2011")]
      public class ConfigClonableEntity : ConfigEntity
      {
          private ConfigEntity anyEntityField;

          private ObservableCollection<ConfigEntity> anyEntitiesField;

          public ConfigClonableEntity()
          {
          }

          [DataMember]
          public virtual ConfigEntity AnyEntity
          {
              get
              {
                  return this.anyEntityField;
              }
              set
              {
                  if (this.anyEntityField == null || !this.anyEntityField.Equals(value))
                  {

                      OnBeforePropertyChanged("AnyEntity", this);
                      this.anyEntityField = value;
                      OnAfterPropertyChanged("AnyEntity", this);
                  }
              }
          }

          [DataMember]
          public virtual ObservableCollection<ConfigEntity> AnyEntities
          {
              get
              {
                  if (this.anyEntitiesField == null)
                  {
                      this.anyEntitiesField = new ObservableCollection<ConfigEntity>();
                      OnAfterPropertyChanged("anyEntitiesField", this);
                  }
                  return this.anyEntitiesField;
              }
              set
              {
                  if (this.anyEntitiesField == null || !this.anyEntitiesField.Equals(value))
                  {

                      OnBeforePropertyChanged("AnyEntities", this);
                      this.anyEntitiesField = value;
                      OnAfterPropertyChanged("AnyEntities", this);
                  }
              }
          }
      }

      [System.Xml.Serialization.XmlIncludeAttribute(typeof(AutoBackUpSettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(AttributeTextConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DefaultEnvironmentsSettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ShortCutKeyConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DrawPrioritySettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBDrawPrioritySettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicDrawPrioritySettingConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(StrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PanelStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceBlockStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SolidStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(FootPrintStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PinStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicFrameStrokeCircleConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(TestConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicFrameWizardConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolBarStateConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupportUnSerializableMenu))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PopupMenuConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(TitleMenuConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfigSupportSerializableMenu))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(ToolBarMenuConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(RibbonMenuConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrintDialogConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBSnapRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBGridRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(SnapRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(GridRangeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(Range))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(RcResultPanelActionConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(UnitTypeConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSymbolPTHSettingsConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSymbolSMDSettingsConfig))]
      [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataSymbolCalcSettingsConfig))]

      [DataContract(Name = "ConfigSuport", Namespace = "http://schema.configstore.example/2011")]
      [KnownType(typeof(AutoBackUpSettingConfig))]
      [KnownType(typeof(AttributeTextConfig))]
      [KnownType(typeof(DefaultEnvironmentsSettingConfig))]
      [KnownType(typeof(ShortCutKeyConfig))]
      [KnownType(typeof(DrawPrioritySettingConfig))]
      [KnownType(typeof(PCBDrawPrioritySettingConfig))]
      [KnownType(typeof(SchematicDrawPrioritySettingConfig))]
      [KnownType(typeof(StrokeCircleConfig))]
      [KnownType(typeof(PanelStrokeCircleConfig))]
      [KnownType(typeof(DeviceBlockStrokeCircleConfig))]
      [KnownType(typeof(SolidStrokeCircleConfig))]
      [KnownType(typeof(PCBStrokeCircleConfig))]
      [KnownType(typeof(FootPrintStrokeCircleConfig))]
      [KnownType(typeof(SchematicStrokeCircleConfig))]
      [KnownType(typeof(SymbolStrokeCircleConfig))]
      [KnownType(typeof(PinStrokeCircleConfig))]
      [KnownType(typeof(SchematicFrameStrokeCircleConfig))]
      [KnownType(typeof(TestConfig))]
      [KnownType(typeof(SchematicFrameWizardConfig))]
      [KnownType(typeof(ToolBarStateConfig))]
      [KnownType(typeof(ConfigSupportUnSerializableMenu))]
      [KnownType(typeof(PopupMenuConfig))]
      [KnownType(typeof(TitleMenuConfig))]
      [KnownType(typeof(ConfigSupportSerializableMenu))]
      [KnownType(typeof(ToolBarMenuConfig))]
      [KnownType(typeof(RibbonMenuConfig))]
      [KnownType(typeof(PrintDialogConfig))]
      [KnownType(typeof(AbstractRangeConfig))]
      [KnownType(typeof(PCBSnapRangeConfig))]
      [KnownType(typeof(PCBGridRangeConfig))]
      [KnownType(typeof(SnapRangeConfig))]
      [KnownType(typeof(GridRangeConfig))]
      [KnownType(typeof(Range))]
      [KnownType(typeof(RcResultPanelActionConfig))]
      [KnownType(typeof(UnitTypeConfig))]
      [KnownType(typeof(DataSymbolPTHSettingsConfig))]
      [KnownType(typeof(DataSymbolSMDSettingsConfig))]
      [KnownType(typeof(DataSymbolCalcSettingsConfig))]
      public class ConfigSupport : ConfigEntity
      {

          protected ConfigSupport()
              : base()
          {
          }

          protected ConfigSupport(String name)
              : base()
          {
          }

          public virtual void BeforeSerialize()
          {
          }

          public virtual void AfterSerialize()
          {
          }

          // 読み込んだあと、設定する値
          public virtual void AfterDeserialize()
          {
          }

          public ConfigSupport DeepClone()
          {
              try
              {
                  this.BeforeSerialize();
                  var serializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(ConfigSupport));
                  using (var mem = new MemoryStream())
                  {
                      serializer.Serialize(this, mem);
                      mem.Seek(0, System.IO.SeekOrigin.Begin);
                      var output = serializer.Deserialize(mem) as ConfigSupport;
                      output?.AfterDeserialize();
                      return output;
                  }
              }
              catch (Exception ex)
              {
                  throw;
              }
          }

          public string DoSerialize()
          {
              try
              {
                  this.BeforeSerialize();
                  var serializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(ConfigSupport));
                  using (var mem = new MemoryStream())
                  {
                      serializer.Serialize(this, mem);
                      var serializeText = System.Text.Encoding.UTF8.GetString(mem.ToArray());
                      return serializeText;
                  }
              }
              catch (Exception ex)
              {
                  throw;
              }
          }

          public ConfigSupport DoDeserialize(System.IO.Stream io)
          {
              try
              {
                  var serializer = Renrano.Utility.IO.XmlDataContractSerializer.Create(typeof(ConfigSupport));
                  var obj = serializer.Deserialize(io) as ConfigSupport;
                  obj?.AfterDeserialize();
                  return obj;
              }
              catch (Exception ex)
              {
                  throw;
              }
          }

          private string tagField;

          [DataMember]
          public virtual string Tag
          {
              get
              {
                  return this.tagField;
              }
              set
              {
                  if ((this.tagField == null || !this.tagField.Equals(value)))
                  {
                      OnBeforePropertyChanged("Tag", this);
                      this.tagField = value;
                      OnAfterPropertyChanged("Tag", this);
                  }
              }
          }
      }


      [System.Runtime.Serialization.DataContractAttribute(Name = "ShortCutKeyData", Namespace = "http://schema.configstore.example/2011")]
      public class ShortCutKeyData : ConfigEntity
      {
          private string keyField;

          private ObservableCollection<string> commandsField;

          public ShortCutKeyData()
          {
          }

          [DataMember]
          public virtual string Key
          {
              get
              {
                  return this.keyField;
              }
              set
              {
                  if (this.keyField == null || !this.keyField.Equals(value))
                  {
                      OnBeforePropertyChanged("Key", this);
                      this.keyField = value;
                      OnAfterPropertyChanged("Key", this);
                  }
              }
          }

          [DataMember]
          public virtual ObservableCollection<string> Commands
          {
              get
              {
                  if (this.commandsField == null)
                  {
                      this.commandsField = new ObservableCollection<string>();
                      OnAfterPropertyChanged("commandsField", this);
                  }
                  return this.commandsField;
              }
              set
              {
                  if (this.commandsField == null || !this.commandsField.Equals(value))
                  {
                      OnBeforePropertyChanged("Commands", this);
                      this.commandsField = value;
                      OnAfterPropertyChanged("Commands", this);
                  }
              }
          }

          public ShortCutKeyData(string key, params string[] commands)
          {
              this.Key = key;

              foreach (var command in commands)
              {
                  this.Commands.Add(command);
              }
          }
      }
  }
