using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Web
{
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.zaldarel.com/2011/api")]
	[XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/api", IsNullable = true)]
	[DataContract(Name = "ComponentHeight", Namespace = "http://schemas.zaldarel.com/2011/api")]
	public class ComponentHeight : Entity
	{

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool isEnableField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private long heightField;

		public ComponentHeight(bool is_enable, long height)
		{
			IsEnable = is_enable;
			Height = height;
		}

		public override string ToString()
		{
			return $"IsEnable = {IsEnable}, Height = {Height}";
		}

		public ComponentHeight()
		{
			isEnableField = false;
		}

		[XmlElement(Order = 0)]
		[DataMember]
		public virtual bool IsEnable
		{
			get
			{
				return isEnableField;
			}
			set
			{
				if (!isEnableField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(IsEnable), this);
					isEnableField = value;
					OnAfterPropertyChanged(nameof(IsEnable), this);
				}
			}
		}

		[XmlElement(Order = 1)]
		[DataMember]
		public virtual long Height
		{
			get
			{
				return heightField;
			}
			set
			{
				if (!heightField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Height), this);
					heightField = value;
					OnAfterPropertyChanged(nameof(Height), this);
				}
			}
		}
	}
}
