/*
 * Turns one parsed schematic component record into a library symbol and registers it in a project
 * library. SetDatas runs first: it copies the record's scalar properties into fields and sorts the
 * converted child records into the attribute, geometry and pin lists. ToObjects then builds one
 * Symbol for the current part and display mode, sends other display modes to alternate symbols,
 * and passes the result to SetProjectHasLibrary. That static method picks a library whose gates
 * don't already use this gate number, adds the symbol as a gate, and merges its pins into the
 * library's pin table, which stays index-aligned with the symbol group's pin assignments. Values
 * that fail to parse go to CommandCheck, and conversion losses go to FailedMessageList.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Symbol = Renrano.Data.Symbol;
using Pin = Renrano.Data.Pin;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
	/// <summary>
	/// Holds one component between parsing and conversion, and exposes every value through
	/// change-notifying properties.
	/// </summary>
	[DataContract(Name = "SymbolData")]
	public class SymbolData : AbstractParsecData
	{
		#region Fields

		/// <summary>
		/// Created in the constructor, so SetDatas can write the integer and fraction parts into it
		/// without a null check.
		/// </summary>
		private PointData location;

		private string reference;

		private string fileName;

		private string libraryName;

		private string description;

		private string partName;

		private string uniqueID;

		/// <summary>
		/// Stores the value returned by ColorHelper.ToColor, not the raw number read from the
		/// record.
		/// </summary>
		private uint color;

		private bool refLocked;

		private bool partLocked;

		private bool showAllPin;

		/// <summary>
		/// Pins and geometry whose owner display mode differs from this value go to alternate
		/// symbols, not the main one.
		/// </summary>
		private int displayMode;

		/// <summary>
		/// Selects which part's pins and geometry are kept. The gate number is this value minus
		/// one, clamped to zero.
		/// </summary>
		private int currentPart;

		/// <summary>
		/// Only read in ToObjects, where a value above 2 adds the gate number to the gate's symbol
		/// name.
		/// </summary>
		private int partCount;

		private ObservableCollection<AttributeTextData> attributeList;

		private ObservableCollection<AbstractGeometryData> geometryList;

		private ObservableCollection<PinData> pinList;

		#endregion

		#region Method

		/// <summary>
		/// Reads each property once, in record order. Named properties set fields. Any other
		/// property that has its own record is converted into child objects, and a property with
		/// neither is reported as an error. LibReference maps to PartName, ComponentDescription to
		/// LibraryName, and SourceLibraryName to FileName.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			var propertys = data.Propertys;
			// With one property or none there is nothing to read, because entries sharing the
			// parent's record are skipped anyway.
			if(null==propertys || data.Propertys.Count <= 1) return;
			foreach(var item in data.Propertys)
			{
				// Skips the parent's own entry so that it is not converted as a child of itself.
				if(data.GetRecord() == item.GetRecord()) continue;

				var typeName = item.GetTypeName();

				// Integer and fraction parts are stored separately. ToObjects combines them
				// through GetPointX and GetPointY.
				if(string.Equals(typeName,"Location.X")) Location.X = item.Data;

				else if(string.Equals(typeName,"Location.X_Frac")) Location.X_Frac = item.Data;

				else if(string.Equals(typeName,"Location.Y")) Location.Y = item.Data;

				else if(string.Equals(typeName,"Location.Y_Frac")) Location.Y_Frac = item.Data;

				else if(string.Equals(typeName,"Color"))
				{
					uint color;
					// If parsing fails, the error is logged and Color keeps its previous value.
					if(uint.TryParse(item.Data,out color))
					{
						Color = ColorHelper.ToColor(color);
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
					}
				}

				else if(string.Equals(typeName,"LibReference")) PartName = item.Data;

				else if(string.Equals(typeName,"ComponentDescription")) LibraryName = item.Data;

				else if(string.Equals(typeName,"SourceLibraryName")) FileName = item.Data;

				else if(string.Equals(typeName,"PartDescription")) Description = item.Data;

				else if(string.Equals(typeName,"UniqueId")) UniqueID = item.Data;

				else if(typeName.IndexOf("PartIDLocked")==0)
				{
					// Prefix matching also accepts names with a suffix. Only "T" sets the flag;
					// any other value leaves it as it was and never clears it.
					if(item.Data=="T") RefLocked = true;
				}

				else if(typeName.IndexOf("DisplayModeLocked")==0)
				{
					if(item.Data=="T") PartLocked = true;
				}

				else if(typeName.IndexOf("AllPinsFromLibrary")==0)
				{
					if(item.Data=="T") ShowAllPin = true;
				}

				else if(string.Equals(typeName,"DisplayMode"))
				{
					int i = -1;
					// On failure the property is not assigned, so it keeps its earlier value, not
					// the -1.
					if(int.TryParse(item.Data,out i))
					{
						DisplayMode = i;
					}else
					{
						CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
					}
				}

				else if(string.Equals(typeName,"CurrentPartID"))
				{
					int i = -1;
					if(int.TryParse(item.Data,out i))
					{
						CurrentPart = i;
					}else
					{
						CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
					}
				}

				else if(string.Equals(typeName,"PartCount"))
				{
					int i = -1;
					if(int.TryParse(item.Data,out i))
					{
						PartCount = i;
					}else
					{
						CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
					}
				}

				else if(!string.IsNullOrEmpty(item.GetRecord()))
				{
					if(data.GetRecord() != item.GetRecord())
					{
						// Each child record may yield several objects, and each object is routed
						// to a list by its runtime type.
						foreach(var childObject in item.ToConvertData(data.GetTypeName()))
						{
							switch(childObject)
							{
								case AttributeTextData attributeTextData:
									AttributeList.Add(attributeTextData);
									break;
								case AbstractGeometryData abstractGeometryData:
									GeometryList.Add(abstractGeometryData);
									break;
								case PinData pinData:
									PinList.Add(pinData);
									break;
								default:
									// An unexpected type is reported against the parent's record,
									// not its type name.
									CommandCheck.Instance.SetErrorCommand(item,data.GetRecord());
									break;
							}
						}
					}
				}else
				{
					// Reached when the name is not recognised and the entry carries no record of
					// its own.
					CommandCheck.Instance.SetErrorCommand(item,data.GetTypeName());
				}
			}
		}

		/// <summary>
		/// Builds attribute objects first, then fills the main symbol with pins and geometry, and
		/// then adds the attribute objects to it. It hands everything to SetProjectHasLibrary. Only
		/// the main symbol is returned; alternate-mode symbols are built and given IDs but are not
		/// in the returned list.
		/// </summary>
		public override List<AbstractData> ToObjects()
		{
			var objects = new List<AbstractData>();
			var hasAttributeList = new List<LibraryHasAttribute>();
			var symbol = new Symbol();
			var altanativeSymbol = new Dictionary<int,Symbol>();
			var allReferences = new Dictionary<string,int>();
			// Seeding the empty name with 0 renames even the first nameless attribute. For the
			// names "", "Value", "Value" the result is "_1", "Value", "Value_1".
			allReferences[string.Empty] = 0;
			// This is the same dictionary as allReferences, not a copy.
			var attributeCounter = allReferences;
			// With CurrentPart 1 the gate number is 0. With CurrentPart 0 or less it is also
			// clamped to 0.
			var gateNumber = CurrentPart - 1;
			if(gateNumber < 0) gateNumber = 0;
			var hasReference = false;
			foreach(var item in AttributeList)
			{
				// The private ToObjects helper also writes Reference for an ASIC_Type attribute.
				// Whichever of the two comes later in AttributeList wins.
				if(string.Equals(item.Name,"Reference"))
				{
					Reference = item.Content;
					hasReference = true;
				}

				// A null name would throw when used as a dictionary key, so it is normalised to
				// empty first.
				if(string.IsNullOrEmpty(item.Name))
				{
					item.Name = string.Empty;
				}

				if(attributeCounter.ContainsKey(item.Name))
				{
					attributeCounter[item.Name]++;
					item.Name = item.Name + "_" + attributeCounter[item.Name].ToString();
				}else
				{
					attributeCounter[item.Name] = 0;
				}

				ToObjects(objects,item);
			}

			if(string.IsNullOrEmpty(Reference)) Reference = string.Empty;

			// Without a Reference attribute, a hidden one is created at the symbol's location in
			// the system font, and the addition is reported.
			if(!hasReference)
			{
				var referenceText = new AttributeTextData
				{
					FontID = ProtelFileHelper.Instance.SystemFont,
					Location = Location,
					Name = "Reference",
					Content = Reference,
					Hidden = true
				};
				objects.AddRange(referenceText.ToObjects());
				FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.AddReferenceText, Reference);
			}

			// Three IDs come from different keys: PartName gives the alternate-axis path, PartName
			// plus the gate gives the symbol Path, and Reference plus the gate gives the
			// InstanceID. For part "R", reference "R1" and gate 0 the keys are "R", "R_Gate0" and
			// "R1_Gate0".
			var symbolHeader = new Header_objs(Header.Spatials.convert,Header.SubTypes.libraries,AbstractHeader.GenerateNewId(PartName),null);
			var hasGateHeader = new Header_objs(Header.Spatials.convert,Header.SubTypes.libraries,AbstractHeader.GenerateNewId(PartName + "_Gate" + gateNumber.ToString()),null);
			var projectHasLibraryHeaderAnsLIbraryHasGate = new Header_objs(Header.Spatials.convert,Header.SubTypes.libraries,AbstractHeader.GenerateNewId(Reference + "_Gate" + gateNumber.ToString()),null);

			symbol.InstanceID = projectHasLibraryHeaderAnsLIbraryHasGate.ID;
			symbol.Path = hasGateHeader.Path;
			symbol.IsLocked = PartLocked;
			// In the main symbol, a pin number is added only once, even if several pins share it.
			// Alternate symbols get no such check.
			var addedPin = new HashSet<string>();
			foreach(var item in PinList)
			{
				// Pins owned by part 0 count for every part, so they are kept along with the
				// current part's own pins.
				if(item.OwernerPartID == CurrentPart || item.OwernerPartID == 0)
				{
					var converted = item.ToObjects();
					if(converted != null)
					{
						var ownerDisplayMode = item.OwernerDisplayMode;
						var pinNumber = item.PinNumber;
						if(ownerDisplayMode!=DisplayMode)
						{
							if(!altanativeSymbol.ContainsKey(ownerDisplayMode))
							{
								altanativeSymbol[ownerDisplayMode] = new Symbol();
							}
							altanativeSymbol[ownerDisplayMode].InnerObjects.Objects.AddRange(converted);
							altanativeSymbol[ownerDisplayMode].AlternateAxisSymbolPath = symbolHeader.Path;
						}else
						{
							if(addedPin.Add(pinNumber))
							{
								symbol.InnerObjects.Objects.AddRange(converted);
								symbol.AlternateAxisSymbolPath = symbolHeader.Path;
							}
						}
					}
				}
			}

			// Unlike pins, geometry needs an exact owner-part match; part 0 geometry is not
			// shared.
			foreach(var item in GeometryList)
			{
				if(item.OwernerPartID == CurrentPart)
				{
					var converted = item.ToObjects();

					if(converted != null)
					{
						if(item.OwernerDisplayMode != DisplayMode)
						{
							if(!altanativeSymbol.ContainsKey(item.OwernerDisplayMode))
							{
								altanativeSymbol[item.OwernerDisplayMode] = new Symbol();
							}
							altanativeSymbol[item.OwernerDisplayMode].InnerObjects.Objects.AddRange(converted);
							altanativeSymbol[item.OwernerDisplayMode].AlternateAxisSymbolPath = symbolHeader.Path;

						}else
						{
							symbol.InnerObjects.Objects.AddRange(converted);
							symbol.AlternateAxisSymbolPath = symbolHeader.Path;
						}

					}

				}
			}

			// Alternate display modes are only reported here, because they do not reach the
			// output.
			if(altanativeSymbol.Count > 0)
			{
				FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.NotAltanateConvert, PartName);
			}

			foreach(var item in altanativeSymbol.Keys)
			{
				// Alternate IDs use UniqueID and the display mode number, not the gate number.
				var header = new Header_objs(Header.Spatials.convert,Header.SubTypes.libraries,AbstractHeader.GenerateNewId(UniqueID + "_Gate" +item.ToString()),null);
				altanativeSymbol[item].InstanceID = header.ID;
			}

			if(ShowAllPin)
			{
				// Makes every pin and its name and number visible, but only in the main symbol.
				foreach(var key in symbol.InnerObjects.PinIDs)
				{
					var pin = symbol.InnerObjects[key];
					pin.SharedVisible = true;
					pin.SharedPinNameVisible = true;
					pin.SharedPinNoVisible = true;
					pin.PinVisibleType = PinVisibleType.VisibleAll;
				}
			}

			// The default attributes plus a marker attribute are registered on the library and the
			// symbol in SetProjectHasLibrary.
			hasAttributeList.AddRange(LibraryHasAttribute.CreateDefaultAttribute());
			hasAttributeList.Add(new LibraryHasAttribute("ConvertParsec","Converted",false));

			// The loop casts every object to AttributeText. This holds because the list is filled
			// only from attribute conversions; any other type would throw InvalidCastException.
			foreach(AttributeText attributeText in objects)
			{
				// Adds an attribute only if its ID is not already present, so no ID appears twice
				// in the symbol.
				if(!symbol.InnerObjects.ContainsKey(attributeText.ID))
				{
					symbol.InnerObjects.Objects.Add(attributeText);
				}

				hasAttributeList.Add(new LibraryHasAttribute(attributeText.SharedAttribute,attributeText.Content,attributeText.Visible));
			}

			// Location is converted from inches through Inch2Du, then divided by 100.
			symbol.PointX = UnitConverterD.Inch2Du(Location.GetPointX())/100;
			symbol.PointY = UnitConverterD.Inch2Du(Location.GetPointY())/100;
			// This footer string, not the integer, is the GateNumber compared against existing
			// gates.
			var gateFooter = GateFooterConverter.ToGateFooterWithOutDiagonal(gateNumber);

			// The returned library is not used here; the symbol is linked to it through properties
			// set inside the call. useGate is false for PartCount 2.
			SetProjectHasLibrary(hasAttributeList,symbol,gateFooter,Reference,PartName,RefLocked,PartCount>2);
			return new List<AbstractData>{symbol};
		}

		/// <summary>
		/// Finds a library for partName and reference that does not yet hold this gate number. It
		/// attaches the symbol as a gate, sets library and symbol attributes, rebuilds the library
		/// path from the attribute values, and merges the symbol's pins into the library's pin and
		/// pin-assignment lists.
		/// </summary>
		public static ProjectHasLibrary SetProjectHasLibrary(IEnumerable<LibraryHasAttribute> hasAttributeList,Symbol symbol,string gateNumber,string reference,string partName, bool refLocked, bool useGate)
		{
			// The first candidate library is keyed by "partName_reference".
			var hasLibraryHeader = new Header_objs(Header.Spatials.convert,Header.SubTypes.libraries,AbstractHeader.GenerateNewId(partName+"_"+reference),null);
			var projectHasLibrary = ProtelFileHelper.Instance.GetLibrary(hasLibraryHeader.ID,reference);
			var libraryNumber = 0;
			var hasSameGate = true;
			// If any gate in any group already uses gateNumber, the keys "partName_reference_1",
			// "_2" and so on are tried. The loop ends only when GetLibrary returns a library
			// without that gate. Two instances of "U" with reference "U1" and the same gate footer
			// therefore end up in two libraries.
			while(hasSameGate)
			{
				hasSameGate = false;
				foreach(var group in projectHasLibrary.Library.SymbolGroups)
				{
					foreach(var existingGate in group.Gates)
					{
						if(existingGate.GateNumber == gateNumber)
						{
							hasSameGate = true;
							break;
						}
					}
					if(hasSameGate) break;
				}

				if(hasSameGate)
				{
					libraryNumber++;
					hasLibraryHeader = new Header_objs(Header.Spatials.convert,Header.SubTypes.libraries,AbstractHeader.GenerateNewId(partName+"_"+reference+"_"+libraryNumber.ToString()),null);
					projectHasLibrary = ProtelFileHelper.Instance.GetLibrary(hasLibraryHeader.ID,reference);
				}
			}

			projectHasLibrary.Library.Reference = reference;
			projectHasLibrary.Library.IsUnAnnotateReference = refLocked;
			projectHasLibrary.Library.Name = partName;
			projectHasLibrary.Symbols.Add(symbol);
			symbol.ParentLibrary = projectHasLibrary.Library;
			symbol.LibraryInstanceID = projectHasLibrary.Library.InstanceID;

			var attributeAndValue = new List<Pair<string,string>>();
			foreach(var  item in hasAttributeList)
			{
				// For the reference, an existing attribute keeps its visibility but its value is
				// forced to the reference parameter.
				if(item.Name == nameof(DefinitionedAttribute.Reference))
				{
					var referenceAttr = projectHasLibrary.Library.GetLibraryHasAttribute(item.Name);
					if(null == referenceAttr)
					{
						projectHasLibrary.Library.SetLibraryHasAttribute(item.Name,item.Value,item.Visible);
						projectHasLibrary.Library.ReferenceVisible = item.Visible;

					}else
					{
						referenceAttr.Value = reference;
						projectHasLibrary.Library.ReferenceVisible = referenceAttr.Visible;
					}

					var symbolAttr = symbol.GetSymbolHasAttribute(item.Name);
					if(null == symbolAttr)
					{
						symbol.SetSymbolHasAttribute(item.Name,item.Value,item.Visible);
						symbol.ReferenceVisible = item.Visible;
					}else
					{
						symbolAttr.Value = reference;
						symbol.ReferenceVisible = symbolAttr.Visible;
					}
				}else
				{
					// For other attributes, an existing non-empty value wins, and only missing or
					// empty values are filled from the list.
					attributeAndValue.Add(new Pair<string, string>(item.Name,item.Value));
					var library = projectHasLibrary.Library.GetLibraryHasAttribute(item.Name);
					var attr = symbol.GetSymbolHasAttribute(item.Name);

					if(null == library)
					{
						projectHasLibrary.Library.SetLibraryHasAttribute(item.Name,item.Value,item.Visible);
					}else if(string.IsNullOrEmpty(library.Value))
					{
						library.Value = item.Value;
						library.Visible = item.Visible;
					}
					if(null == attr)
					{
						symbol.SetSymbolHasAttribute(item.Name,item.Value,item.Visible);
					}else if(string.IsNullOrEmpty(attr.Value))
					{
						attr.Value = item.Value;
						attr.Visible = item.Visible;
					}
				}
			}

			// Sorting makes the path name independent of attribute order. Part "R" with one pair
			// (Value, 10k) gives the name "R_Value-10k".
			attributeAndValue.Sort(Pair<string,string>.ComparerAsType1());
			var name = partName;
			foreach(var item in attributeAndValue)
			{
				name += "_" + item.Type1 + "-" + item.Type2;
			}

			var library_footer = new Header_objs(Header.Spatials.convert,Header.SubTypes.libraries,AbstractHeader.GenerateNewId(name),null);

			projectHasLibrary.Library.Path = library_footer.Path;

			LibraryHasSymbolGroup symbolGroup = null;
			// The group ID depends only on partName, so every symbol of that part in this library
			// shares one group, and it is created only once.
			var symbolGroupInstanceID = AbstractHeader.GenerateNewId(DefaultValues.BoardGeneralSymbolGroupInstanceID + partName);

			var gate = new LibraryHasGate();

			foreach(var item in projectHasLibrary.Library.SymbolGroups)
			{
				if(item.InstanceID == symbolGroupInstanceID)
				{
					symbolGroup = item;
					break;
				}
			}

			if(null == symbolGroup)
			{
				symbolGroup = new LibraryHasSymbolGroup();
				projectHasLibrary.Library.SymbolGroups.Add(symbolGroup);
				symbolGroup.InstanceID = symbolGroupInstanceID;

			}

			symbol.SymbolGroupInstanceID = symbolGroup.InstanceID;
			projectHasLibrary.Library.ActiveSymbolGroupInstanceID = symbolGroup.InstanceID;

			var allGate = new Dictionary<string,HashSet<string>>();
			gate.SymbolLink = symbol;
			gate.GateNumber = gateNumber;
			if(!allGate.ContainsKey(gate.GateNumber))
			{
				allGate[gate.GateNumber] = new HashSet<string>();
			}
			symbolGroup.Gates.Add(gate);

			// The gate ID combines the chosen library's ID with the gate number, so it differs
			// when the loop above moved to a numbered library.
			gate.InstanceID = AbstractHeader.GenerateNewId(string.Format("{0}-{1}", hasLibraryHeader.ID, gateNumber));
			symbol.GateInstanceID = gate.InstanceID;

			if(gate.SymbolLink != null)
			{
				gate.SymbolPath = gate.SymbolLink.Path;
				gate.SymbolLink.GateInstanceID = gate.InstanceID;
				// Adds the gate number to the name only when the caller says the part has more
				// than two parts.
				gate.SymbolName = useGate? partName + "_" + gateNumber : partName;

				if(string.IsNullOrEmpty(gate.SymbolLink.Name)) gate.SymbolLink.Name = gate.SymbolName;
			}

			// Rebuilds the gates in sorted gate-number order. The dictionary keeps one gate per
			// number.
			if(symbolGroup.Gates.Count > 1)
			{
				var gateStrings = new List<string>();
				var gateDictionary = new Dictionary<string,LibraryHasGate>();
				foreach(var item in symbolGroup.Gates)
				{
					gateStrings.Add(item.GateNumber);
					gateDictionary[item.GateNumber] = item;
				}

				symbolGroup.Gates.Clear();

				gateStrings.Sort();
				foreach(var item in gateStrings)
				{
					symbolGroup.Gates.Add(gateDictionary[item]);
				}
			}

			// PinNo may contain several numbers. The joined full form identifies the library pin,
			// while the symbol pin and its gate assignment keep only the first number.
			var pinList = new List<(IUnLinkedPin pin,string fullPinNo,string shortPinNo)>();
			foreach(var item in symbol.SharedInnerObjects.PinIDs)
			{
				// Every pin must implement IUnLinkedPin, or the null from the as-cast fails at
				// PinNo.
				var unLinkedPin = symbol.SharedInnerObjects[item] as IUnLinkedPin;
				var pinNos = StringHelper.SplitPinNumber(unLinkedPin.PinNo);
				var long_pinNo = AbstractPin.JoinPinNumbers(pinNos);
				var short_pinNo = pinNos.Any()? pinNos.First() : unLinkedPin.PinNo;
				unLinkedPin.PinNo = short_pinNo;
				var pin = (pin:unLinkedPin,fullPinNo:long_pinNo,shortPinNo:short_pinNo);
				pinList.Add(pin);

			}

			foreach(var (pin,fullPinNo,shortPinNo) in pinList)
			{
				var conversionPin = pin;
				var longGateAssingNumber = fullPinNo;
				var shortGateAssignNumber = shortPinNo;
				var hasPin = false;
				allGate[gate.GateNumber].Add(longGateAssingNumber);
				foreach(var item2 in projectHasLibrary.Library.Pins)
				{
					if(item2.PinNumber == longGateAssingNumber)
					{
						var gateAssign = new LibraryHasGateAssign();

						// Relies on PinAssigns being index-aligned with Library.Pins. The branch
						// below keeps this true by always adding to both lists together.
						var pinAssign = symbolGroup.PinAssigns[projectHasLibrary.Library.Pins.IndexOf(item2)];
						gateAssign.GateInstanceID = gate.InstanceID;
						gateAssign.PinNumber = shortGateAssignNumber;
						pinAssign.GateAssigns.Add(gateAssign);

						// A pin matched to an existing library pin gets an extra gate assignment
						// and its Swap text cleared.
						item2.Swap = string.Empty;
						hasPin = true;
						break;
					}
				}
				if(!hasPin)
				{
					var headerPinLocationSwpHasOnlyGeneral = new LibraryHasPin();
					var headerPinLocationSwpHasOnlyGateAssign1 = new LibraryHasGateAssign();
					var headerPinLocationSwpHasOnlyGate2 = new LibraryHasPinAssign();

					symbolGroup.PinAssigns.Add(headerPinLocationSwpHasOnlyGate2);

					headerPinLocationSwpHasOnlyGateAssign1.GateInstanceID = gate.InstanceID;
					headerPinLocationSwpHasOnlyGateAssign1.PinNumber = shortGateAssignNumber;

					headerPinLocationSwpHasOnlyGate2.GateAssigns.Add(headerPinLocationSwpHasOnlyGateAssign1);
					projectHasLibrary.Library.Pins.Add(headerPinLocationSwpHasOnlyGeneral);

					// The cast requires the pin to be a Pin, or it throws.
					headerPinLocationSwpHasOnlyGeneral.ElectricType = ((Pin)conversionPin).ElectricType;
					headerPinLocationSwpHasOnlyGeneral.Connect = ((Pin)conversionPin).IsNoneCheckConnection;
					headerPinLocationSwpHasOnlyGeneral.PinName = conversionPin.PinName;
					headerPinLocationSwpHasOnlyGeneral.PinNumber = longGateAssingNumber;
					headerPinLocationSwpHasOnlyGeneral.Visible = conversionPin.PinVisibleType.ToString();
					// Swap text is written only when the group already has more than one gate at
					// this point.
					if(symbolGroup.Gates.Count > 1 && null != gate)
					{
						headerPinLocationSwpHasOnlyGeneral.Swap = string.Format("[Gate-{0}~{1}~{2}]",CommonExtract.I_DesignSchCmp_DGTSType,gate.GateNumber,shortGateAssignNumber);
					}
					headerPinLocationSwpHasOnlyGeneral.Remarks = string.Empty;
				}
			}

			if(projectHasLibrary.Library.Pins.Count > 1)
			{
				//Gateじゃなく、Pinでソート
				var pinAndPinAssignList = new List<(string pinNumber,LibraryHasPin pin, LibraryHasPinAssign pinAssign)>();
				foreach(var item in projectHasLibrary.Library.Pins.ZipAll(symbolGroup.PinAssigns))
				{
					// Each library pin is paired with its assignment by position. It is ranked by
					// the compare string of its first pin number, with empty used when the pin is
					// missing.
					var pinNumber = item.Type1?.MultiPinNos.FirstOrDefault() ?? string.Empty;
					var cmp = (pinNumber.ToCompareString(),item.Type1,item.Type2);
					pinAndPinAssignList.Add(cmp);
				}
				pinAndPinAssignList.Sort((a,b)=>a.pinNumber.CompareTo(b.pinNumber));
				projectHasLibrary.Library.Pins.Clear();
				symbolGroup.PinAssigns.Clear();
				foreach(var (_,pin,pinAssign) in pinAndPinAssignList)
				{
					// Pairs with either side null are dropped, so both lists stay equal in length
					// and aligned.
					if(null!=pin && null!=pinAssign)
					{
						projectHasLibrary.Library.Pins.Add(pin);
						symbolGroup.PinAssigns.Add(pinAssign);
					}
				}
			}
			return projectHasLibrary;
		}

		/// <summary>
		/// Reads ASIC_Type into Reference as a side effect and appends the attribute's converted
		/// objects, skipping a null result.
		/// </summary>
		private void ToObjects(List<AbstractData> objects,AttributeTextData attributeText)
		{
			if(attributeText.Name.Equals("ASIC_Type"))
			{
				Reference = attributeText.Content;
			}
			var converted = attributeText.ToObjects();
			if(converted != null)
			{
				objects.AddRange(converted);
			}
		}

		#endregion

		#region Property

		/// <summary>
		/// Each setter raises the before and after notifications only when the value changes. A
		/// null backing field always counts as a change.
		/// </summary>
		[DataMember]
		public PointData Location
		{
			get
			{
				return location;
			}
			set
			{
				if(null == location || !location.Equals(value))
				{
					OnBeforePropertyChanged("Location", this);
					location = value;
					OnAfterPropertyChanged("Location", this);
				}
			}
		}

		[DataMember]
		public string Reference
		{
			get
			{
				return reference;
			}
			set
			{
				if(null == reference || !reference.Equals(value))
				{
					OnBeforePropertyChanged("Reference", this);
					reference = value;
					OnAfterPropertyChanged("Reference", this);
				}
			}
		}

		[DataMember]
		public string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				if(null == fileName || !fileName.Equals(value))
				{
					OnBeforePropertyChanged("FileName", this);
					fileName = value;
					OnAfterPropertyChanged("FileName", this);
				}
			}
		}

		[DataMember]
		public string LibraryName
		{
			get
			{
				return libraryName;
			}
			set
			{
				if(null == libraryName || !libraryName.Equals(value))
				{
					OnBeforePropertyChanged("LibraryName", this);
					libraryName = value;
					OnAfterPropertyChanged("LibraryName", this);
				}
			}
		}

		[DataMember]
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				if(null == description || !description.Equals(value))
				{
					OnBeforePropertyChanged("Description", this);
					description = value;
					OnAfterPropertyChanged("Description", this);
				}
			}
		}

		[DataMember]
		public string PartName
		{
			get
			{
				return partName;
			}
			set
			{
				if(null == partName || !partName.Equals(value))
				{
					OnBeforePropertyChanged("PartName", this);
					partName = value;
					OnAfterPropertyChanged("PartName", this);
				}
			}
		}

		[DataMember]
		public string UniqueID
		{
			get
			{
				return uniqueID;
			}
			set
			{
				if(null == uniqueID || !uniqueID.Equals(value))
				{
					OnBeforePropertyChanged("UniqueID", this);
					uniqueID = value;
					OnAfterPropertyChanged("UniqueID", this);
				}
			}
		}

		[DataMember]
		public uint Color
		{
			get
			{
				return color;
			}
			set
			{
				if(!color.Equals(value))
				{
					OnBeforePropertyChanged("Color", this);
					color = value;
					OnAfterPropertyChanged("Color", this);
				}
			}
		}

		[DataMember]
		public bool RefLocked
		{
			get
			{
				return refLocked;
			}
			set
			{
				if(!refLocked.Equals(value))
				{
					OnBeforePropertyChanged("RefLocked", this);
					refLocked = value;
					OnAfterPropertyChanged("RefLocked", this);
				}
			}
		}

		[DataMember]
		public bool PartLocked
		{
			get
			{
				return partLocked;
			}
			set
			{
				if(!partLocked.Equals(value))
				{
					OnBeforePropertyChanged("PartLocked", this);
					partLocked = value;
					OnAfterPropertyChanged("PartLocked", this);
				}
			}
		}

		[DataMember]
		public bool ShowAllPin
		{
			get
			{
				return showAllPin;
			}
			set
			{
				if(!showAllPin.Equals(value))
				{
					OnBeforePropertyChanged("ShowAllPin", this);
					showAllPin = value;
					OnAfterPropertyChanged("ShowAllPin", this);
				}
			}
		}

		[DataMember]
		public int DisplayMode
		{
			get
			{
				return displayMode;
			}
			set
			{
				if(!displayMode.Equals(value))
				{
					OnBeforePropertyChanged("DisplayMode", this);
					displayMode = value;
					OnAfterPropertyChanged("DisplayMode", this);
				}
			}
		}

		[DataMember]
		public int CurrentPart
		{
			get
			{
				return currentPart;
			}
			set
			{
				if(!currentPart.Equals(value))
				{
					OnBeforePropertyChanged("CurrentPart", this);
					currentPart = value;
					OnAfterPropertyChanged("CurrentPart", this);
				}
			}
		}

		[DataMember]
		public int PartCount
		{
			get
			{
				return partCount;
			}
			set
			{
				if(!partCount.Equals(value))
				{
					OnBeforePropertyChanged("PartCount", this);
					partCount = value;
					OnAfterPropertyChanged("PartCount", this);
				}
			}
		}

		/// <summary>
		/// Collection setters compare instances by reference, so assigning a different collection
		/// with the same items still notifies.
		/// </summary>
		[DataMember]
		public ObservableCollection<AttributeTextData> AttributeList
		{
			get
			{
				return attributeList;
			}
			set
			{
				if(null == attributeList || !attributeList.Equals(value))
				{
					OnBeforePropertyChanged("AttributeList", this);
					attributeList = value;
					OnAfterPropertyChanged("AttributeList", this);
				}
			}
		}

		[DataMember]
		public ObservableCollection<AbstractGeometryData> GeometryList
		{
			get
			{
				return geometryList;
			}
			set
			{
				if(null == geometryList || !geometryList.Equals(value))
				{
					OnBeforePropertyChanged("GeometryList", this);
					geometryList = value;
					OnAfterPropertyChanged("GeometryList", this);
				}
			}
		}

		[DataMember]
		public ObservableCollection<PinData> PinList
		{
			get
			{
				return pinList;
			}
			set
			{
				if(null == pinList || !pinList.Equals(value))
				{
					OnBeforePropertyChanged("PinList", this);
					pinList = value;
					OnAfterPropertyChanged("PinList", this);
				}
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Creates the collections and Location up front so that SetDatas and ToObjects can add to
		/// them directly. Only after-notifications are raised here.
		/// </summary>
		public SymbolData()
		{
			pinList = new ObservableCollection<PinData>();
			OnAfterPropertyChanged("PinList", this);
			geometryList = new ObservableCollection<AbstractGeometryData>();
			OnAfterPropertyChanged("GeometryList", this);
			attributeList = new ObservableCollection<AttributeTextData>();
			OnAfterPropertyChanged("AttributeList", this);
			location = new PointData();
			OnAfterPropertyChanged("Location", this);
		}

		#endregion

		#region Function

		/// <summary>
		/// MemberwiseClone is shallow: the clone shares the same lists and Location, so adding a
		/// pin through one copy changes the other.
		/// </summary>
		public virtual SymbolData Clone()
		{
			return (SymbolData)MemberwiseClone();
		}

		#endregion
	}
}
