using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Renrano.Utility.Collection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using Renrano.Type;
using static System.Renrano_;

namespace Renrano.Data
{
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "ConditionalAttributeUpdateSetting", Namespace = "http://schemas.example/2011")]
    public class ConditionalAttributeUpdateSetting : Entity
    {
        private RaiseEventList<AttributeUpdateRule> rulesField;

        [XmlElementAttribute("Rules")]
        [DataMember()]
        public RaiseEventList<AttributeUpdateRule> Rules
        {
            get
            {
                if ((this.rulesField == null))
                {
                    this.rulesField = new RaiseEventList<AttributeUpdateRule>();
                    OnAfterPropertyChanged("rulesField", this);
                }

                return this.rulesField;
            }
            set
            {
                if (((this.rulesField == null)
                    || (this.rulesField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Rules", this);
                    this.rulesField = value;
                    OnAfterPropertyChanged("Rules", this);
                }
            }
        }

        public ConditionalAttributeUpdateSetting Clone()
        {
            return Clone<ConditionalAttributeUpdateSetting>() ??
                new ConditionalAttributeUpdateSetting();
        }

        public void SetDefaultSetting()
        {
            Rules.Clear();

            var rules = new List<UpdateRule>()
            {
                NoMounted(),
                BoardSideUpdateRule()
            };

            //属性更新ルールのリストはデータ数は1個固定。
            var ruleGroup = new AttributeUpdateRule(Renrano_.Message(System.LM.String._723_), rules);
            Rules.Add(ruleGroup);
        }

        //逆条件が登録されているかを調べる
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            foreach (var rule in Rules)
            {
                foreach (var update_rule in rule.UpdateRules)
                {
                    foreach (var condition in update_rule.Conditions)
                    {
                        if (condition.Attribute == Type.DefinitionedAttribute.NoMount.ToString())
                        {
                            condition.Attribute = Type.DefinitionedAttribute.ExportBom.ToString();

                            //Noのときのみ手装にする場合と同じ条件
                            condition.Value = (condition.Value == true.ToString())
                                ? false.ToString() : true.ToString();
                        }
                    }
                }
            }
        }

        UpdateRule NoMounted()
        {
            var name = Renrano_.Message(System.LM.String._626_);

            //use condition は 有効, 常に true(使用) とする
            var use_condition = true;

            var all_condition = new InputValueRule(Renrano_.Message(System.LM.String._624_));
            var conditions = new[]
            {
                new Condition(Type.DefinitionedAttribute.ExportBom.ToString(), false.ToString()),
            };

            var update_rule = new UpdateRule(name, use_condition, all_condition, conditions);

            return update_rule;
        }

        UpdateRule BoardSideUpdateRule()
        {
            var name = Renrano_.Message(System.LM.Type._149_);

            //use condition は 無効とする
            var use_condition = false;

            var new_value = new LinkedValueRule(Type.DefinitionedAttribute.PlacementSide.ViewName);
            var conditions = new Condition[]
            {

            };

            var update_rule = new UpdateRule(name, use_condition, new_value, conditions);

            return update_rule;
        }

        public void CreateTestData()
        {
            Rules.Clear();
            var rules = new List<UpdateRule>()
            {
                new UpdateRule("NoMount", true, new InputValueRule("手装"), new List<Condition>() {
                    new Condition(DefinitionedAttribute.NoMount.ViewName, true.ToString()),
                }),
                new UpdateRule("RH", true, new InputValueRule("RH"), new List<Condition>() {
                    new Condition("実装", "リード"),
                    new Condition("仕様", "テーピング/テーピング仕様"),
                }),
                new UpdateRule("PlacementSide", false, new LinkedValueRule(DefinitionedAttribute.PlacementSide.ToString()), new List<Condition>()
                {
                }),
            };
            Rules.Add(new AttributeUpdateRule("実装面", rules));
        }
    }

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "AttributeUpdateRule", Namespace = "http://schemas.example/2011")]
    public class AttributeUpdateRule : Entity
    {
        private string targetAttributeField;

        private RaiseEventList<UpdateRule> updateRulesField;

        public AttributeUpdateRule(string attribute_name, IEnumerable<UpdateRule> update_rules)
        {
            TargetAttribute = attribute_name;
            UpdateRules.AddRange(update_rules);
        }

        public AttributeUpdateRule()
        {
        }

        [DataMemberAttribute()]
        public string TargetAttribute
        {
            get
            {
                return this.targetAttributeField;
            }
            set
            {
                if (((this.targetAttributeField == null) || (this.targetAttributeField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("TargetAttribute", this);
                    this.targetAttributeField = value;
                    OnAfterPropertyChanged("TargetAttribute", this);
                }
            }
        }

        [XmlElementAttribute("UpdateRules")]
        [DataMemberAttribute()]
        public RaiseEventList<UpdateRule> UpdateRules
        {
            get
            {
                if ((this.updateRulesField == null))
                {
                    this.updateRulesField = new RaiseEventList<UpdateRule>();
                    OnAfterPropertyChanged("updateRulesField", this);
                }

                return this.updateRulesField;
            }
            set
            {
                if (((this.updateRulesField == null) 
                    || (this.updateRulesField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("UpdateRules", this);
                    this.updateRulesField = value;
                    OnAfterPropertyChanged("UpdateRules", this);
                }
            }
        }
    }

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "UpdateRule", Namespace = "http://schemas.example/2011")]
    public class UpdateRule : Entity
    {
        private string nameField;

        private bool useConditionField;

        private AbstractValueRule valueRuleField;

        private RaiseEventList<Condition> conditionsField;

        public UpdateRule(string name, bool use_condition, AbstractValueRule value_rule, IEnumerable<Condition> conditions )
        {
            Name = name;
            UseCondition = use_condition;
            ValueRule = value_rule;
            Conditions.AddRange(conditions);
        }

        public UpdateRule()
        {
        }

        public bool IsMatch(Data.Interface.ILibrary library)
        {
            foreach (var c in Conditions)
            {
                var left = library.GetAttributeByViewName(c.Attribute, true)?.Value;

                if (left != c.Value)
                {
                    return false;
                }
            }

            return true;
        }


        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                if (((this.nameField == null) || (this.nameField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    OnAfterPropertyChanged("Name", this);
                }
            }
        }

        [DataMemberAttribute()]
        public bool UseCondition
        {
            get
            {
                return this.useConditionField;
            }
            set
            {
                if ((this.useConditionField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("UseCondition", this);
                    this.useConditionField = value;
                    OnAfterPropertyChanged("UseCondition", this);
                }
            }
        }

        [DataMemberAttribute()]
        public AbstractValueRule ValueRule
        {
            get
            {
                if ((this.valueRuleField == null))
                {
                    this.valueRuleField = new AbstractValueRule();
                    OnAfterPropertyChanged("valueRuleField", this);
                }

                return this.valueRuleField;
            }
            set
            {
                if (((this.valueRuleField == null) 
                    || (this.valueRuleField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("ValueRule", this);
                    this.valueRuleField = value;
                    OnAfterPropertyChanged("ValueRule", this);
                }
            }
        }

        [XmlElementAttribute("Conditions")]
        [DataMemberAttribute()]
        public RaiseEventList<Condition> Conditions
        {
            get
            {
                if ((this.conditionsField == null))
                {
                    this.conditionsField = new RaiseEventList<Condition>();
                    OnAfterPropertyChanged("conditionsField", this);
                }

                return this.conditionsField;
            }
            set
            {
                if (((this.conditionsField == null) 
                    || (this.conditionsField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Conditions", this);
                    this.conditionsField = value;
                    OnAfterPropertyChanged("Conditions", this);
                }
            }
        }
    }

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlIncludeAttribute(typeof(InputValueRule))]
    [KnownTypeAttribute(typeof(InputValueRule))]
    [XmlIncludeAttribute(typeof(LinkedValueRule))]
    [KnownTypeAttribute(typeof(LinkedValueRule))]
    [XmlTypeAttribute(Namespace = "http://schemas.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "AbstractValueRule", Namespace = "http://schemas.example/2011")]
    public class AbstractValueRule : Entity
    {
        public virtual string GetNewValue(Data.Interface.ILibrary library)
        {
            return string.Empty;
        }
    }

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "InputValueRule", Namespace = "http://schemas.example/2011")]
    public class InputValueRule : AbstractValueRule
    {
        private string inputValueField;

        public InputValueRule(string input_value)
        {
            InputValue = input_value;
        }

        public InputValueRule()
        {
        }

        public override string GetNewValue(Data.Interface.ILibrary library)
        {
            return InputValue;
        }

        [DataMemberAttribute()]
        public string InputValue
        {
            get
            {
                return this.inputValueField;
            }
            set
            {
                if (((this.inputValueField == null) || (this.inputValueField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("InputValue", this);
                    this.inputValueField = value;
                    OnAfterPropertyChanged("InputValue", this);
                }
            }
        }
    }

    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://schemas.example/2011")]
    [XmlRootAttribute(Namespace = "http://schemas.example/2011", IsNullable = true)]
    [DataContractAttribute(Name = "LinkedValueRule", Namespace = "http://schemas.example/2011")]
    public class LinkedValueRule : AbstractValueRule
    {
        private string linkedAttributeField;

        public LinkedValueRule(string attribute)
        {
            LinkedAttribute = attribute;
        }

        public LinkedValueRule()
        {
        }

        public override string GetNewValue(Data.Interface.ILibrary library)
        {
            return ((Data.Interface.IExportAttribute)library.GetAttributeByViewName(LinkedAttribute, true))?.DisplayValue 
                ?? string.Empty; 
        }

        [DataMemberAttribute()]
        public string LinkedAttribute
        {
            get
            {
                return this.linkedAttributeField;
            }
            set
            {
                if (((this.linkedAttributeField == null) || (this.linkedAttributeField.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("LinkedAttribute", this);
                    this.linkedAttributeField = value;
                    OnAfterPropertyChanged("LinkedAttribute", this);
                }
            }
        }
    }
}
