/*
 * Refers to a system layer by type. SetDatas converts the value of the SYSTEM_LAYER_TYPE child
 * into the enum name kept in SystemLayerType. That name serves as GetName and as the key ToLayer
 * looks up, footprint layers before PCB layers.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "SystemLayerRefData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class SystemLayerRefData : AbstractLayerRefData
	{
		private string _SystemLayerType;

		[DataMember]
		public string SystemLayerType
		{
			get
			{
				return this._SystemLayerType;
			}
			set
			{
				bool flag = (this._SystemLayerType != null && !this._SystemLayerType.Equals(value)) || this._SystemLayerType == null;
				if (flag)
				{
					base.OnBeforePropertyChanged("SystemLayerType", this);
					this._SystemLayerType = value;
					base.OnAfterPropertyChanged("SystemLayerType", this);
				}
			}
		}

		public virtual SystemLayerRefData Clone()
		{
			return (SystemLayerRefData)this.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			// The node needs at least two properties, and each child other than one with the
			// node's own type name is examined.
			bool flag = data.Propertys != null && data.Propertys.Count > 1;
			if (flag)
			{
				foreach (ParsecData parsecData in data.Propertys)
				{
					string typeName = parsecData.GetTypeName();
					string text = typeName;
					bool flag2 = !(text == data.GetTypeName());
					if (flag2)
					{
						string text2 = text;
						if (!(text2 == "SYSTEM_LAYER_TYPE"))
						{
							// A child of any other type reports the parent node, not the child,
							// and parsing continues with the remaining children.
							CommandCheck.Instance.SetErrorCommand(data, string.Empty);
						}
						else
						{
							// The child's second property holds the raw value. BinEnumConverter
							// maps it to the system layer enum, and ToString stores the enum
							// member name.
							this.SystemLayerType = RenranoDataIO._2010c.BinEnumConverter.SystemLayerType(parsecData.Propertys[1].Data).ToString();
						}
					}
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public override AbstractLayer ToLayer()
		{
			bool flag = EnvDatas.LayerList.FootprintLayer.Keys().Contains(this.GetName());
			AbstractLayer result;
			if (flag)
			{
				result = EnvDatas.LayerList.FootprintLayer[this.GetName()];
			}
			else
			{
				result = EnvDatas.LayerList.PCBLayer[this.GetName()];
			}
			return result;
		}

		public override string GetName()
		{
			return this.SystemLayerType;
		}
	}
}
