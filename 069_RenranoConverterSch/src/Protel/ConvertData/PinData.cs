/*
 * Converts one parsed pin record into a single Pin object for the target schematic and joins that
 * pin into the shared net list. SetDatas fills the properties and the attribute and geometry lists
 * from the record's child properties, and reports values it cannot parse, or does not recognise,
 * through CommandCheck. ToObjects then draws the pin line, adds IEEE symbols and the name and
 * number texts, applies mirror and rotate from the Rotate bits, and returns the Pin. SetNetName
 * and GetConnectPoints use the same Location, PinLength and Rotate to find the pin's free end and
 * to merge the nets in ProtelFileHelper.Instance.NetDataList that touch it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
namespace Renrano.Converter.Sch.Protel.ConvertData
{
	/// <summary>
	/// Serialized through DataContract under the name PinData; only members marked DataMember are
	/// written.
	/// </summary>
	[DataContract(Name = "PinData")]
	public class PinData : AbstractNetData
	{
		/// <summary>
		/// Fills this pin from a parsed record's child properties, and does nothing unless there
		/// are at least two of them. Known names go straight to properties, numeric ones through
		/// TryParse with a CommandCheck error on failure, and any other child that has its own
		/// record is converted and sorted into AttributeList or GeometryList.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			if (data.Propertys is { Count: > 1 })
			{
				foreach (ParsecData property in data.Propertys)
				{
					// A child whose record equals the parent's record is the parent's own entry
					// and is skipped.
					if (!(data.GetRecord() == property.GetRecord()))
					{
						switch (property.GetTypeName())
						{
						case "Location.X":
							Location.X = property.Data;
							continue;
						case "Location.X_Frac":
							Location.X_Frac = property.Data;
							continue;
						case "Location.Y":
							Location.Y = property.Data;
							continue;
						case "Location.Y_Frac":
							Location.Y_Frac = property.Data;
							continue;
						case "Name":
							PinName = property.Data;
							continue;
						case "Color":
							if (uint.TryParse(property.Data, out var result12))
							{
								Color = global::Renrano.Converter.Sch.Protel.Utility.ColorHelper.ToColor(result12);
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
							}
							continue;
						case "Designator":
							PinNumber = property.Data;
							continue;
						case "Electric":
							Electric = property.Data;
							continue;
						// PinConglomerate is stored whole in Rotate; ToObjects and
						// GetConnectPoints each read individual bits of it.
						case "PinConglomerate":
							if (uint.TryParse(property.Data, out var result13))
							{
								Rotate = result13;
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
							}
							continue;
						case "PinLength":
							if (int.TryParse(property.Data, out var result14))
							{
								PinLength = result14;
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
							}
							continue;
						case "InnerEdge":
							SymbolInnerEdge = property.Data;
							continue;
						case "OuterEdge":
							SymbolOuterEdge = property.Data;
							continue;
						case "InsideEdge":
							SymbolInner = property.Data;
							continue;
						case "OutsideEdge":
							SymbolOuter = property.Data;
							continue;
						case "OwnerPartDisplayMode":
							if (int.TryParse(property.Data, out var result))
							{
								OwernerDisplayMode = result;
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
							}
							continue;
						case "OwnerPartId":
							if (int.TryParse(property.Data, out var result2))
							{
								OwernerPartID = result2;
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
							}
							continue;
						}
						// Only unmatched names reach here; a child with a non-empty record is
						// converted with the parent's type name and each result is sorted by its
						// type.
						if (!string.IsNullOrEmpty(property.GetRecord()) && !(data.GetRecord() == property.GetRecord()))
						{
							foreach (AbstractParsecData item in property.ToConvertData(data.GetTypeName()))
							{
								if (item is AttributeTextData item2)
								{
									AttributeList.Add(item2);
								}
								else if (item is AbstractGeometryData item3)
								{
									GeometryList.Add(item3);
								}
								else
								{
									// Converted items that are neither text nor geometry are
									// reported against the parent's record rather than its type
									// name.
									CommandCheck.Instance.SetErrorCommand(property, data.GetRecord());
								}
							}
							continue;
						}
						// Anything left over is only reported and leaves the pin unchanged.
						CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
					}
				}
			}
		}

		/// <summary>
		/// Builds the single Pin from the parsed data, with the line, symbols, texts and
		/// transforms. Each call appends the pin line to GeometryList and may set SymbolOuter,
		/// PinName and NetName on this object.
		/// </summary>
		public override List<AbstractData> ToObjects()
		{
			PathData pathData = new PathData();
			pathData.LineWidth = 1.0;
			PathData pathData2 = pathData;
			PointData item = new PointData(Location.GetPointX(), Location.GetPointY());
			// The line always runs along +X from Location by PinLength; its final direction comes
			// only from the later mirror and rotate.
			PointData item2 = new PointData(Location.GetPointX() + (double)PinLength, Location.GetPointY());
			pathData2.PointList.Add(item);
			pathData2.PointList.Add(item2);
			// Adding 4278190080 (0xFF000000) sets the top byte when Color fits in 24 bits; the
			// same sum colours both the name and number texts.
			uint iD = Color + 4278190080u;
			pathData2.LineColor = iD;
			// pointData is the free end of the unrotated pin; it becomes the PinPoint and is also
			// tested against no-SOLDAFEN points.
			PointData pointData = new PointData(Location.GetPointX() + (double)PinLength, Location.GetPointY());
			// Putting the line into GeometryList lets it be drawn by the same loop as the parsed
			// geometry.
			GeometryList.Add(pathData2);
			Pin pin = new Pin();
			// num moves left from X as inner symbols are placed and decides where the pin name
			// goes; num2 moves right as outer symbols are placed and decides where the number
			// goes.
			double num = Location.GetPointX();
			double num2 = Location.GetPointX();
			string text = null;
			// Bits of Rotate: 1 rotates, 2 mirrors, 4 hides the pin, 8 shows the name and 16 shows
			// the number.
			bool flag = (Rotate & 1) != 0;
			bool flag2 = (Rotate & 2) != 0;
			bool flag3 = (Rotate & 4) != 0;
			bool flag4 = (Rotate & 8) != 0;
			bool flag5 = (Rotate & 0x10) != 0;
			List<AbstractData> list = new List<AbstractData>();
			pin.SharedInnerObjects.Add(new PinPoint(UnitConverterD.Inch2Du(pointData.GetPointX()) / 100, UnitConverterD.Inch2Du(pointData.GetPointY()) / 100));
			foreach (AbstractGeometryData geometry in GeometryList)
			{
				List<AbstractData> list2 = geometry.ToObjects();
				if (list2 != null)
				{
					pin.SharedInnerObjects.Objects.AddRange(list2);
				}
			}
			foreach (AttributeTextData attribute in AttributeList)
			{
				// An OwnerPartId attribute is not drawn; its content is kept so a hidden pin can
				// use it as its name.
				if (attribute is { } attributeTextData && string.Compare(attributeTextData.Name, "OwnerPartId") == 0)
				{
					text = attributeTextData.Content;
					continue;
				}
				List<AbstractData> list3 = attribute.ToObjects();
				if (list3 != null)
				{
					// Attributes flagged NotAutoPosition are held back and added after mirror and
					// rotate, so they keep their parsed position; the others transform with the
					// pin.
					if (attribute.NotAutoPosition)
					{
						list.AddRange(list3);
					}
					else
					{
						pin.SharedInnerObjects.Objects.AddRange(list3);
					}
				}
			}
			// text2 builds the shared library name from the symbol class names with "IEEE"
			// removed. The inner edge name comes first, the inner symbol is prepended, and the
			// outer edge and outer names are appended; for example, IEEEA as the inner edge, IEEEB
			// inner and IEEEC outer give "BAC".
			string text2 = string.Empty;
			if (!string.IsNullOrEmpty(SymbolInnerEdge))
			{
				if (Dictionary.SymbolDictionary.ContainsKey(SymbolInnerEdge))
				{
					pin.SharedInnerObjects.Objects.AddRange(GetIEEESymbols(num, Location.GetPointY(), SymbolInnerEdge, filled: false));
					text2 += Dictionary.SymbolDictionary[SymbolInnerEdge].GetType().Name.Replace("IEEE", "");
				}
				// The step is taken even when the name is missing from SymbolDictionary, so the
				// name text still moves left.
				num -= 6.0;
			}
			if (!string.IsNullOrEmpty(SymbolInner))
			{
				if (Dictionary.SymbolDictionary.ContainsKey(SymbolInner))
				{
					pin.SharedInnerObjects.Objects.AddRange(GetIEEESymbols(num - 6.0, Location.GetPointY() - 2.0, SymbolInner, filled: false));
				}
				// Wider flow symbols need more room. For example, an inner edge plus
				// LeftRightSignalFlow gives num = X − 18, so the name is placed at X − 20.
				if (SymbolInner.Equals("DynamicLeftSignalFlow"))
				{
					num -= 8.0;
				}
				else if (SymbolInner.Equals("LeftRightSignalFlow"))
				{
					num -= 12.0;
				}
				else if (SymbolInner.Equals("RightLeftSignalFlow"))
				{
					num -= 8.0;
				}
				else
				{
					num -= 6.0;
				}
				if (Dictionary.SymbolDictionary.ContainsKey(SymbolInner))
				{
					text2 = Dictionary.SymbolDictionary[SymbolInner].GetType().Name.Replace("IEEE", "") + text2;
				}
			}
			if (!string.IsNullOrEmpty(SymbolOuterEdge))
			{
				if (Dictionary.SymbolDictionary.ContainsKey(SymbolOuterEdge))
				{
					pin.SharedInnerObjects.Objects.AddRange(GetIEEESymbols(num2, Location.GetPointY(), SymbolOuterEdge, filled: true));
					text2 += Dictionary.SymbolDictionary[SymbolOuterEdge].GetType().Name.Replace("IEEE", "");
				}
				num2 += 6.0;
			}
			// When electric symbols are enabled and no outer symbol was parsed, one is derived
			// from Electric; this writes SymbolOuter itself, so the choice stays for later calls.
			if (ProtelFileHelper.Instance.GetUseElectricSymbol() && string.IsNullOrEmpty(SymbolOuter))
			{
				if (string.IsNullOrEmpty(Electric))
				{
					SymbolOuter = "Triangle";
				}
				else if (string.Equals(Electric, "Output"))
				{
					SymbolOuter = "BarbLeft";
				}
				else if (string.Equals(Electric, "Triangle"))
				{
					SymbolOuter = "BarbRight";
				}
			}
			if (!string.IsNullOrEmpty(SymbolOuter))
			{
				if (Dictionary.SymbolDictionary.ContainsKey(SymbolOuter))
				{
					pin.SharedInnerObjects.Objects.AddRange(GetIEEESymbols(num2 + 1.0, Location.GetPointY(), SymbolOuter, filled: true));
					text2 += Dictionary.SymbolDictionary[SymbolOuter].GetType().Name.Replace("IEEE", "");
				}
				num2 += 6.0;
			}
			// With no usable symbols at all, the library name falls back to "PinGoodPin".
			if (string.IsNullOrEmpty(text2))
			{
				text2 = "PinGoodPin";
			}
			pin.SharedLibraryName = text2;
			// The library path combines that name with PinLength, so pins with equal symbols but
			// different lengths get different paths.
			pin.SharedLibraryPath = StringHelper.GetPinPath(pin.SharedLibraryName, PinLength);
			// A hidden pin takes its net name and pin name from the OwnerPartId attribute when one
			// was found.
			if (flag3)
			{
				if (!string.IsNullOrEmpty(text))
				{
					NetName = text;
					PinName = text;
				}
				pin.Visible = false;
			}
			else
			{
				pin.Visible = true;
			}
			if (string.IsNullOrEmpty(PinName))
			{
				PinName = string.Empty;
			}
			else
			{
				PinName = StringHelper.AddTopBar(PinName.ToCharArray().ToList(), false);
			}
			AttributeTextData attributeTextData2 = new AttributeTextData
			{
				Name = DefinitionedAttribute.PinName.ToString(),
				Content = PinName
			};
			// The name sits 2 left of the leftmost inner symbol position and at Y − 4.
			attributeTextData2.Location.SetPointX(num - 2.0);
			attributeTextData2.Location.SetPointY(Location.GetPointY() - 4.0);
			attributeTextData2.Align = 2;
			attributeTextData2.Color = Color + 4278190080u;
			attributeTextData2.FontID = PinTextFontID;
			attributeTextData2.Hidden = !flag4;
			AttributeTextData attributeTextData3 = new AttributeTextData
			{
				Name = DefinitionedAttribute.PinNo.ToString(),
				Content = PinNumber
			};
			// num2 exceeds X + 8 only when both the outer edge and the outer symbol were given (X
			// + 12); the number then moves from X + 8 to X + 12.
			if (num2 > Location.GetPointX() + 8.0)
			{
				attributeTextData3.Location.SetPointX(Location.GetPointX() + 12.0);
			}
			else
			{
				attributeTextData3.Location.SetPointX(Location.GetPointX() + 8.0);
			}
			attributeTextData3.Location.SetPointY(Location.GetPointY() + 1.0);
			attributeTextData3.Color = Color + 4278190080u;
			attributeTextData3.FontID = PinTextFontID;
			attributeTextData3.Hidden = !flag5;
			pin.SharedInnerObjects.Objects.AddRange(attributeTextData2.ToObjects());
			pin.SharedInnerObjects.Objects.AddRange(attributeTextData3.ToObjects());
			pin.SharedPinName = PinName;
			pin.NetName = NetName;
			pin.SharedPinNo = PinNumber;
			// The pin position uses the same Inch2Du / 100 conversion as the PinPoint and the
			// symbols.
			pin.PointX = UnitConverterD.Inch2Du(Location.GetPointX()) / 100;
			pin.PointY = UnitConverterD.Inch2Du(Location.GetPointY()) / 100;
			PointL pointL = new PointL(pin.PointX, pin.PointY);
			// Mirror is applied before rotate, both about the pin's own position; swapping them
			// would change the result for pins that set both bits.
			if (flag2)
			{
				pin.Mirror(pointL);
			}
			if (flag)
			{
				pin.Rotate(pointL);
			}
			foreach (AbstractData item3 in list)
			{
				pin.SharedInnerObjects.Add(item3);
			}
			// A pin whose connection end lies on a no-SOLDAFEN point is excluded from the connection
			// check.
			if (ProtelFileHelper.Instance.IsNoSOLDAFENPoint(pointData))
			{
				pin.IsNoneCheckConnection = true;
			}
			pin.SharedPinElectricType = TypeHelper.GetElectric(Electric);
			pin.ElectricType = TypeHelper.GetElectric(Electric).ToString();
			return new List<AbstractData>
			{
				pin
			};
		}

		/// <summary>
		/// Builds one IEEE symbol from SymbolDictionary at the given position, using first argument
		/// 10 for names in NoBackgroundSymbol and 5 for the rest. The symbol is indexed directly,
		/// so callers check ContainsKey first.
		/// </summary>
		public List<AbstractData> GetIEEESymbols(double innerSymbolX, double innerSymbolY, string symbol, bool filled)
		{
			List<AbstractData> list = new List<AbstractData>();
			bool flag = false;
			if (Dictionary.NoBackgroundSymbol.Contains(symbol))
			{
				list.AddRange(Dictionary.SymbolDictionary[symbol].Excecute(10, 0, Color, 16777215u));
			}
			else
			{
				list.AddRange(Dictionary.SymbolDictionary[symbol].Excecute(5, 0, Color, 16777215u));
			}
			// Per-name offsets in the same units as the position; for example, Clock moves 3
			// right, and LeftClock moves 7 right and is also mirrored.
			if (symbol.Equals("RightLeftSignalFlow"))
			{
				innerSymbolX -= 2.0;
			}
			else if (symbol.Equals("LeftRightSignalFlow"))
			{
				innerSymbolX -= 6.0;
			}
			else if (symbol.Equals("RightRightSignalFlow"))
			{
				innerSymbolX -= 2.0;
				innerSymbolY += 2.0;
			}
			else if (symbol.Equals("LeftLeftSignalFlow"))
			{
				flag = true;
				innerSymbolY -= 2.0;
			}
			else if (symbol.Equals("Clock"))
			{
				innerSymbolX += 3.0;
			}
			else if (symbol.Equals("LeftClock"))
			{
				flag = true;
				innerSymbolX += 7.0;
			}
			else if (symbol.Equals("OutputFallEdge") || symbol.Equals("RightOutputIn"))
			{
				innerSymbolY += 4.0;
			}
			else if (symbol.Equals("OpenCollector") || symbol.Equals("OpenEmitter") || symbol.Equals("HysteresisOpenCollector"))
			{
				innerSymbolY -= 2.0;
			}
			else if (symbol.Equals("Shift"))
			{
				innerSymbolX += 5.0;
			}
			foreach (AbstractData @object in list)
			{
				// Every part gets a 0.1 mm thickness; filled is true only for the outer-edge and
				// outer symbols.
				@object.SharedThickness = UnitConverterD.Mm2DuRound(0.1);
				if (filled)
				{
					@object.SharedFilledType = FilledType.Fill;
				}
				// Mirroring comes before the move, so it is about (0,0) rather than about the
				// final position.
				if (flag)
				{
					@object.Mirror(new PointL(0L, 0L));
				}
				@object.Move(UnitConverterD.Inch2Du(innerSymbolX) / 100, UnitConverterD.Inch2Du(innerSymbolY) / 100);
			}
			return list;
		}

		/// <summary>
		/// Attaches this pin to the nets that its connect point touches, merging all of them into
		/// the first net hit, or creates a new net when none is hit.
		/// </summary>
		public override void SetNetName()
		{
			NetData netData = null;
			List<PointData> connectPoints = GetConnectPoints();
			foreach (PointData point in connectPoints)
			{
				// Nets absorbed at this point are collected here and removed only after the scan,
				// so NetDataList is not changed while it is being enumerated.
				HashSet<NetData> hashSet = new HashSet<NetData>();
				foreach (NetData netData3 in ProtelFileHelper.Instance.NetDataList)
				{
					if (netData3.IsHitPoint(point))
					{
						// The first net hit becomes the pin's net and receives this pin; netData
						// persists across points.
						if (netData == null)
						{
							netData = netData3;
							netData.AddPin(this);
							continue;
						}
						if (netData == netData3)
						{
							continue;
						}
						// Every later, different net hit at the same point is merged into the
						// first one.
						netData.AddList(netData3);
						hashSet.Add(netData3);
					}
				}
				foreach (NetData item in hashSet)
				{
					ProtelFileHelper.Instance.NetDataList.Remove(item);
				}
			}
			// A pin that touches no net gets its own net, named from NetName or, if that is empty,
			// from a generated unconnected name.
			if (netData == null)
			{
				netData = new NetData();
				netData.AddPin(this);
				if (string.IsNullOrEmpty(NetName))
				{
					netData.NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber();
				}
				else
				{
					netData.NetName = NetName;
				}
				ProtelFileHelper.Instance.NetDataList.Add(netData);
			}
			else if (netData.PortPinList.Count + netData.PowerPinList.Count + netData.LabelList.Count == 0 && !string.IsNullOrEmpty(NetName))
			{
				// The pin's NetName overrides a merged net's name only when that net has no port
				// pins, power pins or labels.
				netData.NetName = NetName;
			}
		}

		/// <summary>
		/// Returns one point: the free end (X + PinLength, Y), turned about Location Rotate % 4
		/// times.
		/// </summary>
		public override List<PointData> GetConnectPoints()
		{
			List<PointData> list = new List<PointData>();
			PointData pointData = new PointData();
			pointData.SetPointX(Location.GetPointX() + (double)PinLength);
			pointData.SetPointY(Location.GetPointY());
			PointData point = new PointData(Location.GetPointX(), Location.GetPointY());
			int num2 = 0;
			// Only the low two bits count here; for example, Rotate 5 gives one turn and Rotate 6
			// gives two.
			while ((long)num2 < (long)(Rotate % 4u))
			{
				pointData.Rotate(point);
				num2++;
			}
			list.Add(pointData);
			return list;
		}

		/// <summary>
		/// Starts with empty lists and a new Location, raising only after-change notifications.
		/// </summary>
		public PinData()
		{
			geometryList = new ObservableCollection<AbstractGeometryData>();
			OnAfterPropertyChanged("GeometryList", this);
			attributeList = new ObservableCollection<AttributeTextData>();
			OnAfterPropertyChanged("AttributeList", this);
			location = new PointData();
			OnAfterPropertyChanged("Location", this);
		}

		private PointData location;

		/// <summary>
		/// Every setter below follows one pattern: return when the value is equal, otherwise raise
		/// before-change, assign, and raise after-change. For reference types a null current value
		/// always goes through, and the collections compare by reference.
		/// </summary>
		[DataMember]
		public PointData Location
		{
			get => location;
			set
			{
				if (location is not null && location.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("Location", this);
				location = value;
				OnAfterPropertyChanged("Location", this);
			}
		}

		private string netName;

		[DataMember]
		public string NetName
		{
			get => netName;
			set
			{
				if (netName is not null && netName.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("NetName", this);
				netName = value;
				OnAfterPropertyChanged("NetName", this);
			}
		}

		private string pinName;

		[DataMember]
		public string PinName
		{
			get => pinName;
			set
			{
				if (pinName is not null && pinName.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("PinName", this);
				pinName = value;
				OnAfterPropertyChanged("PinName", this);
			}
		}

		private string pinNumber;

		[DataMember]
		public string PinNumber
		{
			get => pinNumber;
			set
			{
				if (pinNumber is not null && pinNumber.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("PinNumber", this);
				pinNumber = value;
				OnAfterPropertyChanged("PinNumber", this);
			}
		}

		private string electric;

		[DataMember]
		public string Electric
		{
			get => electric;
			set
			{
				if (electric is not null && electric.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("Electric", this);
				electric = value;
				OnAfterPropertyChanged("Electric", this);
			}
		}

		/// <summary>
		/// Holds the whole PinConglomerate bit set, not just a turn count.
		/// </summary>
		private uint rotate;

		[DataMember]
		public uint Rotate
		{
			get => rotate;
			set
			{
				if (!rotate.Equals(value))
				{
					OnBeforePropertyChanged("Rotate", this);
					rotate = value;
					OnAfterPropertyChanged("Rotate", this);
				}
			}
		}

		private string symbolInnerEdge;

		[DataMember]
		public string SymbolInnerEdge
		{
			get => symbolInnerEdge;
			set
			{
				if (symbolInnerEdge is not null && symbolInnerEdge.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("SymbolInnerEdge", this);
				symbolInnerEdge = value;
				OnAfterPropertyChanged("SymbolInnerEdge", this);
			}
		}

		private string symbolOuterEdge;

		[DataMember]
		public string SymbolOuterEdge
		{
			get => symbolOuterEdge;
			set
			{
				if (symbolOuterEdge is not null && symbolOuterEdge.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("SymbolOuterEdge", this);
				symbolOuterEdge = value;
				OnAfterPropertyChanged("SymbolOuterEdge", this);
			}
		}

		private string symbolInner;

		[DataMember]
		public string SymbolInner
		{
			get => symbolInner;
			set
			{
				if (symbolInner is not null && symbolInner.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("SymbolInner", this);
				symbolInner = value;
				OnAfterPropertyChanged("SymbolInner", this);
			}
		}

		private string symbolOuter;

		[DataMember]
		public string SymbolOuter
		{
			get => symbolOuter;
			set
			{
				if (symbolOuter is not null && symbolOuter.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("SymbolOuter", this);
				symbolOuter = value;
				OnAfterPropertyChanged("SymbolOuter", this);
			}
		}

		private uint color;

		[DataMember]
		public uint Color
		{
			get => color;
			set
			{
				if (!color.Equals(value))
				{
					OnBeforePropertyChanged("Color", this);
					color = value;
					OnAfterPropertyChanged("Color", this);
				}
			}
		}

		private int pinLength;

		[DataMember]
		public int PinLength
		{
			get => pinLength;
			set
			{
				if (!pinLength.Equals(value))
				{
					OnBeforePropertyChanged("PinLength", this);
					pinLength = value;
					OnAfterPropertyChanged("PinLength", this);
				}
			}
		}

		private bool activePin;

		[DataMember]
		public bool ActivePin
		{
			get => activePin;
			set
			{
				if (!activePin.Equals(value))
				{
					OnBeforePropertyChanged("ActivePin", this);
					activePin = value;
					OnAfterPropertyChanged("ActivePin", this);
				}
			}
		}

		private string pinTextFontID;

		[DataMember]
		public string PinTextFontID
		{
			get => pinTextFontID;
			set
			{
				if (pinTextFontID is not null && pinTextFontID.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("PinTextFontID", this);
				pinTextFontID = value;
				OnAfterPropertyChanged("PinTextFontID", this);
			}
		}

		private int owernerDisplayMode1;

		[DataMember]
		public int OwernerDisplayMode1
		{
			get => owernerDisplayMode1;
			set
			{
				if (!owernerDisplayMode1.Equals(value))
				{
					OnBeforePropertyChanged("OwernerDisplayMode1", this);
					owernerDisplayMode1 = value;
					OnAfterPropertyChanged("OwernerDisplayMode1", this);
				}
			}
		}

		private int owernerPartID1;

		[DataMember]
		public int OwernerPartID1
		{
			get => owernerPartID1;
			set
			{
				if (!owernerPartID1.Equals(value))
				{
					OnBeforePropertyChanged("OwernerPartID1", this);
					owernerPartID1 = value;
					OnAfterPropertyChanged("OwernerPartID1", this);
				}
			}
		}

		private ObservableCollection<AttributeTextData> attributeList;

		[DataMember]
		public ObservableCollection<AttributeTextData> AttributeList
		{
			get => attributeList;
			set
			{
				if (attributeList is not null && attributeList.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("AttributeList", this);
				attributeList = value;
				OnAfterPropertyChanged("AttributeList", this);
			}
		}

		private ObservableCollection<AbstractGeometryData> geometryList;

		[DataMember]
		public ObservableCollection<AbstractGeometryData> GeometryList
		{
			get => geometryList;
			set
			{
				if (geometryList is not null && geometryList.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged("GeometryList", this);
				geometryList = value;
				OnAfterPropertyChanged("GeometryList", this);
			}
		}

		/// <summary>
		/// MemberwiseClone is shallow: the copy shares Location, AttributeList and GeometryList
		/// with this pin.
		/// </summary>
		public virtual PinData Clone()
		{
			return (PinData)MemberwiseClone();
		}
	}
}
