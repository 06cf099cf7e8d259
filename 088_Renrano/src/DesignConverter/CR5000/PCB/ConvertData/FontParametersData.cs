/*
 * Holds five integer font settings read from a parsed node, each behind a property that raises
 * before- and after-change notifications only when the value actually changes. SetDatas fills them
 * by walking the node's child properties and parsing each recognised one as a number through the
 * NumericData command. Unrecognised or unparsable children are reported to CommandCheck and
 * skipped. ToObjects yields an empty list, so the class only carries these values.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "FontParametersData", Namespace = "http://schema.qconv.example/2011/qconv")]
	public class FontParametersData : AbstractParsecData
	{
		/// <summary>
		/// All five fields default to 0 until SetDatas or a setter assigns them.
		/// </summary>
		private int compRefFont;

		private int groupIdFont;

		private int infoFont;

		private int requestFont;

		private int attributeFont;

		public FontParametersData()
		{
		}

		[DataMember]
		public int CompRefFont
		{
			get
			{
				return this.compRefFont;
			}
			// An int cannot be null, so only value equality decides. For example, assigning 0 to a
			// fresh instance raises no notification because 0 equals the default, while assigning
			// 3 raises both.
			set
			{
				if (!this.compRefFont.Equals(value))
				{
					base.OnBeforePropertyChanged("CompRefFont", this);
					this.compRefFont = value;
					base.OnAfterPropertyChanged("CompRefFont", this);
				}
			}
		}

		[DataMember]
		public int GroupIdFont
		{
			get
			{
				return this.groupIdFont;
			}
			set
			{
				if (!this.groupIdFont.Equals(value))
				{
					base.OnBeforePropertyChanged("GroupIdFont", this);
					this.groupIdFont = value;
					base.OnAfterPropertyChanged("GroupIdFont", this);
				}
			}
		}

		[DataMember]
		public int InfoFont
		{
			get
			{
				return this.infoFont;
			}
			set
			{
				if (!this.infoFont.Equals(value))
				{
					base.OnBeforePropertyChanged("InfoFont", this);
					this.infoFont = value;
					base.OnAfterPropertyChanged("InfoFont", this);
				}
			}
		}

		[DataMember]
		public int RequestFont
		{
			get
			{
				return this.requestFont;
			}
			set
			{
				if (!this.requestFont.Equals(value))
				{
					base.OnBeforePropertyChanged("RequestFont", this);
					this.requestFont = value;
					base.OnAfterPropertyChanged("RequestFont", this);
				}
			}
		}

		[DataMember]
		public int AttributeFont
		{
			get
			{
				return this.attributeFont;
			}
			set
			{
				if (!this.attributeFont.Equals(value))
				{
					base.OnBeforePropertyChanged("AttributeFont", this);
					this.attributeFont = value;
					base.OnAfterPropertyChanged("AttributeFont", this);
				}
			}
		}

		/// <summary>
		/// The five font values are copied by value, so later font changes on the copy leave the
		/// original's fonts unchanged.
		/// </summary>
		public virtual FontParametersData Clone()
		{
			return (FontParametersData)base.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			// More than one child is required. A node with a null list, no children or one child
			// is reported as a whole, and no font is set.
			if (data.Propertys != null && data.Propertys.Count > 1)
			{
				foreach (ParsecData current in data.Propertys)
				{
					string typeName = current.GetTypeName();
					// No name is read from the node, so every child is dispatched except one with
					// the parent's own type name.
					if (typeName == data.GetTypeName())
					{
						continue;
					}
					if (typeName == "CompRefFont")
					{
						// If the child does not parse as NumericData, the field keeps its previous
						// value and the child is reported with the parent's type name as context.
						// The same pattern repeats for each font below.
						NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
						if (numericData != null)
						{
							this.CompRefFont = numericData.GetInt();
							continue;
						}
						CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
						continue;
					}
					else if (typeName == "GroupIdFont")
					{
						NumericData numericData2 = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
						if (numericData2 != null)
						{
							this.GroupIdFont = numericData2.GetInt();
							continue;
						}
						CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
						continue;
					}
					else if (typeName == "InfoFont")
					{
						NumericData numericData3 = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
						if (numericData3 != null)
						{
							this.InfoFont = numericData3.GetInt();
							continue;
						}
						CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
						continue;
					}
					else if (typeName == "RequestFont")
					{
						NumericData numericData4 = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
						if (numericData4 != null)
						{
							this.RequestFont = numericData4.GetInt();
							continue;
						}
						CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
						continue;
					}
					else if (typeName == "AttributeFont")
					{
						NumericData numericData5 = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
						if (numericData5 != null)
						{
							this.AttributeFont = numericData5.GetInt();
							continue;
						}
						CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
						continue;
					}
					// This line is reached only when no known font name matched, because every
					// recognised branch ends with continue.
					CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public override List<AbstractData> ToObjects()
		{
			return new List<AbstractData>();
		}
	}
}
