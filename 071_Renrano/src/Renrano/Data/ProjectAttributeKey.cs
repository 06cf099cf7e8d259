using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Linq;

namespace Renrano.Data
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name = "ProjectAttributeValue", Namespace = "http://schemas.vendor.example/2011")] public class ProjectAttributeValue : Entity {
    
        private string valueTypeField;

        private ProjectAttributeValueBody valueField;
        public static ProjectAttributeValue ToProjectStringValue(string value)
        {
            return new ProjectAttributeValue()
            {
                ValueType = "string" ,
                Value = { StringValue = value } 
            };
        }
        public static ProjectAttributeValue ToProjectBoolValue(bool value)
        {
            return new ProjectAttributeValue()
            {
                ValueType = "bool",
                Value = { BooleanValue = value }
            };
        }

        public object GetValue()
        {
            if ( "string" == this.ValueType )
                return Value.StringValue;
            if ( "bool" == this.ValueType )
                return Value.BooleanValue;

            return null;
        }

        public override string ToString() 
        {
            if ( "string" == this.ValueType ) 
                return Value.StringValue;
            else if ( "bool" == this.ValueType) return Value.BooleanValue.ToString();

            return string.Empty;
        }

    [DataMember] public string ValueType
    {
        get {
            return this.valueTypeField;
        }
        set {
            if ( this.valueTypeField == null || !(this.valueTypeField.Equals( value ))) {
                OnBeforePropertyChanged( "ValueType" , this);
                this.valueTypeField = value;
                OnAfterPropertyChanged("ValueType", this);            
            }
        }
    }

    [DataMember] public ProjectAttributeValueBody Value {
        get {
            if ((this.valueField == null) ) {
                this.valueField = new ProjectAttributeValueBody();
                OnAfterPropertyChanged("valueField", this);
            }
            return this.valueField;
        }
        set {
            if ( this.valueField == null || !this.valueField.Equals(value) ) {
                OnBeforePropertyChanged("Value", this);
                this.valueField = value;
                OnAfterPropertyChanged("Value", this);            
            }
        }
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[DataContractAttribute(Name = "ProjectAttribute", Namespace = "http://schemas.vendor.example/2011")] public class ProjectAttribute : Entity {
    
    private string keyField;
    
    private ProjectAttributeValue valueField;
    
    public static ProjectAttribute ToProjectAttribute(ProjectAttributeKey key, ProjectAttributeValue value)
    {
        return new ProjectAttribute()
        {
            Key = key.ToString(),
            Value = value
        };
    }

    public ProjectAttributeKey ToEnumKey()
    {
        return ToEnumKey(this.Key);
    }

    public static ProjectAttributeKey ToEnumKey(string key)
    {
        ProjectAttributeKey rcode;

        if (Enum.TryParse(key, out rcode))
        {
            // データ未定義
            if (Enum.IsDefined(typeof(ProjectAttributeKey), rcode) == false)
                return ProjectAttributeKey.ProjectAttributeInvalid;
        }
        else return ProjectAttributeKey.ProjectAttributeInvalid;

        return rcode;
    }

    /// <summary>
    /// プロジェクト属生および、シートに登録するアイテム属性名称を取得する時に使用する
    /// </summary>
    public string ToAttributeName()
    {
        return ToAttributeName(this.ToEnumKey());
    }

    /// <summary>
    /// プロジェクト属生および、シートに登録するアイテム属性名称を取得する時に使用する
    /// </summary>
    public static string ToAttributeName(ProjectAttributeKey key)
    {
        switch (key)
        {
            case ProjectAttributeKey.ProjectAttributeUnitName:
                return LM.GetResource("ユニット名");
            case ProjectAttributeKey.ProjectAttributeSchematicDesignNo:
                return LM.GetResource("図番");
            case ProjectAttributeKey.ProjectAttributeDesigner:
                return LM.GetResource("設計者");
            case ProjectAttributeKey.ProjectAttributeCbm2ManufactureName:
                return LM.GetResource("メーカー名");
            case ProjectAttributeKey.ProjectAttributeCbm2PartNumber:
                return LM.GetResource("型式");
            case ProjectAttributeKey.ProjectAttributeCbm2ItemCode:
                return LM.GetResource("品目コード");
            default:
                return key.ToString();
        }
    }

    [DataMember] public string Key {
        get {
            return this.keyField;
        }
        set {
            if ( this.keyField == null || !( this.keyField.Equals(value) ) ) {
                OnBeforePropertyChanged("Key" , this);
                this.keyField = value;
                OnAfterPropertyChanged("Key", this);            
            }
        }
    }
    
    [DataMember] public ProjectAttributeValue Value {
        get {
            if ((this.valueField == null))
            {
                this.valueField = new ProjectAttributeValue();
                OnAfterPropertyChanged("valueField", this);
            }
            return this.valueField;
        }
        set {
            if ( this.valueField == null || !( this.valueField.Equals(value) ) ) {
                OnBeforePropertyChanged("Value" , this);
                this.valueField = value;
                OnAfterPropertyChanged("Value", this);
            }
        }
    }

    public enum ProjectAttributeKey
    {
        ProjectAttributeUnitName,
        ProjectAttributeSchematicDesignNo,
        ProjectAttributeDesigner,
        ProjectAttributeCbm2ManufactureName,
        ProjectAttributeCbm2PartNumber,
        ProjectAttributeCbm2ItemCode,
        ProjectAttributeInvalid,
        // Named by 089's BOM upload (the BOM's category and version it keeps in the project); nothing reads them back.
        CbmOutputBomCategoryName,
        CbmOutputBomVersion,
    }
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[DataContractAttribute(Name = "ProjectAttributesEnvironment", Namespace = "http://schemas.vendor.example/2011")] public class ProjectAttributesEnvironment : Entity {

    private Dictionary<string, ProjectAttribute> _to_attribute_dictionary;

    private Utility.Collection.RaiseEventList<ProjectAttribute> attributeField;

    private bool isCountNoMountPartsField;


    /// <summary>
    /// プロジェクト属性の初期設定
    /// </summary>
    public void SetDefaultSetting()
    {
    }

    /// <summary>
    /// プロジェクト属性を全てクリアする
    /// </summary>
    public void ClearProjectAttributes()
    {
        this._to_attribute_dictionary = null;

        this.Attribute.Clear();
    }

    public void ClearProjectAttributes(IEnumerable<ProjectAttribute.ProjectAttributeKey> keys)
    {
        this._to_attribute_dictionary = null;

        var ignore_keys = new HashSet<string>(keys.Select(a=> a.ToString()));
        this.Attribute = new Utility.Collection.RaiseEventList<ProjectAttribute>(this.Attribute.Where(a=>!ignore_keys.Contains(a.Key)));
    }

    public ProjectAttribute GetProjectAttribute(ProjectAttribute.ProjectAttributeKey key)
    {
        this._create_attribute_dictionary();

        return this._to_attribute_dictionary.At(key.ToString());
    }

    protected override void EntityBaseInitialized()
    {
        this.SetDefaultSetting();

        base.EntityBaseInitialized();
    }

    private void _create_attribute_dictionary()
    {
        if (this._to_attribute_dictionary == null)
        {
            this._to_attribute_dictionary = this.Attribute.GroupBy(a => a.Key).ToDictionary(a=> a.Key,a=> a.Last());
        }
    }

    [System.Xml.Serialization.XmlElementAttribute("Attribute")]
    [DataMember] public Utility.Collection.RaiseEventList<ProjectAttribute> Attribute {
        get {
            if ((this.attributeField == null) ) {
                this.attributeField = new Utility.Collection.RaiseEventList<ProjectAttribute>();
                OnAfterPropertyChanged("attributeField", this);
            }
            this._to_attribute_dictionary = null;
            return this.attributeField;
        }
        set {
            if ( this.attributeField == null || !( this.attributeField.Equals(value) ) ) {
                OnBeforePropertyChanged("Attribute" , this);
                this._to_attribute_dictionary = null;
                this.attributeField = value;
                OnAfterPropertyChanged("Attribute", this);            
            }
        }
    }
    
    [DataMember] public bool IsCountNoMountParts {
        get {
            return this.isCountNoMountPartsField;
        }
        set {
            if ( false == ( this.isCountNoMountPartsField.Equals(value) ) ) {
                OnBeforePropertyChanged("IsCountNoMountParts" , this);
                this.isCountNoMountPartsField = value;
                OnAfterPropertyChanged("IsCountNoMountParts", this);            
            }
        }
    }
}
}
