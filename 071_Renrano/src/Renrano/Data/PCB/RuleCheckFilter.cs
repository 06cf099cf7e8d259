using System;
using System.Numerics;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "RuleCheckFilter", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [ProtoContract]
    public class RuleCheckFilter : Entity, IFilterablePcbRuleCheck, ISetableFilter
    {
        private string activeFilterField;

        public bool FilterRuleCheck(DRCCheckType type)
        {
            return AbstractConfig.PcbRuleCheckFilterConfig.IsActiveFilter(type, GetFilter());
        }

        public bool FilterRuleCheck(MRCCheckType type)
        {
            return AbstractConfig.PcbRuleCheckFilterConfig.IsActiveFilter(type, GetFilter());
        }

        public bool FilterRuleCheck(FRCCheckType type)
        {
            return AbstractConfig.PcbRuleCheckFilterConfig.IsActiveFilter(type, GetFilter());
        }

        public void Clear()
        {
            ActiveFilter = string.Empty;
        }

        private BigInteger GetFilter()
        {
            if (ActiveFilter.IsEmpty()) return new BigInteger(-1L);
            try
            {
                return BigInteger.Parse(ActiveFilter);
            }
            catch
            {
                return new BigInteger(-1L);
            }
        }

        public void SetFilter(BigInteger filter_type)
        {
            ActiveFilter = filter_type.ToString();
        }

        public void SetDefaultSetting()
        {

        }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string ActiveFilter
        {
            get { return activeFilterField; }
            set
            {
                if ((activeFilterField == null) || (activeFilterField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("ActiveFilter", this);
                    activeFilterField = value;
                    OnAfterPropertyChanged("ActiveFilter", this);
                }
            }
        }
    }
}
