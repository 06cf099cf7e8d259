/*
 * Holds a conductive layer reference as a layer number parsed from a node. From that number it
 * derives the layer object, its conductive type and a name of the form cond plus the number.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "CondLayerRefData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class CondLayerRefData : AbstractLayerRefData
	{
		private int _Number;

		[DataMember]
		public int Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				// Events fire only when the value actually changes, so setting the same number is
				// silent.
				bool flag = this._Number.Equals(value);
				if (!flag)
				{
					base.OnBeforePropertyChanged("Number", this);
					this._Number = value;
					base.OnAfterPropertyChanged("Number", this);
				}
			}
		}

		public virtual CondLayerRefData Clone()
		{
			return (CondLayerRefData)this.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			// The node needs at least two properties. The whole node is handed to the numeric
			// command, and any failure is reported through CommandCheck, leaving Number unchanged.
			bool flag = data.Propertys != null && data.Propertys.Count > 1;
			if (flag)
			{
				NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(data, string.Empty) as NumericData;
				bool flag2 = numericData != null;
				if (flag2)
				{
					this.Number = numericData.GetInt();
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

		public override AbstractLayer ToLayer()
		{
			return EnvDatas.GetCondLayer(this.Number);
		}

		public override string GetCondLayerType()
		{
			return CondLayerTypeList.Instance[this.Number].ToString();
		}

		public override string GetName()
		{
			// For example, Number 3 gives the name cond3.
			return "cond" + this.Number.ToString();
		}
	}
}
