using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Renrano.Data.Web
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
  [System.SerializableAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.example/2011")]
  [DataContract(Name = "AbstractConfig2AutoBackupConfig", Namespace = "http://schemas.example/2011")]
  
  public class AbstractConfig2AutoBackupConfig : EntityBase
  {
        
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      private string autoBackupFolderPathField;
        
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      private int autoBackupTimerField;
        
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      private int autoBackupFileCountField;
        
      [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
      private bool enableAutoBackupField;
        
      public AbstractConfig2AutoBackupConfig()
          {
          }

      [DataMember]
      public virtual string AutoBackupFolderPath
          {
          get
          {
              return this.autoBackupFolderPathField;
          }
          set
          {
              if ((this.autoBackupFolderPathField != null))
              {
                  if ((this.autoBackupFolderPathField.Equals(value) != true))
                  {
                      OnBeforePropertyChanged("AutoBackupFolderPath", this);
                      this.autoBackupFolderPathField = value;
                      OnAfterPropertyChanged("AutoBackupFolderPath", this);
                  }
              }
              else
              {
                  OnBeforePropertyChanged("AutoBackupFolderPath", this);
                  this.autoBackupFolderPathField = value;
                  OnAfterPropertyChanged("AutoBackupFolderPath", this);
                  }
          }
      }

      [DataMember]
      public virtual int AutoBackupTimer
          {
          get
          {
              return this.autoBackupTimerField;
          }
          set
          {
              if ((this.autoBackupTimerField.Equals(value) != true))
              {
                  OnBeforePropertyChanged("AutoBackupTimer", this);
                  this.autoBackupTimerField = value;
                  OnAfterPropertyChanged("AutoBackupTimer", this);
              }
          }
      }

      [DataMember]
      public virtual int AutoBackupFileCount
          {
          get
          {
              return this.autoBackupFileCountField;
          }
          set
          {
              if ((this.autoBackupFileCountField.Equals(value) != true))
              {
                  OnBeforePropertyChanged("AutoBackupFileCount", this);
                  this.autoBackupFileCountField = value;
                  OnAfterPropertyChanged("AutoBackupFileCount", this);
              }
          }
      }

      [DataMember]
      public virtual bool EnableAutoBackup
          {
          get
          {
              return this.enableAutoBackupField;
          }
          set
          {
              if ((this.enableAutoBackupField.Equals(value) != true))
              {
                  OnBeforePropertyChanged("EnableAutoBackup", this);
                  this.enableAutoBackupField = value;
                  OnAfterPropertyChanged("EnableAutoBackup", this);
              }
          }
      }
  }
}
