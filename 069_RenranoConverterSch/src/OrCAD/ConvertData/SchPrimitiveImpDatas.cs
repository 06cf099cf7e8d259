/*
 * Turns OrCAD schematic parse-tree nodes (ParsecData) into serializable data objects for display
 * text, transforms, dots, grid maps, technology settings and number definitions, and turns some of
 * them into drawing objects. Each SetDatas walks data.Propertys and skips entries whose type name
 * matches the node's own. Known child types are dispatched through ParsecData.Commands or
 * ToConvertData, and the rest are reported via CommandCheck.Instance.SetErrorCommand. ToObjects
 * reads the fields that SetDatas filled, or the defaults the constructors create. State is shared
 * through the OrCADFileHelper.Instance singleton, which receives the number definition and
 * pin-name figures and is read by DisplayData.IsVisible.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Utility.Converter;
using Renrano.Data;
using Renrano.Type;
using Tools = Renrano.Converter.Sch.OrCAD.OrCAD_Enums;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
	/// <summary>
	/// Holds the origin, orientation, alignment and figure group of one text display; ToObjects
	/// turns these into a single text object, or none.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "DisplayData")]
	public class DisplayData : AbstractParsecData
	{
		/// <summary>
		/// Returns after reporting an error when Propertys is null or has fewer than two entries,
		/// because Propertys[1] is read right after.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			List<ParsecData> propertyList = data.Propertys;
			if (propertyList == null)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}
			if (data.Propertys.Count <= 1)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}
			// Set before the loop, so a FigureGroupRef child found later replaces this name-only
			// group.
			if (!string.IsNullOrEmpty(data.Propertys[1].Data))
			{
				// figureの前に名前がついている
				FigureGroup = new FigureGroupOverrideData() { Name = data.Propertys[1].Data };
			}

			foreach (ParsecData pdata in data.Propertys)
			{
				string type = pdata.GetTypeName();
				// Entries whose type name equals the node's own are skipped rather than reported.
				if (type == data.GetTypeName())
				{
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.IsoFlag))
				{
					// Only the child's Propertys[1] is read; the parsed alignment is stored as a
					// string and turned back into an Align by Tools.ToAlign in ToObjects.
					Align = Tools.ParseAlignType(pdata.Propertys[1].Data).ToString();
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.FigureGroupRef))
				{
					// The command is looked up by type name; a result of another type casts to
					// null and is reported instead of being assigned.
					FigureGroupOverrideData checkType = ParsecData.Commands[type].Excecute(pdata, data.GetTypeName()) as FigureGroupOverrideData;
					if (checkType != null)
					{
						FigureGroup = checkType;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
					}
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.Orientation))
				{
					OrientationData checkType = ParsecData.Commands[type].Excecute(pdata, data.GetTypeName()) as OrientationData;
					if (checkType != null)
					{
						Angle = checkType;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
					}
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.Location))
				{
					// ToConvertData may yield several results; each PointData overwrites Origin,
					// so the last one wins, and any other result is reported.
					var list = pdata.ToConvertData(data.GetTypeName());
					foreach (var res in list)
					{
						if (res is PointData)
						{
							Origin = res as PointData;
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
						}
					}

					continue;
				}
				// figureIdが存在しない場合figureの属性に取り込んでしまうのを防止(Id"0")
				if (!string.Equals(type, data.Propertys[1].TypeName))
				{
					CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());				
				}
			}
		}
		/// <summary>
		/// Resolves the figure group, picks the attribute kind from its name, and builds the text
		/// at 0,0. It then mirrors the text, rotates it about its center and moves it by Origin. It
		/// returns an empty list when the name is empty.
		/// </summary>
		public override List<AbstractData> ToObjects()
		{
			FigureGroupData figureGroupData = FigureGroup.GetFigure();
			// Turns a null name into an empty string so the Contains calls below do not throw.
			if (string.IsNullOrEmpty(figureGroupData.Name))
			{
				figureGroupData.Name = string.Empty;
			}

			Align align = Tools.ToAlign(Align);
			bool isVisible = true;
			// Visibility defaults to true, and only the first VisibleList entry counts.
			if (figureGroupData.VisibleList.Count > 0)
			{
				isVisible = figureGroupData.VisibleList.First();
			}
			Text text;
			// The checks run in order and are case-sensitive apart from the listed spellings. A
			// name like "pin_number_name" therefore becomes PinName, "pinnumber" becomes PinNo,
			// and "refdes1" becomes Reference.
			if (figureGroupData.Name.Contains("name") || figureGroupData.Name.Contains("Name")
													  || figureGroupData.Name.Contains("NAME")
													  || figureGroupData.Name.Contains("PIN_NAME"))
			{
				// Text size is converted from points by UnitConverterD.Pt2Du. Building at 0,0 lets
				// the mirror and rotation below act about the text's own center before it is moved
				// into place.
				text = new AttributeText(DefinitionedAttribute.PinName.ToString(), string.Empty, 
					figureGroupData.GetFont(), UnitConverterD.Pt2Du(figureGroupData.GetTextSize()), figureGroupData.Color,
					bold: false, italic: false, underline: false, strikeout: false, visible: isVisible,
					pointX: 0, pointY: 0, angle: 0, align: align);
				// Only pin-name figure groups are registered with the shared helper.
				OrCADFileHelper.Instance.SetPinNameFigure(figureGroupData);
			}
			else if(figureGroupData.Name.Contains("number"))
			{
				text = new AttributeText(DefinitionedAttribute.PinNo.ToString(), string.Empty,
					figureGroupData.GetFont(), UnitConverterD.Pt2Du(figureGroupData.GetTextSize()), figureGroupData.Color,
					bold: false, italic: false, underline: false, strikeout: false, visible: isVisible,
					pointX: 0, pointY: 0, angle: 0, align: align);
			}
			else if (figureGroupData.Name.Contains("refdes"))
			{
				text = new AttributeText(DefinitionedAttribute.Reference.ToString(), string.Empty,
					figureGroupData.GetFont(), UnitConverterD.Pt2Du(figureGroupData.GetTextSize()), figureGroupData.Color,
					bold: false, italic: false, underline: false, strikeout: false, visible: isVisible,
					pointX: 0, pointY: 0, angle: 0, align: align);
			}
			else
			{
				// An empty name with no keyword produces no object at all.
				if(string.IsNullOrEmpty(figureGroupData.Name))
				{
					return new List<AbstractData>();
				}
				// 種類の判別が不可能
				text = new Text(string.Empty,
					figureGroupData.GetFont(), UnitConverterD.Pt2Du(figureGroupData.GetTextSize()), figureGroupData.Color,
					bold: false, italic: false, underline: false, strikeout: false,
					pointX: 0, pointY: 0, angle: 0, align: align);
			}

			// "mx" mirrors vertically and "my" uses Mirror; any other value leaves the text
			// unmirrored. Mirroring comes before rotation, and swapping the two changes the result
			// for most angles.
			Tools.MirrorType mirrorType = Tools.ParseMirrorType(Angle.Mirror);
			switch (mirrorType)
			{
				case Tools.MirrorType.mx:
					text.MirrorVertical(text.CenterPoint());
					break;
				case Tools.MirrorType.my:
					text.Mirror(text.CenterPoint());
					break;
				default:
					break;
			}

			// Because the text starts at 0,0, the Move places it at Origin; for example, Origin
			// (100, 200) ends at (100, 200) after the rotation about its center.
			text.Rotate(text.CenterPoint(), Angle.DuAngle);
			text.Move(Origin.PointX, Origin.PointY);
			return new List<AbstractData> { text };
		}
		/// <summary>
		/// Returns the first VisibleList entry if there is one. Otherwise it returns false for an
		/// unnamed override, and else whether the helper's FigureGroup dictionary has that name as
		/// a key.
		/// </summary>
		public bool IsVisible()
		{
			FigureGroupData figureGroupData = FigureGroup.GetFigure();
			if (figureGroupData.VisibleList.Count > 0)
			{
				return figureGroupData.VisibleList.First();
			}
			else
			{
				if (string.IsNullOrEmpty(FigureGroup.Name))
				{
					return false;
				}
				return OrCADFileHelper.Instance.FigureGroup.ContainsKey(FigureGroup.Name);
			}
		}
		/// <summary>
		/// Pre-creates Origin, Angle and FigureGroup so ToObjects and IsVisible can dereference
		/// them on an instance whose SetDatas found no such children; FigureName and Align stay
		/// null.
		/// </summary>
		public DisplayData()
		{
			_Origin = new PointData();
			OnAfterPropertyChanged("Origin", this);
			_Angle = new OrientationData();
			OnAfterPropertyChanged("Angle", this);
			_FigureGroup = new FigureGroupOverrideData();
			OnAfterPropertyChanged("FigureGroup", this);
		}

		private string _FigureName;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string FigureName
		{
			get
			{
				return this._FigureName;
			}
			set
			{
				// While the field is null the setter assigns and notifies for any value, null
				// included; after that it notifies only when the type's Equals reports a
				// difference.
				if ((this._FigureName != null))
				{
					if (this._FigureName.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("FigureName", this);
						this._FigureName = value;
						this.OnAfterPropertyChanged("FigureName", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("FigureName", this);
					this._FigureName = value;
					this.OnAfterPropertyChanged("FigureName", this);
				}
			}
		}


		private FigureGroupOverrideData _FigureGroup;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public FigureGroupOverrideData FigureGroup
		{
			get
			{
				return this._FigureGroup;
			}
			set
			{
				if ((this._FigureGroup != null))
				{
					if (this._FigureGroup.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("FigureGroup", this);
						this._FigureGroup = value;
						this.OnAfterPropertyChanged("FigureGroup", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("FigureGroup", this);
					this._FigureGroup = value;
					this.OnAfterPropertyChanged("FigureGroup", this);
				}
			}
		}

		private string _Align;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public string Align
		{
			get
			{
				return this._Align;
			}
			set
			{
				if ((this._Align != null))
				{
					if (this._Align.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("Align", this);
						this._Align = value;
						this.OnAfterPropertyChanged("Align", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("Align", this);
					this._Align = value;
					this.OnAfterPropertyChanged("Align", this);
				}
			}
		}


		private OrientationData _Angle;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public OrientationData Angle
		{
			get
			{
				return this._Angle;
			}
			set
			{
				if ((this._Angle != null))
				{
					if (this._Angle.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("Angle", this);
						this._Angle = value;
						this.OnAfterPropertyChanged("Angle", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("Angle", this);
					this._Angle = value;
					this.OnAfterPropertyChanged("Angle", this);
				}
			}
		}


		private PointData _Origin;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public PointData Origin
		{
			get
			{
				return this._Origin;
			}
			set
			{
				if ((this._Origin != null))
				{
					if (this._Origin.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("Origin", this);
						this._Origin = value;
						this.OnAfterPropertyChanged("Origin", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("Origin", this);
					this._Origin = value;
					this.OnAfterPropertyChanged("Origin", this);
				}
			}
		}

		/// <summary>
		/// MemberwiseClone is shallow, so the clone shares the Origin, Angle and FigureGroup
		/// instances with the original.
		/// </summary>
		public virtual DisplayData Clone()
		{
			return ((DisplayData)(this.MemberwiseClone()));
		}
	}
	/// <summary>
	/// Holds the orientation and origin point of a transform node; no conversion to drawing objects
	/// is defined here.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "TransformData")]
	public class TransformData : AbstractParsecData
	{
		/// <summary>
		/// Has the same two-entry minimum as DisplayData. Unlike DisplayData, every unrecognised
		/// child type is reported, including the type of Propertys[1].
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			List<ParsecData> propertyList = data.Propertys;
			if (propertyList == null)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}
			if (data.Propertys.Count <= 1)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}
			foreach (ParsecData pdata in data.Propertys)
			{
				string type = pdata.GetTypeName();
				if (type == data.GetTypeName())
				{
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.Orientation))
				{
					OrientationData checkType = ParsecData.Commands[type].Excecute(pdata, data.GetTypeName()) as OrientationData;
					if (checkType != null)
					{
						Angle = checkType;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
					}
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.Location))
				{
					// Each PointData result overwrites OriginPoint, so the last one wins.
					var list = pdata.ToConvertData(data.GetTypeName());
					foreach (var res in list)
					{
						if (res is PointData)
						{
							OriginPoint = res as PointData;
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
						}
					}

					continue;
				}
				CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
			}

		}

		public TransformData()
		{
			_OriginPoint = new PointData();
			OnAfterPropertyChanged("OriginPoint", this);
			_Angle = new OrientationData();
			OnAfterPropertyChanged("Angle", this);
		}
		private OrientationData _Angle;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public OrientationData Angle
		{
			get
			{
				return this._Angle;
			}
			set
			{
				if ((this._Angle != null))
				{
					if (this._Angle.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("Angle", this);
						this._Angle = value;
						this.OnAfterPropertyChanged("Angle", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("Angle", this);
					this._Angle = value;
					this.OnAfterPropertyChanged("Angle", this);
				}
			}
		}


		private PointData _OriginPoint;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public PointData OriginPoint
		{
			get
			{
				return this._OriginPoint;
			}
			set
			{
				if ((this._OriginPoint != null))
				{
					if (this._OriginPoint.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("OriginPoint", this);
						this._OriginPoint = value;
						this.OnAfterPropertyChanged("OriginPoint", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("OriginPoint", this);
					this._OriginPoint = value;
					this.OnAfterPropertyChanged("OriginPoint", this);
				}
			}
		}

		/// <summary>
		/// Shallow copy; the clone shares OriginPoint and Angle with the original.
		/// </summary>
		public virtual TransformData Clone()
		{
			return ((TransformData)(this.MemberwiseClone()));
		}
	}
	/// <summary>
	/// Holds the single location point of a dot; its drawing is left to callers via GetPoint.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "DotData")]
	public class DotData : AbstractGeometryData
	{
		/// <summary>
		/// No minimum count is checked, so an empty property list leaves Point at its default.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			List<ParsecData> propertyList = data.Propertys;
			if (propertyList == null)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}

			foreach (ParsecData pdata in data.Propertys)
			{
				string type = pdata.GetTypeName();
				if (type == data.GetTypeName())
				{
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.Location))
				{
					// Location is executed through Commands here, whereas DisplayData and
					// TransformData use ToConvertData for the same type.
					PointData checkType = ParsecData.Commands[type].Excecute(pdata, data.GetTypeName()) as PointData;
					if (checkType != null)
					{
						Point = checkType;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
					}
					continue;
				}
				CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
			}
		}
		public override List<AbstractData> ToObjects()
		{
			// 回路図の原点に仮想ピンを表示したくないため呼び出し先で追加している
			return new List<AbstractData> { };
		}
		public PointData GetPoint()
		{
			return Point;
		}
		/// <summary>
		/// Creates Point up front, so GetPoint returns a default point until a Location child is
		/// parsed.
		/// </summary>
		public DotData()
		{
			_Point = new PointData();
			OnAfterPropertyChanged("Point", this);
		}

		private PointData _Point;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public PointData Point
		{
			get
			{
				return this._Point;
			}
			set
			{
				if ((this._Point != null))
				{
					if (this._Point.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("Point", this);
						this._Point = value;
						this.OnAfterPropertyChanged("Point", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("Point", this);
					this._Point = value;
					this.OnAfterPropertyChanged("Point", this);
				}
			}
		}

		/// <summary>
		/// Shallow copy; the clone shares the Point instance.
		/// </summary>
		public virtual DotData Clone()
		{
			return ((DotData)(this.MemberwiseClone()));
		}
	}
	/// <summary>
	/// Holds two integer grid values read from positions 1 and 2 of the node.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "GridMapData")]
	public class GridMapData : AbstractParsecData
	{
		/// <summary>
		/// Fewer than three entries returns silently without an error, unlike the other classes.
		/// The two parses are independent: with Data values "10" and "abc", PointX becomes 10, one
		/// error is reported, and PointY keeps its old value.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			List<ParsecData> propertyList = data.Propertys;
			if (propertyList == null)
			{
				return;
			}
			if (data.Propertys.Count <= 2)
			{
				return;
			}
			if (long.TryParse(data.Propertys[1].Data, out long pointX))
			{
				PointX = pointX;
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
			if (long.TryParse(data.Propertys[2].Data, out long pointy))
			{
				PointY = pointy;
				return;
			}
			CommandCheck.Instance.SetErrorCommand(data, string.Empty);
		}

		public GridMapData()
		{
		}

		/// <summary>
		/// Defaults to 0 until a value parses.
		/// </summary>
		private long _PointX;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public long PointX
		{
			get
			{
				return this._PointX;
			}
			set
			{
				// A value-type setter, so it notifies only on a real change; assigning 0 to a new
				// instance raises nothing.
				if (this._PointX.Equals(value) != true)
				{
					this.OnBeforePropertyChanged("PointX", this);
					this._PointX = value;
					this.OnAfterPropertyChanged("PointX", this);
				}
			}
		}


		private long _PointY;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public long PointY
		{
			get
			{
				return this._PointY;
			}
			set
			{
				if (this._PointY.Equals(value) != true)
				{
					this.OnBeforePropertyChanged("PointY", this);
					this._PointY = value;
					this.OnAfterPropertyChanged("PointY", this);
				}
			}
		}

		public virtual GridMapData Clone()
		{
			return ((GridMapData)(this.MemberwiseClone()));
		}
	}
	/// <summary>
	/// Holds a number definition and a list of figure groups; ToObjects hands the number definition
	/// to the shared helper and converts every figure group.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "TechnologyData")]
	public class TechnologyData : AbstractParsecData
	{
		public void SetDatas(ParsecData data)
		{
			List<ParsecData> propertyList = data.Propertys;
			if (propertyList == null)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}
			if (data.Propertys.Count <= 1)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}
			foreach (ParsecData pdata in data.Propertys)
			{
				string type = pdata.GetTypeName();
				if (type == data.GetTypeName())
				{
					continue;
				}
				// Each valid NumberDefinition child replaces the previous one.
				if (string.Equals(type, SchCommandTypeNames.NumberDefinition))
				{
					NumberDefinitionData checkType = ParsecData.Commands[type].Excecute(pdata, data.GetTypeName()) as NumberDefinitionData;
					if (checkType != null)
					{
						NumberDefinition = checkType;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
					}
					continue;
				}

				// Every other child goes through ToConvertData. FigureGroupData results are
				// appended in order and anything else is reported. Because the list is only added
				// to, a second SetDatas call on the same instance keeps the earlier groups.
				var list = pdata.ToConvertData(data.GetTypeName());
				foreach (var res in list)
				{
					if (res is FigureGroupData)
					{
						FigureGroupList.Add(res as FigureGroupData);
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
					}
				}
			}
		}
		/// <summary>
		/// Output is the concatenation of each figure group's objects in list order. An empty list
		/// yields an empty result, but the number definition is still passed to the helper.
		/// </summary>
		public override List<AbstractData> ToObjects()
		{
			List<AbstractData> abstractDatas = new List<AbstractData>();
			// 後でリセットするのでここでOrCADFileHelperに値を渡しちゃう
			OrCADFileHelper.Instance.SetSetting(NumberDefinition);
			foreach (FigureGroupData data in FigureGroupList)
			{
				abstractDatas.AddRange(data.ToObjects());
			}
			return abstractDatas;
		}
		public TechnologyData()
		{
			// The list is created here so SetDatas can add to it without a null check.
			_FigureGroupList = new ObservableCollection<FigureGroupData>();
			OnAfterPropertyChanged("FigureGroupList", this);
			_NumberDefinition = new NumberDefinitionData();
			OnAfterPropertyChanged("NumberDefinition", this);
		}
		private NumberDefinitionData _NumberDefinition;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public NumberDefinitionData NumberDefinition
		{
			get
			{
				return this._NumberDefinition;
			}
			set
			{
				if ((this._NumberDefinition != null))
				{
					if (this._NumberDefinition.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("NumberDefinition", this);
						this._NumberDefinition = value;
						this.OnAfterPropertyChanged("NumberDefinition", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("NumberDefinition", this);
					this._NumberDefinition = value;
					this.OnAfterPropertyChanged("NumberDefinition", this);
				}
			}
		}


		private System.Collections.ObjectModel.ObservableCollection<FigureGroupData> _FigureGroupList;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public System.Collections.ObjectModel.ObservableCollection<FigureGroupData> FigureGroupList
		{
			get
			{
				return this._FigureGroupList;
			}
			set
			{
				if ((this._FigureGroupList != null))
				{
					if (this._FigureGroupList.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("FigureGroupList", this);
						this._FigureGroupList = value;
						this.OnAfterPropertyChanged("FigureGroupList", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("FigureGroupList", this);
					this._FigureGroupList = value;
					this.OnAfterPropertyChanged("FigureGroupList", this);
				}
			}
		}

		/// <summary>
		/// Shallow copy; the clone shares the same FigureGroupList collection, so adding to one
		/// adds to both.
		/// </summary>
		public virtual TechnologyData Clone()
		{
			return ((TechnologyData)(this.MemberwiseClone()));
		}
	}
	/// <summary>
	/// Holds the scale and grid map of a number definition; the two are filled from child nodes of
	/// those types.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "NumberDefinitionData")]
	public class NumberDefinitionData : AbstractParsecData
	{
		/// <summary>
		/// Has the same two-entry minimum as the other nodes. Scale and GridMap are each replaced
		/// by the last valid child of that type, and any other child type is reported.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			List<ParsecData> propertyList = data.Propertys;
			if (propertyList == null)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}
			if (data.Propertys.Count <= 1)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}

			foreach (ParsecData pdata in data.Propertys)
			{
				string type = pdata.GetTypeName();
				if (type == data.GetTypeName())
				{
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.Scale))
				{
					ScaleData checkType = ParsecData.Commands[type].Excecute(pdata, data.GetTypeName()) as ScaleData;
					if (checkType != null)
					{
						Scale = checkType;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
					}
					continue;
				}
				if (string.Equals(type, SchCommandTypeNames.GridMap))
				{
					GridMapData checkType = ParsecData.Commands[type].Excecute(pdata, data.GetTypeName()) as GridMapData;
					if (checkType != null)
					{
						GridMap = checkType;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
					}
					continue;
				}
				CommandCheck.Instance.SetErrorCommand(pdata, data.GetTypeName());
			}
		}
		/// <summary>
		/// Non-null defaults mean a TechnologyData without a NumberDefinition child still passes a
		/// populated GridMap and Scale to the helper.
		/// </summary>
		public NumberDefinitionData()
		{
			_GridMap = new GridMapData();
			OnAfterPropertyChanged("GridMap", this);
			_Scale = new ScaleData();
			OnAfterPropertyChanged("Scale", this);
		}
		private ScaleData _Scale;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public ScaleData Scale
		{
			get
			{
				return this._Scale;
			}
			set
			{
				if ((this._Scale != null))
				{
					if (this._Scale.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("Scale", this);
						this._Scale = value;
						this.OnAfterPropertyChanged("Scale", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("Scale", this);
					this._Scale = value;
					this.OnAfterPropertyChanged("Scale", this);
				}
			}
		}


		private GridMapData _GridMap;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public GridMapData GridMap
		{
			get
			{
				return this._GridMap;
			}
			set
			{
				if ((this._GridMap != null))
				{
					if (this._GridMap.Equals(value) != true)
					{
						this.OnBeforePropertyChanged("GridMap", this);
						this._GridMap = value;
						this.OnAfterPropertyChanged("GridMap", this);
					}
				}
				else
				{
					this.OnBeforePropertyChanged("GridMap", this);
					this._GridMap = value;
					this.OnAfterPropertyChanged("GridMap", this);
				}
			}
		}

		/// <summary>
		/// Shallow copy; the clone shares GridMap and Scale with the original.
		/// </summary>
		public virtual NumberDefinitionData Clone()
		{
			return ((NumberDefinitionData)(this.MemberwiseClone()));
		}
	}
}
