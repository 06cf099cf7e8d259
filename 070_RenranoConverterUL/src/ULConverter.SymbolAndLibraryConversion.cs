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

		Symbol Convert(ULXmlNode_SCHSymbol P)
		{
			Symbol X = new Symbol { Name = P.Name };
			// Pins are added before the other graphics, so they always precede lines, arcs,
			// polygons and text in InnerObjects.
			foreach (var V in P.Childs.OfType<ULXmlNode_SCHSymPin>())
			{
				var Sp = Convert(V);
				X.InnerObjects.Add(Sp);
			}
			foreach (var V in P.Childs)
			{
				if (V is ULXmlNode_SCHLine)
				{
					var L = Convert(V as ULXmlNode_SCHLine);
					X.InnerObjects.Add(L);
				}
				if (V is ULXmlNode_SCHArc)
				{
					var A = Convert(V as ULXmlNode_SCHArc);
					X.InnerObjects.Add(A);
				}
				if (V is ULXmlNode_SCHPolygon)
				{
					var Pl = Convert(V as ULXmlNode_SCHPolygon);
					X.InnerObjects.Add(Pl);
				}
				// Named texts are attributes handled elsewhere; only unnamed text is drawn as
				// symbol graphics.
				if (V is ULXmlNode_SCHText && (V as ULXmlNode_SCHText).Name.IsEmpty())
				{
					var T = Convert(V as ULXmlNode_SCHText);
					X.InnerObjects.Add(T);
				}
			}
			return X;
		}
		Library Convert(ULXmlDocument p, ULXmlNode_SCHComponent x)
		{
			Library l = new Library { Name = x.Name };
			Convert_Iw(x, l);
			// Convert_Iw(x, l) sets attributes before pins and symbols are built, for every
			// provider.
			switch (bl)
			{
				case LibraryProviders.UltraLibrarian: Convert_UL(p, x, l); break;
				default: Convert_Iw(p, x, l); break;
			}

			// 심볼 xml에서 2차 탐색하자.
			var footTmp = p?.AtFootPrintName(x.FootPrint);
			// Footprint pins with no matching library pin are added as unused pins, so the part
			// covers every pad. The scan only runs when the footprint has more pins than the
			// library.
			if (footTmp != null && l.Pins.Count() < footTmp.Childs.OfType<ULXmlNode_PCBPin>().Count())
				foreach (var V in footTmp.Childs.OfType<ULXmlNode_PCBPin>())
				{
					bool Has = false;
					foreach (var V2 in l.Pins)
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
					l.Pins.Add(Lhp);
				}

			// The main footprint is assigned and made active on top; alternates below are only
			// assigned.
			var foot = this.bt.GetID(x.FootPrint, false);
			if (foot != null)
			{
				var f = new Header_objs(Header.Spatials.convert, Header.SubTypes.foot_prints, foot, null);
				l.TopFootprints.AssignFootprint(f.Path.PathToPath());
				l.SetActiveFootprintPath(f.Path.PathToPath(), l.BottomFootprints.GetActivePath());
			}

			foreach (var v in x.Childs.OfType<ULXmlNode_SCHComponent_AltFootPrint>())
			{
				foot = this.bt.GetID(v.Name, false);
				if (foot != null)
				{
					var f = new Header_objs(Header.Spatials.convert, Header.SubTypes.foot_prints, foot, null);
					l.TopFootprints.AssignFootprint(f.Path.PathToPath());
				}
			}

			var lPart = l.Header as Renrano.Data.Web.Library;
			// NaN or non-positive heights leave the part height unset; cb converts the value
			// before storing.
			if (!double.IsNaN(x.TopHeight) && x.TopHeight > 0)
				lPart.MaxHeightTop = new ComponentHeight(is_enable: true, height: cb(x.TopHeight));

			if (!double.IsNaN(x.BottomHeight) && x.BottomHeight > 0)
				lPart.MaxHeightBottom = new ComponentHeight(is_enable: true, height: cb(x.BottomHeight));

			return l;
		}
		void Convert_Iw(ULXmlNode_SCHComponent p, Library x)
		{
			// An empty or null designator prefix falls back to "U".
			if (string.IsNullOrEmpty(p.DesignatorPrefix))
				x.SetLibraryHasAttribute(DefinitionedAttribute.Reference.ToString(), "U", true);
			else
				x.SetLibraryHasAttribute(DefinitionedAttribute.Reference.ToString(), p.DesignatorPrefix, true);

			x.SetLibraryHasAttribute(DefinitionedAttribute.ExportNet.ToString(), true.ToString(), false);
			x.SetLibraryHasAttribute(DefinitionedAttribute.ExportBom.ToString(), true.ToString(), false);
			x.SetLibraryHasAttribute(DefinitionedAttribute.OutputBom.ToString(), true.ToString(), false);
			x.SetLibraryHasAttribute(DefinitionedAttribute.IsUnAnnotateReference.ToString(), false.ToString(), false);
			x.SetLibraryHasAttribute(DefinitionedAttribute.IsHiddenGateNumber.ToString(), false.ToString(), false);

			if (bl != LibraryProviders.RenranoConvert)
			{
				var property = bu.GetProperty(x.Name);
				x.SetLibraryHasAttribute(TXT_ATTR_001, property.Item2);
				x.SetLibraryHasAttribute(TXT_ATTR_002, property.Item3);
				x.SetLibraryHasAttribute(TXT_ATTR_003, property.Item4);
				x.SetLibraryHasAttribute(TXT_ATTR_004, property.Item5);
				x.SetLibraryHasAttribute(TXT_ATTR_005, property.Item7);
				x.SetLibraryHasAttribute(TXT_ATTR_006, property.Item6);
				x.SetLibraryHasAttribute(TXT_ATTR_007, string.Empty);
				x.SetLibraryHasAttribute(TXT_ATTR_008, string.Empty);
				x.SetLibraryHasAttribute(TXT_ATTR_009, string.Empty);
				x.SetLibraryHasAttribute(TXT_ATTR_010, string.Empty);
				x.SetLibraryHasAttribute(TXT_ATTR_011, property.Rest.Item1);

				#region review
				// First pass sets only visibility for attribute names the utility recognises; the
				// second pass sets values for every named text not on the ignore list.
				foreach (var V in p.Childs.OfType<ULXmlNode_SCHText>())
				{
					string sh = ULConverter_Utility.GetCorrectedAttributeName(V.Name);
					if (sh != null)
					{
						x.SetLibraryHasAttribute(sh, !V.Hidden);
					}
				}

				foreach (var V in p.Childs.OfType<ULXmlNode_SCHText>())
				{
					if (!string.IsNullOrEmpty(V.Name)
						&& !ULConverter_Utility.IsIgnoreAttribute(V.Name))
					{
						x.SetLibraryHasAttribute(V.Name, V.Data, !V.Hidden);
					}
				}
				#endregion
			}
			else
			{
				foreach (var V in p.Childs.OfType<ULXmlNode_SCHText>())
				{
					string sh = GetAttribTextIfExistDefinitionStr(V.Name);
					// Only the first text for a given attribute name is kept; later duplicates are
					// ignored.
					if (sh != null && x.GetLibraryHasAttribute(sh) is null)
					{
						x.SetLibraryHasAttribute(sh, V.Data, !V.Hidden);
					}
				}
			}

			#region Necessary attributes
			// Any required attribute still missing is added with an empty value so every library
			// carries the full set.
			foreach (var V in DefinitionedAttribute.NecessaryAttributesForLibrary)
			{
				var v = x.GetLibraryHasAttribute(V);
				if (v is null)
				{
					x.SetLibraryHasAttribute(V, string.Empty);
				}
			}
			#endregion
		}
		string GetAttribTextIfExistDefinitionStr(string p)
		{
			if (string.IsNullOrEmpty(p))
				return null;
			// Matching is case-insensitive; a match returns the canonical spelling, any other name
			// is returned unchanged.
			foreach (var x in DefinitionedAttribute.NecessaryAttributesForLibrary)
				if (p.ToLower() == x.ToLower())
				{
					return x;
				}
			return p;
		}

		void Convert_UL(ULXmlDocument p, ULXmlNode_SCHComponent x, Library y)
		{
			var sgroups = Read_Component2(x, y);
			// With no symbol groups only bare pin numbers from the pin map are added, with no
			// names, types or gate assigns.
			if (sgroups.IsEmpty())
			{
				on_SCHPinMap(y, x);
				return;
			}

			// Only the first symbol of the first group supplies pin electrical defaults and
			// graphics.
			var s_info = sgroups.FirstOrDefault();
			var s_name = s_info.Value.FirstOrDefault().Name;
			var s = p.AtSymbolName(s_name);
			if (s != null)
			{
				on_SCHSymbol(y, s);
			}
			// piness is keyed by group then gate; First() throws if the component has no pins,
			// though a non-empty sgroups is expected to imply pins.
			var piness = Read_Component(x);
			var ips = piness.First();
			var ip = ips.Value.First();
			var chii = ip.Value.ch;
			foreach (var V in piness)
			{
				foreach (var ipz in V.Value)
				{
					foreach (ULXmlNode_SCHCompPin V4 in ipz.Value.ch)
					{
						var pn = on_LibraryPinHas(V4);
						// A designator already present is skipped, so duplicates across groups or
						// gates keep the first pin only.
						if (y.Pins.Any(w => w.PinNumber == pn.PinNumber))
							continue;

						on_SCHComponentPin(p, sgroups, s_name, V4, pn);
						if (s != null)
						{
							on_LibraryPinHasElectricsDefault(pn, s, s.GetSchSymPin(V4.SymPin));
						}
						y.Pins.Add(pn);
					}
				}
			}

			on_LibraryHasSymb(y, piness, GetGateCount_From_Component(x));
		}
		void Convert_Iw(ULXmlDocument p, ULXmlNode_SCHComponent x, Library y)
		{
			var sgroups = Read_Component2(x, y);
			if (sgroups.IsEmpty())
			{
				on_SCHPinMap(y, x);
				return;
			}

			var s_info = sgroups.FirstOrDefault();
			var s_name = s_info.Value.FirstOrDefault().Name;
			var s = p.AtSymbolName(s_name);
			if (s != null)
			{
				on_SCHSymbol(y, s);
			}

			foreach (var pin in x.Childs.OfType<ULXmlNode_SCHCompPin>())
			{
				var libPin = on_LibraryPinHas(pin);
				on_SCHComponentPin(p, sgroups, s_name, pin, libPin);
				if (s != null)
				{
					on_LibraryPinHasElectricsDefault(libPin, s, s.GetSchSymPin(pin.SymPin));
				}
				y.Pins.Add(libPin);
				// Every symbol group receives its own assign for this pin, using the same gate
				// index in each.
				foreach (LibraryHasSymbolGroup lhsg in y.SymbolGroups)
				{
					LibraryHasPinAssign pinAssign = new LibraryHasPinAssign();
					LibraryHasGateAssign gateAssign = new LibraryHasGateAssign();
					pinAssign.GateAssigns.Add(gateAssign);

					// Gate is 1-based in the source; gate 0 or below is clamped to the first gate.
					// Example: Gate 3 gives index 2.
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

		LibraryHasPin on_LibraryPinHas(ULXmlNode_SCHCompPin P)
		{
			LibraryHasPin Lhp = new LibraryHasPin
			{
				PinNumber = P.Designator,
				PinName = ULConverter_Utility.CosmeMistakePinName(P.Name)
			};
			// The corrected name is reformatted for negative logic after the mistake correction.
			Lhp.PinName = Lhp.PinName.MakeNegativeLogicFormatString();

			switch (P.Type)
			{
				case TXT_INPUT: Lhp.ElectricType = ElectricType.InputPin.ToString(); break;
				case TXT_OUTPUT: Lhp.ElectricType = ElectricType.OutputPin.ToString(); break;
				case TXT_IO: Lhp.ElectricType = ElectricType.IOPin.ToString(); break;
				case TXT_NOT_USED: Lhp.ElectricType = ElectricType.NoneConnectPin.ToString(); break;
				case TXT_UNSPECIFIED: Lhp.ElectricType = ElectricType.UndefinedPin.ToString(); break;
				case TXT_POWER: Lhp.ElectricType = ElectricType.PowerPin.ToString(); break;
				// Ground pins map to the power type, as there is no separate ground type here.
				case TXT_GROUND: Lhp.ElectricType = ElectricType.PowerPin.ToString(); break;
				case TXT_PASSIVE: Lhp.ElectricType = ElectricType.PassivePin.ToString(); break;
				case TXT_OPEN_COLLECTOR: Lhp.ElectricType = ElectricType.OpenCollectorPin.ToString(); break;

				default: Lhp.ElectricType = ElectricType.UndefinedPin.ToString(); break; // means 'SC_PinElectricalType_UnSpecified' as undefined
			}
			return Lhp;
		}
		void on_LibraryHasSymb(Library p, SortedDictionary<int, Dictionary<int, iii>> x, int y)
		{
			int LibGroupCount = p.SymbolGroups.Count;
			int RdGroupCount = x.Keys.Count();
			// Each read group must map to one library symbol group, otherwise the positional
			// pairing below would misalign.
			if (LibGroupCount != RdGroupCount)
			{
				throw new Exception(TXT_MESSAGE001);
			}

			int m = 0;
			// Read groups are paired with library symbol groups by position: sorted group key
			// order must match SymbolGroups order.
			foreach (var V in x.Values)
			{
				var lhsg = p.SymbolGroups[m++];
				Dictionary<string, LibraryHasPinAssign> AppliedPinNum = new Dictionary<string, LibraryHasPinAssign>();
				foreach (var v2 in V.Values)
				{
					foreach (ULXmlNode_SCHCompPin V3 in v2.ch)
					{
						LibraryHasPinAssign pinAssign = new LibraryHasPinAssign();
						LibraryHasGateAssign gateAssign = new LibraryHasGateAssign();
						pinAssign.GateAssigns.Add(gateAssign);

						int idx = V3.Gate - 1;
						if (idx < 0)	//gate가 0인 것들이 있다..
							idx = 0;
						// Pins whose gate index is beyond the group's gate list keep an empty gate
						// assign and are not recorded, so they fall to the filler step below.
						if (lhsg.Gates.Count > idx)
						{
							gateAssign.GateInstanceID = lhsg.Gates[idx].InstanceID;
							gateAssign.PinNumber = V3.SymPin;
							string pStr = V3.Designator;
							// The first assign seen for a designator wins; later pins with the
							// same designator in this group are dropped.
							if (!AppliedPinNum.ContainsKey(pStr))
							{
								AppliedPinNum.Add(pStr, pinAssign);
							}
						}
					}
				}

				#region fix pin assign
				// y is the count of symbol children on the component, so designators are assumed
				// to be numbered 1..y. Designators that are not plain integers never match the
				// filler keys.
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
				List<string> PinNumberList = p.Pins.Select(w => w.PinNumber).ToList();
				// Assigns are added in library pin order, so PinAssigns follows Pins, not the
				// order pins were read.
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
		void on_SCHPinMap(Library ret, ULXmlNode_SCHComponent x)
		{
			foreach (var V in x.Childs.OfType<ULXmlNode_SCHPinMap>())
			{
				LibraryHasPin Lhp = new LibraryHasPin
				{
					PinNumber = V.FootPrintPin
				};
				ret.Pins.Add(Lhp);
			}
		}
		SortedDictionary<int, Dictionary<int, iii>> Read_Component(ULXmlNode_SCHComponent P)
		{
			SortedDictionary<int, Dictionary<int, iii>> Result = new SortedDictionary<int, Dictionary<int, iii>>();
			foreach (var V in P.Childs.OfType<ULXmlNode_SCHCompPin>())
			{
				if (!Result.ContainsKey(V.Group))
					Result.Add(V.Group, new Dictionary<int, iii>());
				if (!Result[V.Group].ContainsKey(V.Gate))
					Result[V.Group].Add(V.Gate, new iii(V.Gate));
				Result[V.Group][V.Gate].ch.Add(V);
			}
			return Result;
		}
		int GetGateCount_From_Component(ULXmlNode_SCHComponent P)
		{
			return P.Childs.Where((x) => { return x is ULXmlNode_SCHSymbol; }).Count();
		}

		#endregion
	}
}
