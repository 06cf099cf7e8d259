/*
 * Wraps another layer reference as a drawing layer. SetDatas parses the nested reference from
 * child nodes, GetName prefixes the inner name with a localized drawing-layer label, and ToLayer
 * uses that composed name as the key into the environment's layer lists, PCB layers first and then
 * footprint layers. The inner reference starts as a bare base instance, so before parsing GetName
 * yields only the label.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "DrawLayerRefData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class DrawLayerRefData : AbstractLayerRefData
	{
		private AbstractLayerRefData _LayerRef;

		public DrawLayerRefData()
		{
			this._LayerRef = new AbstractLayerRefData();
			base.OnAfterPropertyChanged("LayerRef", this);
		}

		[DataMember]
		public AbstractLayerRefData LayerRef
		{
			get
			{
				return this._LayerRef;
			}
			set
			{
				// When the current value is null the events fire even if the new value is also
				// null; otherwise they fire only when Equals reports a difference.
				bool flag = (this._LayerRef != null && !this._LayerRef.Equals(value)) || this._LayerRef == null;
				if (flag)
				{
					base.OnBeforePropertyChanged("LayerRef", this);
					this._LayerRef = value;
					base.OnAfterPropertyChanged("LayerRef", this);
				}
			}
		}

		public virtual DrawLayerRefData Clone()
		{
			return (DrawLayerRefData)this.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			bool flag = data.Propertys != null;
			if (flag)
			{
				foreach (ParsecData parsecData in data.Propertys)
				{
					string typeName = parsecData.GetTypeName();
					string text = typeName;
					// Children whose type name matches the parent node's own are skipped. Each
					// other child is dispatched by its type name with the parent's type as
					// context, and a later valid child replaces an earlier LayerRef.
					bool flag2 = !(text == data.GetTypeName());
					if (flag2)
					{
						bool flag3 = ParsecData.Commands.ContainsKey(text);
						if (flag3)
						{
							AbstractLayerRefData abstractLayerRefData = ParsecData.Commands[text].Excecute(parsecData, data.GetTypeName()) as AbstractLayerRefData;
							bool flag4 = abstractLayerRefData != null;
							if (flag4)
							{
								this.LayerRef = abstractLayerRefData;
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
							}
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public override string GetName()
		{
			return Renrano_.Message(LM.String.Str_Converter_DrawLayer) + this.LayerRef.GetName();
		}

		public override AbstractLayer ToLayer()
		{
			bool flag = EnvDatas.LayerList.PCBLayer.Keys().Contains(this.GetName());
			AbstractLayer result;
			if (flag)
			{
				result = EnvDatas.LayerList.PCBLayer[this.GetName()];
			}
			else
			{
				result = EnvDatas.LayerList.FootprintLayer[this.GetName()];
			}
			return result;
		}
	}
}
