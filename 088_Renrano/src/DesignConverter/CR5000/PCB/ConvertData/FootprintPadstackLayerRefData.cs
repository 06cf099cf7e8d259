/*
 * Names a layer for footprint padstacks by a string taken verbatim from the node's second
 * property. GetName returns that string, and ToLayer resolves it against the environment's PCB
 * layers first, then the footprint layers.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "FootprintPadstackLayerRefData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class FootprintPadstackLayerRefData : AbstractLayerRefData
	{
		private string _Name;

		public FootprintPadstackLayerRefData()
		{
			// Because Name starts as an empty string rather than null, a first assignment of an
			// empty string raises no change events.
			this._Name = string.Empty;
		}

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

		public virtual FootprintPadstackLayerRefData Clone()
		{
			return (FootprintPadstackLayerRefData)this.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			bool flag = data.Propertys != null;
			if (flag)
			{
				// Fewer than two properties, or none at all, leaves Name as it was and reports the
				// node through CommandCheck.
				bool flag2 = data.Propertys.Count > 1;
				if (flag2)
				{
					this.Name = data.Propertys[1].Data;
				}
				else
				{
					CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public override string GetName()
		{
			return this.Name;
		}

		public override AbstractLayer ToLayer()
		{
			// This PCB-first order is the reverse of FootLayerRefData, which prefers footprint
			// layers.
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
	}
}
