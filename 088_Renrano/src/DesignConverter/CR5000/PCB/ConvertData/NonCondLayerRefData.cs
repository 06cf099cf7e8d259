/*
 * Refers to a non-conductive layer by name. SetDatas runs the string command on the node to get
 * the name, and ToLayer resolves it in the environment's PCB layers, falling back to footprint
 * layers.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "NonCondLayerRefData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class NonCondLayerRefData : AbstractLayerRefData
	{
		private string _Name;

		[DataMember]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				bool flag = (this._Name != null && !this._Name.Equals(value)) || this._Name == null;
				if (flag)
				{
					base.OnBeforePropertyChanged("Name", this);
					this._Name = value;
					base.OnAfterPropertyChanged("Name", this);
				}
			}
		}

		public virtual NonCondLayerRefData Clone()
		{
			return (NonCondLayerRefData)this.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			// At least two properties are required. Unlike the footprint references, the name goes
			// through the StringData command rather than being read raw from the second property.
			bool flag = data.Propertys != null && data.Propertys.Count > 1;
			if (flag)
			{
				StringData stringData = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
				bool flag2 = stringData != null;
				if (flag2)
				{
					this.Name = stringData.Data;
				}
				else
				{
					// A command result that is not StringData is reported and leaves Name
					// unchanged.
					CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public override AbstractLayer ToLayer()
		{
			bool flag = EnvDatas.LayerList.PCBLayer.Keys().Contains(this.Name);
			AbstractLayer result;
			if (flag)
			{
				result = EnvDatas.LayerList.PCBLayer[this.Name];
			}
			else
			{
				result = EnvDatas.LayerList.FootprintLayer[this.Name];
			}
			return result;
		}

		public override string GetName()
		{
			return this.Name;
		}
	}
}
