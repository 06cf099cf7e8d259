/*
 * Wraps another layer reference as an information layer. SetDatas parses the nested reference from
 * child nodes in the same way as the drawing-layer wrapper, and GetName passes the inner
 * reference's name through unchanged. ToLayer always returns null, so this reference yields a name
 * but no layer object.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "InfoLayerRefData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class InfoLayerRefData : AbstractLayerRefData
	{
		private AbstractLayerRefData _LayerRef;

		public InfoLayerRefData()
		{
			this._LayerRef = new AbstractLayerRefData();
			// Raising the after-change event here announces the default placeholder, whose GetName
			// returns an empty string until a parsed reference replaces it.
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
				bool flag = (this._LayerRef != null && !this._LayerRef.Equals(value)) || this._LayerRef == null;
				if (flag)
				{
					base.OnBeforePropertyChanged("LayerRef", this);
					this._LayerRef = value;
					base.OnAfterPropertyChanged("LayerRef", this);
				}
			}
		}

		public virtual InfoLayerRefData Clone()
		{
			return (InfoLayerRefData)this.MemberwiseClone();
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
					// Children sharing the parent's type name are skipped. Every other child must
					// map to a registered command that produces a layer reference, and the last
					// such child wins.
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
			return this.LayerRef.GetName();
		}

		public override AbstractLayer ToLayer()
		{
			return null;
		}
	}
}
