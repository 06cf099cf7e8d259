using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data.Web
{
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/2011", IsNullable=false)]
    [DataContract(Name = "AbstractConfig2", Namespace = "http://schemas.example/2011")]
    
    public class AbstractConfig2 : EntityBase
      {
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private AbstractConfig2AutoBackupConfig autoBackupConfigField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private AbstractConfig2DrawSettingConfig drawSettingConfigField;
      
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            private AbstractConfig2ColorPaletteConfig colorPaletteConfigField;
      
      public AbstractConfig2()
        {
        }

      [DataMember]
      public virtual AbstractConfig2AutoBackupConfig AutoBackupConfig
        {
        get
          {
          if ((this.autoBackupConfigField == null))
            {
            this.autoBackupConfigField = new AbstractConfig2AutoBackupConfig();
            OnAfterPropertyChanged("autoBackupConfigField", this);
            }
            return this.autoBackupConfigField;
          }
        set
          {
          if ((this.autoBackupConfigField != null))
            {
            if ((this.autoBackupConfigField.Equals(value) != true))
              {
              OnBeforePropertyChanged("AutoBackupConfig", this);
              this.autoBackupConfigField = value;
              OnAfterPropertyChanged("AutoBackupConfig", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("AutoBackupConfig", this);
            this.autoBackupConfigField = value;
            OnAfterPropertyChanged("AutoBackupConfig", this);
            }
          }
        }

      [DataMember]
      public virtual AbstractConfig2DrawSettingConfig DrawSettingConfig
        {
        get
          {
          if ((this.drawSettingConfigField == null))
            {
            this.drawSettingConfigField = new AbstractConfig2DrawSettingConfig();
            OnAfterPropertyChanged("drawSettingConfigField", this);
            }
            return this.drawSettingConfigField;
          }
        set
          {
          if ((this.drawSettingConfigField != null))
            {
            if ((this.drawSettingConfigField.Equals(value) != true))
              {
              OnBeforePropertyChanged("DrawSettingConfig", this);
              this.drawSettingConfigField = value;
              OnAfterPropertyChanged("DrawSettingConfig", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("DrawSettingConfig", this);
            this.drawSettingConfigField = value;
            OnAfterPropertyChanged("DrawSettingConfig", this);
            }
          }
        }

      [DataMember]
      public virtual AbstractConfig2ColorPaletteConfig ColorPaletteConfig
        {
        get
          {
          if ((this.colorPaletteConfigField == null))
            {
            this.colorPaletteConfigField = new AbstractConfig2ColorPaletteConfig();
            OnAfterPropertyChanged("colorPaletteConfigField", this);
            }
            return this.colorPaletteConfigField;
          }
        set
          {
          if ((this.colorPaletteConfigField != null))
            {
            if ((this.colorPaletteConfigField.Equals(value) != true))
              {
              OnBeforePropertyChanged("ColorPaletteConfig", this);
              this.colorPaletteConfigField = value;
              OnAfterPropertyChanged("ColorPaletteConfig", this);
              }
            }
          else
            {
            OnBeforePropertyChanged("ColorPaletteConfig", this);
            this.colorPaletteConfigField = value;
            OnAfterPropertyChanged("ColorPaletteConfig", this);
            }
          }
        }
      }
}
