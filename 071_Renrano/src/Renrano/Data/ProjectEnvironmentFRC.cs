using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

namespace Renrano.Data {
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[DataContractAttribute(Name = "ProjectEnvironmentFRC", Namespace = "http://schemas.vendor.example/2011")] public class ProjectEnvironmentFRC : Entity {
    
    private Data.FRCSetting useLocalLibraryField;
    
    private Data.FRCSetting useAlertLibraryField;
    
    private Data.FRCSetting useShareLibraryField;

    private Data.FRCSetting useUnApprovedLibraryField;
    
    public void SetDefaultSetting()
    {
        this.UseLocalLibrary.IsEnabled = true;
        this.UseLocalLibrary.ErrorType = Renrano.Type.ErrorType.Error.ToString();
        this.UseAlertLibrary.IsEnabled = true;
        this.UseAlertLibrary.ErrorType = Renrano.Type.ErrorType.Error.ToString();
        this.UseShareLibrary.IsEnabled = true;
        this.UseShareLibrary.ErrorType = Renrano.Type.ErrorType.Error.ToString();
        this.UseUnApprovedLibrary.IsEnabled = true;
        this.UseUnApprovedLibrary.ErrorType = Renrano.Type.ErrorType.Error.ToString();
    }

    public Data.FRCSetting GetFRCSetting(Type.FRCCheckType type)
    {
        switch(type.ToBitType())
        {
            case Type.FRCCheckType.BitType.UseLocalLibrary:
                return this.UseLocalLibrary;
            case Type.FRCCheckType.BitType.UseAlertLibrary:
                return this.UseAlertLibrary;
            case Type.FRCCheckType.BitType.UseShareLibrary:
                return this.UseShareLibrary;
            case Type.FRCCheckType.BitType.UseUnApprovedLibrary:
                return this.UseUnApprovedLibrary;
            default:
                return null;
        }
    }

    public Type.ErrorType GetErrorType(Type.FRCCheckType type)
    {
        var setting = this.GetFRCSetting(type);

        if(setting != null)
            return Type.ErrorType.Dictionary[setting.ErrorType];

        return null;
    }

    public void SetErrorType(Type.FRCCheckType type,Type.ErrorType error_type)
    {
        var setting = this.GetFRCSetting(type);

        if(setting != null)
            setting.ErrorType = error_type.ToString();
    }

    [DataMember] public FRCSetting UseLocalLibrary {
        get {
            if ((this.useLocalLibraryField == null)) {
                this.useLocalLibraryField = new FRCSetting();
                OnAfterPropertyChanged("useLocalLibraryField", this);
            }
            return this.useLocalLibraryField;
        }
        set {
            if ( this.useLocalLibraryField == null || !( this.useLocalLibraryField.Equals(value) ) ) {
                OnBeforePropertyChanged("UseLocalLibrary" , this);
                this.useLocalLibraryField = value;
                OnAfterPropertyChanged("UseLocalLibrary", this);            
            }
        }
    }
    
    [DataMember] public FRCSetting UseAlertLibrary {
        get {
            if ((this.useAlertLibraryField == null)) {
                this.useAlertLibraryField = new FRCSetting();
                OnAfterPropertyChanged("useAlertLibraryField", this);
            }
            return this.useAlertLibraryField;
        }
        set {
            if ( this.useAlertLibraryField == null || !( this.useAlertLibraryField.Equals(value) ) ) {
                OnBeforePropertyChanged("UseAlertLibrary" , this);
                this.useAlertLibraryField = value;
                OnAfterPropertyChanged("UseAlertLibrary", this);            
            }
        }
    }
    
    [DataMember] public FRCSetting UseShareLibrary {
        get {
            if ((this.useShareLibraryField == null)) {
                this.useShareLibraryField = new FRCSetting();
                OnAfterPropertyChanged("useShareLibraryField", this);
            }
            return this.useShareLibraryField;
        }
        set {
            if ( this.useShareLibraryField == null || !( this.useShareLibraryField.Equals(value) ) ) {
                OnBeforePropertyChanged("UseShareLibrary" , this);
                this.useShareLibraryField = value;
                OnAfterPropertyChanged("UseShareLibrary", this);            
            }
        }
    }

    [DataMember] public FRCSetting UseUnApprovedLibrary {
        get {
            if ((this.useUnApprovedLibraryField == null)) {
                this.useUnApprovedLibraryField = new FRCSetting();
                OnAfterPropertyChanged("useUnApprovedLibraryField", this);
            }
            return this.useUnApprovedLibraryField;
        }
        set {
            if ( this.useUnApprovedLibraryField == null || !( this.useUnApprovedLibraryField.Equals(value) ) ) {
                OnBeforePropertyChanged("UseUnApprovedLibrary" , this);
                this.useUnApprovedLibraryField = value;
                OnAfterPropertyChanged("UseUnApprovedLibrary", this);            
            }
        }
    }
}
}
