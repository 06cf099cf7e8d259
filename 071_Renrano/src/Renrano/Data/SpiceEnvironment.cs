using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Renrano.Utility.Collection;
using System.Linq;
using Renrano.Utility.Extension;
using static Renrano.Data.Web.ProjectNode;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
namespace Renrano.Data
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.cadvendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.cadvendor.example/2011", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "SpiceEnvironment", Namespace = "http://schemas.cadvendor.example/2011")]
    public class SpiceEnvironment : Entity
    {
        private RaiseEventList<SpiceSettingAttribute> attributeField;

        [System.Xml.Serialization.XmlElementAttribute("Attribute")]
        [System.Runtime.Serialization.DataMemberAttribute]
        public RaiseEventList<SpiceSettingAttribute> Attribute
        {
            get
            {
                if ((this.attributeField == null))
                {
                    this.attributeField = new RaiseEventList<SpiceSettingAttribute>();
                    OnAfterPropertyChanged("attributeField", this);
                }
                return this.attributeField;
            }
            set
            {
                if ((this.attributeField != null))
                {
                    if ((attributeField.Equals(value) != true))
                    {
                        OnBeforePropertyChanged("Attribute", this);
                        this.attributeField = value;
                        OnAfterPropertyChanged("Attribute", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("Attribute", this);
                    this.attributeField = value;
                    OnAfterPropertyChanged("Attribute", this);
                }
            }
        }

        public void SetDefaultSetting()
        {
            Attribute.AddRange(GetDefaultSetting());
        }

        public void ClearSpiceAttribute()
        {
            _ToAttributeDictionary = null;
            Attribute.Clear();
        }
        private Dictionary<string, SpiceSettingAttribute> _ToAttributeDictionary = null;

        public SpiceSettingAttribute GetSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey key)
        {
            setAttributeDictionary();
            return _ToAttributeDictionary.At(key.ToString());
        }

        public SpiceSettingAttribute GetVariableSpiceAttribute(SpiceSettingAttribute.SpiceAttributeKey key, int index)
        {
            setAttributeDictionary();
            if (SpiceSettingAttribute.IsEnumVariableAttributeKey(key))
            {
                string attr_key = "{0}_{1}".F(key.ToString(), index);
                return _ToAttributeDictionary.At(attr_key);
            }
            else
            {
                return _ToAttributeDictionary.At(key.ToString());
            }

        }

        protected override void EntityBaseInitialized()
        {
            SetDefaultSetting();
            base.EntityBaseInitialized();
        }
        private void setAttributeDictionary()
        {
            if (_ToAttributeDictionary == null)
            {
                _ToAttributeDictionary = Attribute.GroupBy(a => a.Key).ToDictionary(a => a.Key, a => a.Last());
            }
        }
        private IEnumerable<SpiceSettingAttribute> GetDefaultSetting()
        {
            yield return GetSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName, 0, "GND");
            yield return GetSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName, 1, "SG");
            yield return GetSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName, 2, "FG");
            yield return GetSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName, 3, "AGND");
            yield return GetSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName, 4, "DGND");
            yield return GetSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName, 5, "PGND");
        }

        private SpiceSettingAttribute GetSettingAttribute(SpiceSettingAttribute.SpiceAttributeKey key, int index, string value)
        {
            var ret = new SpiceSettingAttribute()
            {
                Key = "{0}_{1}".F(key.ToString(), index),
                Value = new SettingSpiceValue() { ValueType = "string", Value = new SpiceSettingValue() { StringValue = value } }
            };
            return ret;
        }
        public bool Convert(SpiceEnvironment_Model from_ver)
        {
            return SpiceEnvironmentConverter.Convert(from_ver, this);
        }

        private static class SpiceEnvironmentConverter
        {
            public static bool Convert(SpiceEnvironment_Model from_ver, SpiceEnvironment target)
            {
                if (Models_SpiceEnvironment.IsConvertModel(SpiceEnvironment_Model.Value2, from_ver))
                {
                    var toRemove = target.Attribute.Where(a => !a.Key.Contains(SpiceSettingAttribute.SpiceAttributeKey.SpiceAttributeGndSettingNetName.ToString()))
                        .ToArray();

                    //まず全消しする
                    target.ClearSpiceAttribute();

                    //動きが変わらないようデフォルトで GND のスペル違いの物を抜いた物を入れておく
                    target.Attribute.AddRange(toRemove);
                    //デフォルトのGNDを追加
                    target.Attribute.AddRange(target.GetDefaultSetting());

                    return true;
                }
                return false;
            }
        }
    }
}
