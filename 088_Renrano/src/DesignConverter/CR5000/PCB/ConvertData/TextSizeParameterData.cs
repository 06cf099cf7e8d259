/*
 * Holds a named text size definition read from a parsed node, with character width, height,
 * spacing, line spacing and stroke width as integers. SetDatas takes the name from the node
 * itself, then walks its child properties. It parses each recognised child as a number and reports
 * anything else to CommandCheck without stopping. Every property raises before- and after-change
 * notifications through the base class when its value changes. ToObjects yields an empty list, so
 * the class only carries the values.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "TextSizeParameterData", Namespace = "http://schema.qconv.example/2011/qconv")]
	public class TextSizeParameterData : AbstractParsecData
	{
		private string textSizeName;

		private int charWidth;

		private int charHeight;

		private int charSpace;

		private int lineSpace;

		private int strokeWidth;

		public TextSizeParameterData()
		{
		}

		[DataMember]
		public string TextSizeName
		{
			get
			{
				return this.textSizeName;
			}
			// A null stored name counts as always changed, so the first assignment raises
			// notifications even when the new value is also null. The integer setters compare
			// against their current value, which starts at 0, so assigning 0 to a fresh instance
			// raises nothing.
			set
			{
				if (this.textSizeName == null || !this.textSizeName.Equals(value))
				{
					base.OnBeforePropertyChanged("TextSizeName", this);
					this.textSizeName = value;
					base.OnAfterPropertyChanged("TextSizeName", this);
				}
			}
		}

		[DataMember]
		public int CharWidth
		{
			get
			{
				return this.charWidth;
			}
			set
			{
				if (!this.charWidth.Equals(value))
				{
					base.OnBeforePropertyChanged("CharWidth", this);
					this.charWidth = value;
					base.OnAfterPropertyChanged("CharWidth", this);
				}
			}
		}

		[DataMember]
		public int CharHeight
		{
			get
			{
				return this.charHeight;
			}
			set
			{
				if (!this.charHeight.Equals(value))
				{
					base.OnBeforePropertyChanged("CharHeight", this);
					this.charHeight = value;
					base.OnAfterPropertyChanged("CharHeight", this);
				}
			}
		}

		[DataMember]
		public int CharSpace
		{
			get
			{
				return this.charSpace;
			}
			set
			{
				if (!this.charSpace.Equals(value))
				{
					base.OnBeforePropertyChanged("CharSpace", this);
					this.charSpace = value;
					base.OnAfterPropertyChanged("CharSpace", this);
				}
			}
		}

		[DataMember]
		public int LineSpace
		{
			get
			{
				return this.lineSpace;
			}
			set
			{
				if (!this.lineSpace.Equals(value))
				{
					base.OnBeforePropertyChanged("LineSpace", this);
					this.lineSpace = value;
					base.OnAfterPropertyChanged("LineSpace", this);
				}
			}
		}

		[DataMember]
		public int StrokeWidth
		{
			get
			{
				return this.strokeWidth;
			}
			set
			{
				if (!this.strokeWidth.Equals(value))
				{
					base.OnBeforePropertyChanged("StrokeWidth", this);
					this.strokeWidth = value;
					base.OnAfterPropertyChanged("StrokeWidth", this);
				}
			}
		}

		/// <summary>
		/// The name string is shared and the integers are copied, so changing a property on the
		/// copy does not alter the original's values.
		/// </summary>
		public virtual TextSizeParameterData Clone()
		{
			return (TextSizeParameterData)base.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			// More than one child property is required. Otherwise nothing is set and the whole
			// node is reported with an empty context.
			if (data.Propertys != null && data.Propertys.Count > 1)
			{
				// If the name cannot be read, TextSizeName keeps its previous value and the
				// children are still processed.
				StringData stringData = ParsecData.Commands[StringData.Key].Excecute(data, string.Empty) as StringData;
				if (stringData != null)
				{
					this.TextSizeName = stringData.Data;
				}
				else
				{
					CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				}
				foreach (ParsecData current in data.Propertys)
				{
					// Children whose Data equals the name are skipped. This excludes the entry
					// carrying the name itself and also any other child with identical text.
					if (!(current.Data == this.TextSizeName))
					{
						string typeName = current.GetTypeName();
						// A child with the parent's own type name is skipped silently rather than
						// reported.
						if (typeName != data.GetTypeName())
						{
							if (string.Equals(typeName, "CharWidth"))
							{
								NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
								if (numericData != null)
								{
									this.CharWidth = numericData.GetInt();
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "CharHeight"))
							{
								NumericData numericData2 = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
								if (numericData2 != null)
								{
									this.CharHeight = numericData2.GetInt();
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "CharSpace"))
							{
								NumericData numericData3 = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
								if (numericData3 != null)
								{
									this.CharSpace = numericData3.GetInt();
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "LineSpace"))
							{
								NumericData numericData4 = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
								if (numericData4 != null)
								{
									this.LineSpace = numericData4.GetInt();
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else if (string.Equals(typeName, "LineWidth"))
							{
								// The source key "LineWidth" fills StrokeWidth. A child named
								// "StrokeWidth" matches no branch and falls to the error report
								// below.
								NumericData numericData5 = ParsecData.Commands[NumericData.Key].Excecute(current, string.Empty) as NumericData;
								if (numericData5 != null)
								{
									this.StrokeWidth = numericData5.GetInt();
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
								}
							}
							else
							{
								// Unknown type names are reported with the parent's type name as
								// context, and the loop moves on to the next child.
								CommandCheck.Instance.SetErrorCommand(current, data.GetTypeName());
							}
						}
					}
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
