/*
 * Moves the SPICE, variation and footprint parts of a component between the editing view model and
 * a Renrano.Data.Library, and filters the SPICE model list by typed text. Each serialize method
 * writes into the library it is given and returns it. The static deserialize methods fill the view
 * model from lib.SpiceItem through a family of _to_* builders, each of which reads attribute
 * values by key. FilterCommand sends three argument values to Dofilter, which rebuilds
 * searchEngine only when the text has changed and installs Attr_filter on the model list's default
 * view. Attr_filter reads searchEngine and LTspiceModelFilterType each time it runs.
 */
using Prism.Events;
using Renrano.Data;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Spice;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Interface = Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class EditLibraryViewModel : MementoBase, Data.Interface.ICcm2UpdatedAt
    {
        /// <summary>
        /// Rebuilds the SPICE attribute list of the given library from the view model's current
        /// state and returns the same instance. Type attributes go in first, then device, then
        /// power supply.
        /// </summary>
        private Renrano.Data.Library _serialize_spice_in_library(Renrano.Data.Library ret)
        {
            // Clearing first keeps repeated saves into the same library from appending a second
            // copy of every attribute.
            ret.SpiceItem.Attributes.Clear();
            ret.SpiceItem.Attributes.AddRange(_spice_type_to_library_has_attribute());
            ret.SpiceItem.Attributes.AddRange(_spice_device_to_library_has_attribute());
            ret.SpiceItem.Attributes.AddRange(_spice_power_supply_to_library_has_attribute());
            return ret;
        }
        /// <summary>
        /// Fills ret from lib and returns ret. The type, device and power supply are built from
        /// lib.SpiceItem before SetParent is called. The LTspice filter state is then reset, so
        /// each load starts with filter type "AND" and empty filter text.
        /// </summary>
        private static EditLibraryViewModel _deserialize_spice_in_library(EditLibraryViewModel ret, Renrano.Data.Library lib)
        {
            ret.SpiceItem.Type = _to_spice_item_type(lib.SpiceItem);
            ret.SpiceItem.SetDevice(_to_spice_device(lib.SpiceItem));
            ret.SpiceItem.SetPowerSupply(_to_power_supply(lib.SpiceItem));
            ret.SpiceItem.SetParent(ret);
            // The displayed model name is taken from a fresh SpiceModel built over the stored item
            // and rendered to its netlist string form.
            ret.SpiceModelName = new Renrano.Data.Spice.SpiceModel(lib.SpiceItem).ToSpiceNetListString().ToString();
            // A new collection is made on every load, and its first entry becomes the selected
            // filter type. In Attr_filter, "AND" matches against Item1 and "OR" against Item2.
            ret.LTspiceModelFilterTypes = new ObservableCollection<string>() { "AND", "OR" };
            ret.LTspiceModelFilterType = ret.LTspiceModelFilterTypes.First();
            ret.LTspiceModelFilterText = string.Empty;
            return ret;
        }
        /// <summary>
        /// Only the IsVariationComponent flag is copied into the library; no other variation data
        /// is written here.
        /// </summary>
        private Renrano.Data.Library _serialize_variation_in_library(Renrano.Data.Library ret)
        {
            ret.Variation.IsVariationComponent = Variation.IsVariationComponent;
            return ret;
        }
        private Renrano.Data.Library _serialize_footprints_in_library(Renrano.Data.Library ret)
        {
            // A serializer built over ret and the view model's Tree does the footprint writing. It
            // is called once and then discarded.
            new FootprintAssignSerializer(ret, Tree).Serialize();
            return ret;
        }
        /// <summary>
        /// Mirrors _serialize_variation_in_library. It copies the flag back and then reattaches the
        /// variation object to ret through SetParent.
        /// </summary>
        private static EditLibraryViewModel _deserialize_variation_in_library(EditLibraryViewModel ret, Renrano.Data.Library lib)
        {
            ret.Variation.IsVariationComponent = lib.Variation.IsVariationComponent;
            ret.Variation.SetParent(ret);
            return ret;
        }

        /// <summary>
        /// Created on first access and cached in filterCommand. The argument is cast with "as
        /// string", so a non-string or an unmatched value does nothing. DropType.Enter,
        /// DropType.Android and DropType.Drop all run the same filter.
        /// </summary>
        public RelayCommand<object> FilterCommand
        {
            get
            {
                return filterCommand ?? (filterCommand = new RelayCommand<object>(arg =>
                {
                    switch (arg as string)
                    {
                        case DropType.Enter: Dofilter(); break;
                        case DropType.Android: Dofilter(); break;
                        case DropType.Drop: Dofilter(); break;
                    }
                }));
            }
        }

        /// <summary>
        /// Reapplies the model list filter, but only when LTspiceModelFilterText differs from the
        /// text used last time. Repeated triggers with unchanged text are therefore ignored.
        /// </summary>
        private void Dofilter()
        {
            if (LTspiceModelFilterText != lastFilterText)
            {
                // Any text that IsEmpty accepts is normalised to string.Empty, so the comparison
                // below treats it as "no search".
                if (LTspiceModelFilterText.IsEmpty())
                {
                    LTspiceModelFilterText = string.Empty;
                }
                // Cleared before the view check, so an empty search leaves searchEngine null.
                // Attr_filter then lets every model through.
                searchEngine = null;
                // The default view is shared by every binding to the same Models collection. The
                // filter therefore shows wherever that list is bound through its default view.
                ICollectionView view = CollectionViewSource.GetDefaultView(SpiceItem.Device.Model.Models);
                // Only a ListCollectionView gets a new filter. For any other view type nothing is
                // filtered, yet lastFilterText is still updated below, so the same text is not
                // tried again.
                if (view is ListCollectionView)
                {
                    if (LTspiceModelFilterText != string.Empty)
                    {
                        searchEngine = new SearchEngine(LTspiceModelFilterText, false, true, false);
                    }
                    // A new predicate is assigned even when the method is the same. Setting Filter
                    // makes WPF refresh the view, and Attr_filter then picks up the new
                    // searchEngine.
                    view.Filter = new Predicate<object>(Attr_filter);
                }
                // Recorded after the work so the change check at the top compares against the text
                // that was last applied.
                lastFilterText = LTspiceModelFilterText;
            }
        }

        /// <summary>
        /// Predicate for the model list view. Items that are not ModelItem are always hidden. With
        /// no filter type or no search engine, every ModelItem is shown; otherwise the item is
        /// shown only if searchEngine.IsHit accepts the chosen text.
        /// </summary>
        private bool Attr_filter(object item)
        {
            ModelItem modelItem = item as ModelItem;
            if (modelItem != null)
            {
                string ty = LTspiceModelFilterType;
                if (string.IsNullOrEmpty(ty) || searchEngine == null)
                {
                    return true;
                }
                // Item1 is the default field. Only the type "OR" switches to Item2, so "AND" and
                // any other value search Item1. Example: with type "OR", an item is kept only when
                // its Item2 hits.
                var text = modelItem.Item1;
                switch (ty)
                {
                    case "OR": text = modelItem.Item2; break;
                }

                if (searchEngine.IsHit(text))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 現在選択してあるItemのＦｌａｇを立てるメソッド
        /// </summary>
        public void IsSelected()
        {
            // Each of the five selections is flagged on its own and null selections are skipped.
            // No flag is cleared here, so earlier selections keep whatever flag they already had.
            if (SelectedSymbolGroup != null)
            {
                SelectedSymbolGroup.IsSelected = true;
            }
            if (SelectedPin != null)
            {
                SelectedPin.IsSelected = true;
            }
            if (SelectedAttribute != null)
            {
                SelectedAttribute.IsSelected = true;
            }
            if (SelectedFootPrint != null)
            {
                SelectedFootPrint.IsSelected = true;
            }
            if (SelectedIPCFootPrint != null)
            {
                SelectedIPCFootPrint.IsSelected = true;
            }
        }

        /// <summary>
        /// Searches the symbols of every sheet that belong to ArgLibrary's instance. It returns the
        /// first one whose gate instance ID equals instance_id and whose path maps to the same ID
        /// as path. It returns null when the project manager or library is null or nothing matches.
        /// </summary>
        public Renrano.Data.Symbol GetSymbolFromAlSheets(string instance_id, string path)
        {
            if (ArgIProjectManager != null)
            {
                if (ArgLibrary != null)
                {
                    foreach (var item in ArgIProjectManager.GetSymbolsFromAllSheets(ArgLibrary.InstanceID))
                    {
                        if (item.Type2.GateInstanceID == instance_id)
                        {
                            // Both paths are compared after conversion by Header.Path2ID rather
                            // than as raw strings, so only the ID derived from each path has to
                            // agree.
                            if (Header.Path2ID(path) == Header.Path2ID(item.Type2.Path))
                            {
                                return item.Type2;
                            }
                        }
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// When IsZeus is true, the symbol goes into SymbolBodyTmp; otherwise it goes into
        /// SymbolBody. Breath() runs after either assignment.
        /// </summary>
        public void UpdateCurrentGate(LibraryHasGate current_gate, Renrano.Data.Symbol symbol)
        {
            if (IsZeus)
            {
                current_gate.SymbolBodyTmp = symbol;
            }
            else
            {
                current_gate.SymbolBody = symbol;
            }
            Breath();
        }
        /// <summary>
        /// The SpiceDevice constructor receives its parts in the order value, identify, model,
        /// parameter. Each part is read from the item on its own.
        /// </summary>
        private static SpiceDevice _to_spice_device(LibraryHasSpiceItem item)
        {
            return new SpiceDevice(
                _to_spice_value(item), _to_spice_identify(item),
                _to_spice_model(item), _to_spice_parameter(item));
        }

        /// <summary>
        /// If the item-type attribute is absent or its value is not a string, the type falls back
        /// to the name of the "device" member of SpiceItemTypeIdentify.
        /// </summary>
        private static SpiceItemType _to_spice_item_type(LibraryHasSpiceItem item)
        {
            var type = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeItemType)?.Value.GetValue() as string;
            return new SpiceItemType()
            {
                Value = type ?? SpiceItemType.SpiceItemTypeIdentify.device.ToString()
            };
        }

        /// <summary>
        /// Unlike the item type, there is no default here. A missing identify attribute leaves
        /// Value null.
        /// </summary>
        private static SpiceDeviceIdentify _to_spice_identify(LibraryHasSpiceItem item)
        {
            string value = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeDeviceIdentify)?.Value.GetValue() as string;
            return new SpiceDeviceIdentify()
            {
                Value = value,
            };
        }
        /// <summary>
        /// String fields stay null when their attribute is missing. Flag fields go through ToBool3
        /// and GetValueOrDefault, so a null result gives false. For example, an item with no
        /// SpiceModelIsSelectedAscii attribute yields IsSelectedAscii false.
        /// </summary>
        private static SpiceModel _to_spice_model(LibraryHasSpiceItem item)
        {
            string value = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModel)?.Value.GetValue() as string;
            bool isSelectedAscii = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModelIsSelectedAscii)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();
            bool isPartNumberKey = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModelIsPartNumberKey)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();
            string selectedKey = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModelSelectedKey)?.Value.GetValue() as string;
            bool visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();
            string filename = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceModelFileName)?.Value.GetValue() as string;
            string Spiceorder = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceModelSpiceOrder)?.Value.GetValue() as string;
            return new SpiceModel()
            {
                Value = value,
                IsSelectedAscii = isSelectedAscii,
                IsPartNumberKey = isPartNumberKey,
                SelectedKey = selectedKey,
                Visible = visible,
                ModelFileName = filename,
                ModelSpiceOrder= Spiceorder
            };
        }

        /// <summary>
        /// Reads the stored value string and its visibility flag; visibility defaults to false when
        /// ToBool3 gives null.
        /// </summary>
        private static SpiceValue _to_spice_value(LibraryHasSpiceItem item)
        {
            string value = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceValue)?.Value.GetValue() as string;
            bool visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();

            return new SpiceValue()
            {
                Value = value,
                Visible = visible
            };
        }

        /// <summary>
        /// Same pattern as _to_spice_value, but using the parameter keys.
        /// </summary>
        private static SpiceParameter _to_spice_parameter(LibraryHasSpiceItem item)
        {
            string value = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceParameter)?.Value.GetValue() as string;
            bool visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();

            return new SpiceParameter()
            {
                Value = value,
                Visible = visible
            };
        }

        /// <summary>
        /// Assembles the power supply from its kind plus a voltage-source part and a current-source
        /// part. Both parts are always built, whatever the kind is.
        /// </summary>
        private static SpicePowerSupply _to_power_supply(LibraryHasSpiceItem item)
        {
            return new SpicePowerSupply()
            {
                Type = _to_spice_pow_type(item),
                VoltageSource = _to_spice_voltage_source(item),
                CurrentSource = _to_spice_current_source(item),
            };
        }

        /// <summary>
        /// There is no fallback here, so a missing power type gives a SpicePowType whose Value is
        /// null.
        /// </summary>
        private static SpicePowType _to_spice_pow_type(LibraryHasSpiceItem item)
        {
            var type = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributePowType)?.Value.GetValue() as string;

            return new SpicePowType()
            {
                Value = type,
            };
        }

        /// <summary>
        /// Reads the source type, the shared AC and parasitic values, and one section for each
        /// waveform kind. Every section is filled from the item, whichever kind Type selects.
        /// </summary>
        private static SpiceVoltageSource _to_spice_voltage_source(LibraryHasSpiceItem item)
        {
            return new SpiceVoltageSource()
            {
                Type = _to_spice_vs_type(item),
                CommonValue = _to_spice_vs_common(item),
                VsNormal = _to_spice_vs_normal(item),
                VsPULSE = _to_spice_vs_pulse(item),
                VsSINE = _to_spice_vs_sine(item),
                VsExp = _to_spice_vs_exp(item),
                VsSFFM = _to_spice_vs_sffm(item),
                VsPWL = _to_spice_vs_pwl(item),
            };
        }

        /// <summary>
        /// Built the same way as the voltage source, with an extra table section at the end.
        /// </summary>
        private static SpiceCurrentSource _to_spice_current_source(LibraryHasSpiceItem item)
        {
            return new SpiceCurrentSource()
            {
                Type = _to_spice_cs_type(item),
                CommonValue = _to_spice_cs_common(item),
                CsNormal = _to_spice_cs_normal(item),
                CsPulse = _to_spice_cs_pulse(item),
                CsSINE = _to_spice_cs_sine(item),
                CsExp = _to_spice_cs_exp(item),
                CsSFFM = _to_spice_cs_sffm(item),
                CsPWL = _to_spice_cs_pwl(item),
                CsTable = _to_spice_cs_table(item),
            };
        }

        /// <summary>
        /// Value stays null when the voltage-source type attribute is absent.
        /// </summary>
        private static SpiceVsType _to_spice_vs_type(LibraryHasSpiceItem item)
        {
            var type = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsType)?.Value.GetValue() as string;

            return new SpiceVsType()
            {
                Value = type,
            };
        }

        /// <summary>
        /// The four values are kept as raw strings with no numeric parsing. The two visibility
        /// flags default to false.
        /// </summary>
        private static SpiceVsCommonValue _to_spice_vs_common(LibraryHasSpiceItem item)
        {
            string acamplitude = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonAcAmplitude)?.Value.GetValue() as string;
            string acphase = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonAcPhase)?.Value.GetValue() as string;
            string seriesresistance = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonSeriesResistance)?.Value.GetValue() as string;
            string parallelcapacitance = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonParallelCapacitance)?.Value.GetValue() as string;
            bool acanalysisvisible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();
            // ParasiticPrpertyVisible is read from the SpiceVisibleVsCommonParallelProperty key.
            bool parasiticprpertyvisible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();

            return new SpiceVsCommonValue()
            {
                AcAmplitude = acamplitude,
                AcPhase = acphase,
                SeriesResistance = seriesresistance,
                ParallelCapacitance = parallelcapacitance,
                AcAnalysisVisible = acanalysisvisible,
                ParasiticPrpertyVisible = parasiticprpertyvisible,
            };
        }

        /// <summary>
        /// The DC value is wrapped in its own SpiceVsDCValue object rather than stored as a plain
        /// string.
        /// </summary>
        private static SpiceVsNormal _to_spice_vs_normal(LibraryHasSpiceItem item)
        {
            string dcvalue = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsNormalDCValue)?.Value.GetValue() as string;
            bool visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();

            return new SpiceVsNormal()
            {
                VsDcValue = new SpiceVsDCValue() { Value = dcvalue },
                Visible = visible
            };
        }

        /// <summary>
        /// Each pulse timing and level value is copied as an unparsed string, null when absent. The
        /// visibility flag defaults to false.
        /// </summary>
        private static SpiceVsPULSE _to_spice_vs_pulse(LibraryHasSpiceItem item)
        {
            string vinitial = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseVinitial)?.Value.GetValue() as string;
            string Von = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseVon)?.Value.GetValue() as string;
            string tdelay = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTdelay)?.Value.GetValue() as string;
            string trise = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTrise)?.Value.GetValue() as string;
            string tfall = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTfall)?.Value.GetValue() as string;
            string ton = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTon)?.Value.GetValue() as string;
            string tperiod = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTperiod)?.Value.GetValue() as string;
            string ncycles = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseNcycles)?.Value.GetValue() as string;
            bool visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();

            return new SpiceVsPULSE()
            {
                Vinitial = vinitial,
                Von = Von,
                Tdelay = tdelay,
                Trise = trise,
                Tfall = tfall,
                Ton = ton,
                Tperiod = tperiod,
                Ncycles = ncycles,
                Visible = visible
            };
        }

        /// <summary>
        /// Sine waveform fields are copied as strings, null when absent; visibility follows the
        /// same false default as the other sections.
        /// </summary>
        private static SpiceVsSINE _to_spice_vs_sine(LibraryHasSpiceItem item)
        {
            string dcoffset = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineDcOffset)?.Value.GetValue() as string;
            string amplitude = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineAmplitude)?.Value.GetValue() as string;
            string freq = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineFreq)?.Value.GetValue() as string;
            string tdelay = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineTdelay)?.Value.GetValue() as string;
            string theta = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineTheta)?.Value.GetValue() as string;
            string phi = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSinePhi)?.Value.GetValue() as string;
            string ncycles = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineNcycles)?.Value.GetValue() as string;
            bool visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();


            return new SpiceVsSINE()
            {
                DCOffset = dcoffset,
                Amplitude = amplitude,
                Freq = freq,
                Tdelay = tdelay,
                Theta = theta,
                Phi = phi,
                Ncycles = ncycles,
                Visible = visible
            };
        }

        /// <summary>
        /// Exponential waveform fields, the initial and pulsed levels plus the rise and fall delay
        /// and tau, are copied as strings, null when absent. Visibility defaults to false.
        /// </summary>
        private static SpiceVsEXP _to_spice_vs_exp(LibraryHasSpiceItem item)
        {
            string vinitial = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpVinitial)?.Value.GetValue() as string;
            string vpulsed = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpVpulsed)?.Value.GetValue() as string;
           string  riseDelay = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpRiseDelay)?.Value.GetValue() as string;
            string  riseTau = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpRiseTau)?.Value.GetValue() as string; 
            string  fallDelay = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpFallDelay)?.Value.GetValue() as string;
            string  fallTau = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpFallTau)?.Value.GetValue() as string;
            bool visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp)?.Value.GetValue() as string).ToBool3().GetValueOrDefault();

            return new SpiceVsEXP()
            {
                Vinitial = vinitial,
                Vpulsed = vpulsed,
                RiseDelay = riseDelay,
                RiseTau = riseTau,
                FallDelay = fallDelay,
                FallTau = fallTau,
                Visible = visible
            };
        }
    }
}
