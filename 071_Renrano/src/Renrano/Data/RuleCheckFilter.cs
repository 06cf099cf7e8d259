using System.Numerics;
namespace Renrano.Data
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    using Renrano.Utility.Extension;
    using Renrano.Data.Serialize.Config;
    using Renrano.Type;
    using Renrano.Data.Interface;
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011"), System.Xml.Serialization.XmlRootAttribute("RuleCheckFilter", Namespace="http://schemas.zaldarel.com/2011", IsNullable=true), System.Runtime.Serialization.DataContractAttribute(Name="RuleCheckFilter", Namespace="http://schemas.zaldarel.com/2011")]
	public class RuleCheckFilter : Entity, IFilterableSchRuleCheck, ISetableFilter
	{
		private string activeFilterField;
		
		public bool FilterRuleCheck(SOLDAFENCheckType type)
		{
			return AbstractConfig.SchRuleCheckFilterConfig.IsActiveFilter(type, GetActiveFilter());
		}

		public bool FilterRuleCheck(DRCSchCheckType type)
		{
			return AbstractConfig.SchRuleCheckFilterConfig.IsActiveFilter(type, GetActiveFilter());
		}

		public bool FilterRuleCheck(FRCCheckType type)
		{
			return AbstractConfig.SchRuleCheckFilterConfig.IsActiveFilter(type, GetActiveFilter());
		}

		public void Clear()
		{
			ActiveFilter = string.Empty;
		}

		private BigInteger GetActiveFilter()
		{
			if(ActiveFilter.IsEmpty())
			{
				return new BigInteger(-1L);
			}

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
            string active_filter = filter_type.ToString();

            ActiveFilter = active_filter;
        }
		
		public RuleCheckFilter()
		{
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ActiveFilter")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		public string ActiveFilter
		{
			get
			{
				return this.activeFilterField;
			}
			set
			{
				if ((this.activeFilterField == null) || 
						(this.activeFilterField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("ActiveFilter", this);
					this.activeFilterField = value;
					this.OnAfterPropertyChanged("ActiveFilter", this);
				}
			}
		}
	}
}
