/*
 * Turns parsed UL XML nodes into Renrano Symbol and Library objects. Convert(document, component)
 * builds a library in a fixed order: default attributes first, then provider-specific pins and
 * symbol groups, then filling pins from the footprint, then footprints, then part heights. The
 * footprint fill needs the pins to exist already, because it compares pin counts. The shared
 * fields provider, attributes and footPrintIDGen decide which path runs and which footprint IDs
 * are found.
 */
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using Renrano.Utility.Extension;
using static Renrano.Resources.UL_TXT;
using Renrano.Type;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.Converter.UL
{
	public partial class ULConverter : IDisposable
	{
		#region Convert

		/// <summary>
		/// Symbol pins go in by their own first pass, so they come before every drawing object in
		/// InnerObjects whatever the child order is. Lines, arcs, polygons and unnamed texts then
		/// follow in child order, and any other child type is ignored.
		/// </summary>
		Symbol Convert(ULXmlNode_SCHSymbol symbolNode)
		{
			Symbol symbol = new Symbol { Name = symbolNode.Name };
			foreach (var V in symbolNode.Childs.OfType<ULXmlNode_SCHSymPin>())
			{
				var Sp = Convert(V);
				symbol.InnerObjects.Add(Sp);
			}
			foreach (var V in symbolNode.Childs)
			{
				if (V is ULXmlNode_SCHLine)
				{
					var L = Convert(V as ULXmlNode_SCHLine);
					symbol.InnerObjects.Add(L);
				}
				if (V is ULXmlNode_SCHArc)
				{
					var A = Convert(V as ULXmlNode_SCHArc);
					symbol.InnerObjects.Add(A);
				}
				if (V is ULXmlNode_SCHPolygon)
				{
					var Pl = Convert(V as ULXmlNode_SCHPolygon);
					symbol.InnerObjects.Add(Pl);
				}
				// A text is kept as drawing text only when its Name IsEmpty, so named texts are
				// left out of the symbol.
				if (V is ULXmlNode_SCHText && (V as ULXmlNode_SCHText).Name.IsEmpty())
				{
					var T = Convert(V as ULXmlNode_SCHText);
					symbol.InnerObjects.Add(T);
				}
			}
			return symbol;
		}
		Library Convert(ULXmlDocument document, ULXmlNode_SCHComponent component)
		{
			Library library = new Library { Name = component.Name };
			Convert_Iw(component, library);
			// Convert_Iw(component, library) sets attributes before pins and symbols are built, for every
			// provider.
			switch (provider)
			{
				case LibraryProviders.UltraLibrarian: Convert_UL(document, component, library); break;
				default: Convert_Iw(document, component, library); break;
			}

			// 심볼 xml에서 2차 탐색하자.
			var footTmp = document?.AtFootPrintName(component.FootPrint);
			// Only counts are compared here. For example, a footprint with 8 PCB pins and a
			// library with 6 pins runs the loop, and each footprint pin whose Name matches no
			// PinNumber is added as a NotUsePin. Equal counts skip the loop.
			if (footTmp != null && library.Pins.Count() < footTmp.Childs.OfType<ULXmlNode_PCBPin>().Count())
				foreach (var V in footTmp.Childs.OfType<ULXmlNode_PCBPin>())
				{
					bool Has = false;
					foreach (var V2 in library.Pins)
						if (V.Name == V2.PinNumber)
						{
							Has = true;
							break;
						}
					if (Has)
						continue;
					LibraryHasPin Lhp = new LibraryHasPin
					{
						PinNumber = V.Name,
						ElectricType = ElectricType.NotUsePin.ToString()
					};
					library.Pins.Add(Lhp);
				}

			// A null ID means the footprint name was not found by the generator, and then no
			// primary footprint is assigned.
			var foot = this.footPrintIDGen.GetID(component.FootPrint, false);
			if (foot != null)
			{
				var f = new Header_objs(Header.Spatials.convert, Header.SubTypes.foot_prints, foot, null);
				library.TopFootprints.AssignFootprint(f.Path.PathToPath());
				// The primary footprint becomes the active top path, while the bottom keeps its
				// current active path.
				library.SetActiveFootprintPath(f.Path.PathToPath(), library.BottomFootprints.GetActivePath());
			}

			// Alternate footprints are assigned to the top list but never made active.
			foreach (var v in component.Childs.OfType<ULXmlNode_SCHComponent_AltFootPrint>())
			{
				foot = this.footPrintIDGen.GetID(v.Name, false);
				if (foot != null)
				{
					var f = new Header_objs(Header.Spatials.convert, Header.SubTypes.foot_prints, foot, null);
					library.TopFootprints.AssignFootprint(f.Path.PathToPath());
				}
			}

			var lPart = library.Header as Renrano.Data.Web.Library;
			// NaN or non-positive heights leave the part height unset; ToDU converts the value
			// before storing.
			if (!double.IsNaN(component.TopHeight) && component.TopHeight > 0)
				lPart.MaxHeightTop = new ComponentHeight(is_enable: true, height: ToDU(component.TopHeight));

			if (!double.IsNaN(component.BottomHeight) && component.BottomHeight > 0)
				lPart.MaxHeightBottom = new ComponentHeight(is_enable: true, height: ToDU(component.BottomHeight));

			return library;
		}
		/// <summary>
		/// Reference falls back to "U" when the designator prefix is null or empty. The flag
		/// attributes are stored as the strings of true and false, with the third argument false.
		/// In the text loops below, the same argument takes !Hidden.
		/// </summary>
		void Convert_Iw(ULXmlNode_SCHComponent component, Library library)
		{
			if (string.IsNullOrEmpty(component.DesignatorPrefix))
				library.SetLibraryHasAttribute(DefinitionedAttribute.Reference.ToString(), "U", true);
			else
				library.SetLibraryHasAttribute(DefinitionedAttribute.Reference.ToString(), component.DesignatorPrefix, true);

			library.SetLibraryHasAttribute(DefinitionedAttribute.ExportNet.ToString(), true.ToString(), false);
			library.SetLibraryHasAttribute(DefinitionedAttribute.ExportBom.ToString(), true.ToString(), false);
			library.SetLibraryHasAttribute(DefinitionedAttribute.OutputBom.ToString(), true.ToString(), false);
			library.SetLibraryHasAttribute(DefinitionedAttribute.IsUnAnnotateReference.ToString(), false.ToString(), false);
			library.SetLibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber.ToString(), false.ToString(), false);

			if (provider != LibraryProviders.RenranoConvert)
			{
				// The tuple from GetProperty is keyed by library name. Item7 feeds ATTR_005 and
				// Item6 feeds ATTR_006, attributes 007 to 010 are cleared to empty, and Rest.Item1
				// is the eighth tuple element.
				var property = attributes.GetProperty(library.Name);
				library.SetLibraryHasAttribute(TXT_ATTR_001, property.Item2);
				library.SetLibraryHasAttribute(TXT_ATTR_002, property.Item3);
				library.SetLibraryHasAttribute(TXT_ATTR_003, property.Item4);
				library.SetLibraryHasAttribute(TXT_ATTR_004, property.Item5);
				library.SetLibraryHasAttribute(TXT_ATTR_005, property.Item7);
				library.SetLibraryHasAttribute(TXT_ATTR_006, property.Item6);
				library.SetLibraryHasAttribute(TXT_ATTR_007, string.Empty);
				library.SetLibraryHasAttribute(TXT_ATTR_008, string.Empty);
				library.SetLibraryHasAttribute(TXT_ATTR_009, string.Empty);
				library.SetLibraryHasAttribute(TXT_ATTR_010, string.Empty);
				library.SetLibraryHasAttribute(TXT_ATTR_011, property.Rest.Item1);

				#region review
				// The first pass sets only the visibility of texts whose name
				// GetCorrectedAttributeName maps to a non-null name. The second pass sets the
				// value and visibility of every named text that is not ignored.
				foreach (var V in component.Childs.OfType<ULXmlNode_SCHText>())
				{
					string sh = ULConverter_Utility.GetCorrectedAttributeName(V.Name);
					if (sh != null)
					{
						library.SetLibraryHasAttribute(sh, !V.Hidden);
					}
				}

				foreach (var V in component.Childs.OfType<ULXmlNode_SCHText>())
				{
					if (!string.IsNullOrEmpty(V.Name)
						&& !ULConverter_Utility.IsIgnoreAttribute(V.Name))
					{
						library.SetLibraryHasAttribute(V.Name, V.Data, !V.Hidden);
					}
				}
				#endregion
			}
			else
			{
				// Names are brought to the defined spelling case-insensitively. An attribute that
				// already exists is not overwritten, so when texts repeat a name the first one
				// wins.
				foreach (var V in component.Childs.OfType<ULXmlNode_SCHText>())
				{
					string sh = GetAttribTextIfExistDefinitionStr(V.Name);
					if (sh != null && library.GetLibraryHasAttribute(sh) is null)
					{
						library.SetLibraryHasAttribute(sh, V.Data, !V.Hidden);
					}
				}
			}

			#region Necessary attributes
			// Runs after both branches so that each necessary attribute exists, as an empty string
			// when nothing set it.
			foreach (var V in DefinitionedAttribute.NecessaryAttributesForLibrary)
			{
				var v = library.GetLibraryHasAttribute(V);
				if (v is null)
				{
					library.SetLibraryHasAttribute(V, string.Empty);
				}
			}
			#endregion
		}
		/// <summary>
		/// Returns null only for a null or empty name. A case-insensitive match returns the defined
		/// spelling; for example, "value" would become "Value" if "Value" were in the list. Any
		/// other name comes back unchanged.
		/// </summary>
		string GetAttribTextIfExistDefinitionStr(string attributeName)
		{
			if (string.IsNullOrEmpty(attributeName))
				return null;
			foreach (var definedName in DefinitionedAttribute.NecessaryAttributesForLibrary)
				if (attributeName.ToLower() == definedName.ToLower())
				{
					return definedName;
				}
			return attributeName;
		}

		/// <summary>
		/// When Read_Component2 finds no symbol groups, the pins come only from pin maps and no
		/// symbol or gate assignment is made. Otherwise the name of the first group's first entry
		/// picks the symbol.
		/// </summary>
		void Convert_UL(ULXmlDocument document, ULXmlNode_SCHComponent component, Library library)
		{
			var sgroups = Read_Component2(component, library);
			if (sgroups.IsEmpty())
			{
				on_SCHPinMap(library, component);
				return;
			}

			var s_info = sgroups.FirstOrDefault();
			var s_name = s_info.Value.FirstOrDefault().Name;
			var s = document.AtSymbolName(s_name);
			if (s != null)
			{
				on_SCHSymbol(library, s);
			}
			var piness = Read_Component(component);
			var ips = piness.First();
			var ip = ips.Value.First();
			var chii = ip.Value.pins;
			foreach (var V in piness)
			{
				foreach (var ipz in V.Value)
				{
					foreach (ULXmlNode_SCHCompPin V4 in ipz.Value.pins)
					{
						var pn = on_LibraryPinHas(V4);
						// A designator seen again is skipped, so the first pin with each number is
						// kept and later ones get no electrics.
						if (library.Pins.Any(w => w.PinNumber == pn.PinNumber))
							continue;

						on_SCHComponentPin(document, sgroups, s_name, V4, pn);
						if (s != null)
						{
							// Electric defaults come from the symbol pin matched through SymPin
							// and are applied only when the symbol was found.
							on_LibraryPinHasElectricsDefault(pn, s, s.GetSchSymPin(V4.SymPin));
						}
						library.Pins.Add(pn);
					}
				}
			}

			// The gate count passed here is the number of symbol children of the component.
			on_LibraryHasSymb(library, piness, GetGateCount_From_Component(component));
		}
		/// <summary>
		/// Pins are added in child order without removing duplicates, and each pin is assigned in
		/// every symbol group as soon as it is added.
		/// </summary>
		void Convert_Iw(ULXmlDocument document, ULXmlNode_SCHComponent component, Library library)
		{
			var sgroups = Read_Component2(component, library);
			if (sgroups.IsEmpty())
			{
				on_SCHPinMap(library, component);
				return;
			}

			var s_info = sgroups.FirstOrDefault();
			var s_name = s_info.Value.FirstOrDefault().Name;
			var s = document.AtSymbolName(s_name);
			if (s != null)
			{
				on_SCHSymbol(library, s);
			}

			foreach (var pin in component.Childs.OfType<ULXmlNode_SCHCompPin>())
			{
				var libPin = on_LibraryPinHas(pin);
				on_SCHComponentPin(document, sgroups, s_name, pin, libPin);
				if (s != null)
				{
					on_LibraryPinHasElectricsDefault(libPin, s, s.GetSchSymPin(pin.SymPin));
				}
				library.Pins.Add(libPin);
				foreach (LibraryHasSymbolGroup lhsg in library.SymbolGroups)
				{
					// A new assignment is made for each group so that groups do not share
					// assignment objects.
					LibraryHasPinAssign pinAssign = new LibraryHasPinAssign();
					LibraryHasGateAssign gateAssign = new LibraryHasGateAssign();
					pinAssign.GateAssigns.Add(gateAssign);

					// Gate is 1-based and is clamped to 0. For example, Gate 0 or 1 maps to index
					// 0. Gate 3 in a group with 2 gates is not assigned in that group.
					int idx = pin.Gate - 1;
					if (idx < 0)
						idx = 0;
					if (lhsg.Gates.Count > idx)
					{
						gateAssign.GateInstanceID = lhsg.Gates[idx].InstanceID;
						gateAssign.PinNumber = pin.SymPin;

						lhsg.PinAssigns.Add(pinAssign);
					}
				}
			}
		}

		/// <summary>
		/// The pin number comes from Designator. The name is cleaned by CosmeMistakePinName and
		/// then put into negative-logic format.
		/// </summary>
		LibraryHasPin on_LibraryPinHas(ULXmlNode_SCHCompPin compPin)
		{
			LibraryHasPin libraryPin = new LibraryHasPin
			{
				PinNumber = compPin.Designator,
				PinName = ULConverter_Utility.CosmeMistakePinName(compPin.Name)
			};
			libraryPin.PinName = libraryPin.PinName.MakeNegativeLogicFormatString();

			switch (compPin.Type)
			{
				case TXT_INPUT: libraryPin.ElectricType = ElectricType.InputPin.ToString(); break;
				case TXT_OUTPUT: libraryPin.ElectricType = ElectricType.OutputPin.ToString(); break;
				case TXT_IO: libraryPin.ElectricType = ElectricType.IOPin.ToString(); break;
				case TXT_NOT_USED: libraryPin.ElectricType = ElectricType.NoneConnectPin.ToString(); break;
				case TXT_UNSPECIFIED: libraryPin.ElectricType = ElectricType.UndefinedPin.ToString(); break;
				case TXT_POWER: libraryPin.ElectricType = ElectricType.PowerPin.ToString(); break;
				// Ground and power pins both map to PowerPin.
				case TXT_GROUND: libraryPin.ElectricType = ElectricType.PowerPin.ToString(); break;
				case TXT_PASSIVE: libraryPin.ElectricType = ElectricType.PassivePin.ToString(); break;
				case TXT_OPEN_COLLECTOR: libraryPin.ElectricType = ElectricType.OpenCollectorPin.ToString(); break;

				default: libraryPin.ElectricType = ElectricType.UndefinedPin.ToString(); break; // means 'SC_PinElectricalType_UnSpecified' as undefined
			}
			return libraryPin;
		}
		/// <summary>
		/// The sorted group keys are paired with SymbolGroups by position, so the lowest group key
		/// goes to SymbolGroups[0]. A mismatch in count throws TXT_MESSAGE001.
		/// </summary>
		void on_LibraryHasSymb(Library library, SortedDictionary<int, Dictionary<int, ComponentGate>> pinGroups, int y)
		{
			int LibGroupCount = library.SymbolGroups.Count;
			int RdGroupCount = pinGroups.Keys.Count();
			if (LibGroupCount != RdGroupCount)
			{
				throw new Exception(TXT_MESSAGE001);
			}

			int groupIndex = 0;
			foreach (var V in pinGroups.Values)
			{
				var lhsg = library.SymbolGroups[groupIndex++];
				Dictionary<string, LibraryHasPinAssign> AppliedPinNum = new Dictionary<string, LibraryHasPinAssign>();
				foreach (var v2 in V.Values)
				{
					foreach (ULXmlNode_SCHCompPin V3 in v2.pins)
					{
						LibraryHasPinAssign pinAssign = new LibraryHasPinAssign();
						LibraryHasGateAssign gateAssign = new LibraryHasGateAssign();
						pinAssign.GateAssigns.Add(gateAssign);

						int idx = V3.Gate - 1;
						if (idx < 0)	//gate가 0인 것들이 있다..
							idx = 0;
						if (lhsg.Gates.Count > idx)
						{
							gateAssign.GateInstanceID = lhsg.Gates[idx].InstanceID;
							gateAssign.PinNumber = V3.SymPin;
							string pStr = V3.Designator;
							// Only the first assignment for each designator is kept, and pins
							// whose gate index is beyond the group's gates never enter the map.
							if (!AppliedPinNum.ContainsKey(pStr))
							{
								AppliedPinNum.Add(pStr, pinAssign);
							}
						}
					}
				}

				#region fix pin assign
				// Padding runs only when the map size differs from y. It adds empty assignments
				// for the numbers "1" to y that are missing; for example, y=4 with keys "1" and
				// "3" adds "2" and "4".
				if (AppliedPinNum.Count != y)
				{
					for (int i = 1; i <= y; i++)
					{
						if (!AppliedPinNum.ContainsKey(i.ToString()))
						{
							LibraryHasPinAssign pinAssign = new LibraryHasPinAssign();
							LibraryHasGateAssign gateAssign = new LibraryHasGateAssign();
							pinAssign.GateAssigns.Add(gateAssign);
							AppliedPinNum.Add(i.ToString(), pinAssign);
						}
					}
				}

				#endregion

				#region 실제 할당 핀
				// Assignments are added in the order of library.Pins, and only for numbers present
				// in the map.
				List<string> PinNumberList = library.Pins.Select(w => w.PinNumber).ToList();
				foreach (var V2 in PinNumberList)
				{
					if (AppliedPinNum.ContainsKey(V2))
					{
						lhsg.PinAssigns.Add(AppliedPinNum[V2]);
					}
					else
					{
						Renrano.Utility.Debug.Setting.Break(); // do not arrive , error
					}
				}
				#endregion
			} // foreach
		}
		/// <summary>
		/// These pins carry only a number taken from FootPrintPin, with no name or electric type
		/// set.
		/// </summary>
		void on_SCHPinMap(Library ret, ULXmlNode_SCHComponent component)
		{
			foreach (var V in component.Childs.OfType<ULXmlNode_SCHPinMap>())
			{
				LibraryHasPin Lhp = new LibraryHasPin
				{
					PinNumber = V.FootPrintPin
				};
				ret.Pins.Add(Lhp);
			}
		}
		/// <summary>
		/// Groups pins as group, then gate, then pin list in child order. The SortedDictionary
		/// enumerates group keys in ascending order. For example, pins in groups 2, 1 and 2 produce
		/// keys 1 and 2.
		/// </summary>
		SortedDictionary<int, Dictionary<int, ComponentGate>> Read_Component(ULXmlNode_SCHComponent component)
		{
			SortedDictionary<int, Dictionary<int, ComponentGate>> Result = new SortedDictionary<int, Dictionary<int, ComponentGate>>();
			foreach (var V in component.Childs.OfType<ULXmlNode_SCHCompPin>())
			{
				if (!Result.ContainsKey(V.Group))
					Result.Add(V.Group, new Dictionary<int, ComponentGate>());
				if (!Result[V.Group].ContainsKey(V.Gate))
					Result[V.Group].Add(V.Gate, new ComponentGate(V.Gate));
				Result[V.Group][V.Gate].pins.Add(V);
			}
			return Result;
		}
		/// <summary>
		/// Counts only direct SCHSymbol children.
		/// </summary>
		int GetGateCount_From_Component(ULXmlNode_SCHComponent component)
		{
			return component.Childs.Where((x) => { return x is ULXmlNode_SCHSymbol; }).Count();
		}

		#endregion
	}
}
