/*
 * Names a footprint layer directly. SetDatas takes the raw text of the node's second property as
 * Name, and ToLayer looks that name up in the environment's layer lists, footprint layers before
 * PCB layers.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "FootLayerRefData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class FootLayerRefData : AbstractLayerRefData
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
				// Until its first assignment Name is null, so that assignment always raises the
				// change events, even for null. Afterwards events fire only on a differing value.
				bool flag = (this._Name != null && !this._Name.Equals(value)) || this._Name == null;
				if (flag)
				{
					base.OnBeforePropertyChanged("Name", this);
					this._Name = value;
					base.OnAfterPropertyChanged("Name", this);
				}
			}
		}

		public virtual FootLayerRefData Clone()
		{
			return (FootLayerRefData)this.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			bool flag = data.Propertys != null;
			if (flag)
			{
				// Propertys[1] is read without any command conversion, so the value is stored
				// exactly as parsed.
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
			bool flag = EnvDatas.LayerList.FootprintLayer.Keys().Contains(this.Name);
			AbstractLayer result;
			if (flag)
			{
				result = EnvDatas.LayerList.FootprintLayer[this.Name];
			}
			else
			{
				result = EnvDatas.LayerList.PCBLayer[this.Name];
			}
			return result;
		}
	}
}
