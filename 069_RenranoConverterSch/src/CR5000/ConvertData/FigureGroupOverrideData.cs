/*
 * Reads a parsed figure-group override command into per-attribute values, then layers those values
 * over a named base figure group to produce the figure actually used. SetDatas must run before
 * GetFigure. It records each attribute it parses successfully in a matching set flag. GetFigure
 * then copies only the flagged attributes onto either a clone of the registered group with the
 * same name or a new FigureGroupData. Parse problems go to CommandCheck.Instance.SetErrorCommand
 * and leave the attribute unset.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.CR5000.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
	[DataContract(Name = "FigureGroupOverrideData")]
	public class FigureGroupOverrideData : AbstractParsecData
	{
		private bool setColor;

		private bool setCornerType;

		private bool setEndType;

		private bool setTextHeight;

		private bool setPathWidth;

		private bool setFillPattern;

		private string name;

		private uint color;

		private string cornerType;

		private string endType;

		private int textHeight;

		private long pathWidth;

		private FillPatternData fillPattern;

		private ObservableCollection<bool> visibleList;

		private ObservableCollection<PropertyData> propertyList;

		/// <summary>
		/// Fills the override from one parsed command. Its second entry is the group name, and the
		/// remaining entries are attribute sub-commands dispatched by type name. VisibleList and
		/// PropertyList are appended to rather than cleared, so calling this twice accumulates
		/// entries.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			if(data.Propertys != null)
			{
				// Flags are reset only when there are entries to read; a command without entries
				// is reported and leaves earlier flags as they were.
				this.setColor = false;
				this.setCornerType = false;
				this.setEndType = false;
				this.setFillPattern = false;
				this.setPathWidth = false;
				this.setTextHeight = false;
				// Entry 1, when present and non-empty, becomes the name GetFigure uses to look up
				// the base group.
				if(data.Propertys.Count > 1)
				{
					if(!string.IsNullOrEmpty(data.Propertys[1].Data))
					{
						this.Name = data.Propertys[1].Data;
					}
				}

				foreach(var prop in data.Propertys)
				{
					var cmdKey = prop.GetTypeName();
					// Entries carrying the command's own type name are skipped. So are entries
					// whose data equals the name, which keeps the name entry itself out of
					// dispatch.
					if(cmdKey != data.GetTypeName())
					{
						if(this.Name != prop.Data)
						{
							if(cmdKey == Renrano.Converter.Sch.CR5000.Const.ScrCommandList.Color)
							{
								// Needs at least four entries: index 0 is the sub-command and
								// indexes 1 to 3 are red, green and blue.
								if(prop.Propertys != null && prop.Propertys.Count > 3
									&& int.TryParse(prop.Propertys[1].Data, out var red)
									&& int.TryParse(prop.Propertys[2].Data, out var green)
									&& int.TryParse(prop.Propertys[3].Data, out var blue))
								{
									// Each channel is scaled from 0..100 to 0..255 by rounding up,
									// then packed as ARGB with alpha fixed at 0xFF. Example:
									// 100,50,0 gives 255,128,0, so 0xFF000000 + 255*65536 +
									// 128*256 + 0 = 0xFFFF8000. A non-numeric channel is reported
									// as an error.
									var color = 4278190080d
										+ System.Math.Ceiling(red * 2.55) * System.Math.Pow(2, 16)
										+ System.Math.Ceiling(green * 2.55) * System.Math.Pow(2, 8) + System.Math.Ceiling(blue * 2.55);
									this.Color = System.Convert.ToUInt32(color);
									this.setColor = true;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
								}
							}
							else if(cmdKey == Renrano.Converter.Sch.CR5000.Const.ScrCommandList.CornerType)
							{
								if(prop.Propertys != null && prop.Propertys.Count > 1)
								{
									this.CornerType = prop.Propertys[1].Data;
								}

								// The check reads the stored property, not this entry's value, so
								// an entry without a value still counts as set when an earlier
								// entry left a non-empty corner type.
								if(string.IsNullOrEmpty(this.CornerType))
								{
									CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
								}
								else
								{
									this.setCornerType = true;
								}
							}
							else if(cmdKey == Renrano.Converter.Sch.CR5000.Const.ScrCommandList.EndType)
							{
								if(prop.Propertys != null && prop.Propertys.Count > 1)
								{
									this.EndType = prop.Propertys[1].Data;
								}

								// Same rule as for corner type: the stored end type is checked, so
								// an earlier non-empty value keeps the flag set.
								if(string.IsNullOrEmpty(this.EndType))
								{
									CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
								}
								else
								{
									this.setEndType = true;
								}
							}
							else if(cmdKey == Renrano.Converter.Sch.CR5000.Const.ScrCommandList.TextHeight)
							{
								if(prop.Propertys != null && prop.Propertys.Count > 1)
								{
									// Anything that is not a whole number in int range is
									// reported, and the flag for this entry is not set.
									if(int.TryParse(prop.Propertys[1].Data, out var tmpTextHeight))
									{
										this.TextHeight = tmpTextHeight;
										this.setTextHeight = true;
									}
									else
									{
										CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
									}
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
								}
							}
							else if(cmdKey == Renrano.Converter.Sch.CR5000.Const.ScrCommandList.PathWidth)
							{
								if(prop.Propertys != null && prop.Propertys.Count > 1)
								{
									// The width is parsed as int and then widened to the long
									// property, so a value outside the int range is reported
									// rather than stored.
									if(int.TryParse(prop.Propertys[1].Data, out var tmpPathWidth))
									{
										this.PathWidth = tmpPathWidth;
										this.setPathWidth = true;
									}
									else
									{
										CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
									}
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
								}
							}
							else if(cmdKey == Renrano.Converter.Sch.CR5000.Const.ScrCommandList.FillPattern)
							{
								// Parsing is handed to the registered command for this type name,
								// and only a FillPatternData result is accepted.
								if(ParsecData.Commands[cmdKey].Excecute(prop, data.GetTypeName()) is FillPatternData filledStyle)
								{
									this.FillPattern = filledStyle;
									this.setFillPattern = true;
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
								}
							}
							else if(cmdKey == Renrano.Converter.Sch.CR5000.Const.ScrCommandList.LayerVisible)
							{
								foreach(var propVis in BooleanHelper.GetBoolean(prop))
								{
									this.VisibleList.Add(propVis);
								}

								// When nothing has been added, a single true is stored so that
								// GetFigure sees a non-empty list and applies it.
								if(this.VisibleList.Count == 0)
								{
									this.VisibleList.Add(true);
								}
							}
							else
							{
								// Any other sub-command is converted generically. Each
								// PropertyData it yields is kept for merging in GetFigure, and
								// anything else is reported.
								foreach(var convertProp in prop.ToConvertData(data.GetTypeName()))
								{
									if(convertProp is PropertyData)
									{
										this.PropertyList.Add(convertProp as PropertyData);
									}
									else
									{
										CommandCheck.Instance.SetErrorCommand(prop, data.GetTypeName());
									}
								}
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

		/// <summary>
		/// Builds the effective figure. It starts from a clone of the group registered under Name,
		/// or from a new FigureGroupData if the name is empty or unknown. It then overwrites only
		/// the attributes whose set flag is true.
		/// </summary>
		public FigureGroupData GetFigure()
		{
			var figure = new FigureGroupData();
			if(!string.IsNullOrEmpty(this.Name))
			{
				if(Renrano.Converter.Sch.CR5000.Utility.CR5000FileHelper.Instance.FigureGroup.ContainsKey(this.Name))
				{
					figure = Renrano.Converter.Sch.CR5000.Utility.CR5000FileHelper.Instance.FigureGroup[this.Name].Clone();
				}
			}

			if(this.setColor)
			{
				figure.Color = this.Color;
			}

			if(this.setCornerType)
			{
				figure.CornerType = this.CornerType;
			}

			if(this.setEndType)
			{
				figure.EndType = this.EndType;
			}

			if(this.setFillPattern)
			{
				figure.FillPattern = this.FillPattern;
			}

			if(this.setPathWidth)
			{
				figure.PathWidth = this.PathWidth;
			}

			if(this.setTextHeight)
			{
				figure.TextHeight = this.TextHeight;
			}

			if(this.VisibleList.Count > 0)
			{
				// The override's own collection is assigned rather than copied, so later changes
				// to it show in the returned figure.
				figure.VisibleList = this.VisibleList;
			}

			// Merges by Name.SystemName while keeping the base order: each base property is
			// replaced by the first override with the same system name. Override properties with
			// no match in the base are dropped. Example: base A, B with overrides B2, C gives A,
			// B2.
			if(this.PropertyList.Count > 0)
			{
				var tmpPropertyList = new ObservableCollection<PropertyData>();
				foreach(var figProp in figure.PropertyList)
				{
					var isSet = false;
					foreach(var setProp in this.PropertyList)
					{
						if(setProp.Name.SystemName == figProp.Name.SystemName)
						{
							tmpPropertyList.Add(setProp);
							isSet = true;
							break;
						}
					}

					if(!isSet)
					{
						tmpPropertyList.Add(figProp);
					}
				}

				figure.PropertyList = tmpPropertyList;
			}

			return figure;
		}

		/// <summary>
		/// Starts with empty lists and a default fill pattern, so SetDatas can append without null
		/// checks. Each assignment is followed by an after-change notification.
		/// </summary>
		public FigureGroupOverrideData()
		: base()
		{
			this.propertyList = new ObservableCollection<PropertyData>();
			this.OnAfterPropertyChanged("CONVERT_PROPERTY_LIST", this);
			this.visibleList = new ObservableCollection<bool>();
			this.OnAfterPropertyChanged("CONVERT_VISIBLE_LIST", this);
			this.fillPattern = new FillPatternData();
			this.OnAfterPropertyChanged("CONVERT_FILL_PATTERN", this);
		}

		[DataMember]
		public string Name
		{
			get
			{
				return this.name;
			}

			set
			{
				// A null current name always counts as changed, so the first assignment raises the
				// notifications even when the new value is null.
				if(this.name == null || !this.name.Equals(value))
				{
					this.OnBeforePropertyChanged("CONVERT_NAME", this);
					this.name = value;
					this.OnAfterPropertyChanged("CONVERT_NAME", this);
				}
			}
		}

		[DataMember]
		public uint Color
		{
			get
			{
				return this.color;
			}

			set
			{
				// Notifications are raised only when the value actually differs; the same rule
				// holds for every setter here.
				if(!this.color.Equals(value))
				{
					this.OnBeforePropertyChanged("CONVERT_COLOR", this);
					this.color = value;
					this.OnAfterPropertyChanged("CONVERT_COLOR", this);
				}
			}
		}

		[DataMember]
		public string CornerType
		{
			get
			{
				return this.cornerType;
			}

			set
			{
				if(this.cornerType == null || !this.cornerType.Equals(value))
				{
					this.OnBeforePropertyChanged("CONVERT_CORNER_TYPE", this);
					this.cornerType = value;
					this.OnAfterPropertyChanged("CONVERT_CORNER_TYPE", this);
				}
			}
		}

		[DataMember]
		public string EndType
		{
			get
			{
				return this.endType;
			}

			set
			{
				if(this.endType == null || !this.endType.Equals(value))
				{
					this.OnBeforePropertyChanged("CONVERT_END_TYPE", this);
					this.endType = value;
					this.OnAfterPropertyChanged("CONVERT_END_TYPE", this);
				}
			}
		}

		[DataMember]
		public int TextHeight
		{
			get
			{
				return this.textHeight;
			}

			set
			{
				if(!this.textHeight.Equals(value))
				{
					this.OnBeforePropertyChanged("TextHeight", this);
					this.textHeight = value;
					this.OnAfterPropertyChanged("TextHeight", this);
				}
			}
		}

		[DataMember]
		public long PathWidth
		{
			get
			{
				return this.pathWidth;
			}

			set
			{
				if(!this.pathWidth.Equals(value))
				{
					this.OnBeforePropertyChanged("PathWidth", this);
					this.pathWidth = value;
					this.OnAfterPropertyChanged("PathWidth", this);
				}
			}
		}

		[DataMember]
		public FillPatternData FillPattern
		{
			get
			{
				return this.fillPattern;
			}

			set
			{
				if(this.fillPattern == null || !this.fillPattern.Equals(value))
				{
					this.OnBeforePropertyChanged("FillPattern", this);
					this.fillPattern = value;
					this.OnAfterPropertyChanged("FillPattern", this);
				}
			}
		}

		[DataMember]
		public ObservableCollection<bool> VisibleList
		{
			get
			{
				return this.visibleList;
			}

			set
			{
				if(this.visibleList == null || !this.visibleList.Equals(value))
				{
					this.OnBeforePropertyChanged("CONVERT_VISIBLE_LIST", this);
					this.visibleList = value;
					this.OnAfterPropertyChanged("CONVERT_VISIBLE_LIST", this);
				}
			}
		}

		[DataMember]
		public ObservableCollection<PropertyData> PropertyList
		{
			get
			{
				return this.propertyList;
			}

			set
			{
				if(this.propertyList == null || !this.propertyList.Equals(value))
				{
					this.OnBeforePropertyChanged("CONVERT_PROPERTY_LIST", this);
					this.propertyList = value;
					this.OnAfterPropertyChanged("CONVERT_PROPERTY_LIST", this);
				}
			}
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy, so the clone shares VisibleList, PropertyList and
		/// FillPattern with this instance.
		/// </summary>
		public virtual FigureGroupOverrideData Clone()
		{
			return (FigureGroupOverrideData)this.MemberwiseClone();
		}
	}
}
