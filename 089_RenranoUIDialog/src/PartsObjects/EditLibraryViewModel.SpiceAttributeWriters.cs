using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Renrano.Resources;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceVsSFFM _to_spice_vs_sffm(LibraryHasSpiceItem item)
        {
            // Each field stays null when its attribute is absent. The writer for this group skips
            // null fields, so a missing value round-trips as missing rather than as an empty
            // string.
            var DC_Offset = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmDcOffset)?.Value.GetValue() as string;
            var Amplitude = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmAmplitude)?.Value.GetValue() as string;
            var Carrier_Freq = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmCarrierFreq)?.Value.GetValue() as string;
            var Modulation_Index = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmModulationIndex)?.Value.GetValue() as string;
            var Signal_Freq = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmSignalFreq)?.Value.GetValue() as string;
            // The flag uses the key VS_VS_Show_SFFM, and the writer for this group uses the same
            // key. Both sides have to change together or the flag is lost on reload.
            var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm)?.Value.GetValue() as string).ToBool3();
            return new SpiceVsSFFM { DCOffset = DC_Offset, Amplitude = Amplitude, CarrierFreq = Carrier_Freq, ModulationIndex = Modulation_Index, SignalFreq = Signal_Freq, Visible = visible ?? false };
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceVsPWL _to_spice_vs_pwl(LibraryHasSpiceItem item)
        {
            // Reads PWL pairs from index 0 upward and stops at the first index where either the
            // time or the value is missing. Pairs stored after a gap are never read, so the stored
            // indices must run 0, 1, 2 … without holes.
            var result = new SpiceVsPWL();

            int i = 0;
            while (true)
            {
                int index = i;
                // A stored value that is not a string reads as null here, the same as an absent
                // attribute, and so also ends the list.
                var time = item.GetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueTime, index)?.Value.GetValue() as string;
                var value = item.GetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueValue, index)?.Value.GetValue() as string;

                // Both halves are needed to make a point. With time at index 2 but no value there,
                // the result holds only points 0 and 1.
                if (time != null && value != null)
                {
                    i++;

                    result.PWLValue.Add(new SpicePWLValue { Time = time, Value = value });
                }
                else
                {
                    // The visibility flag is read only once the list has ended, so it is set even
                    // when no points exist at all. An empty list still returns a usable object
                    // with Visible taken from the stored flag.
                    var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl)?.Value.GetValue() as string).ToBool3();
                    // ToBool3 gives a nullable result. An absent or unparsable flag counts as
                    // hidden rather than shown.
                    result.Visible = visible ?? false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsType _to_spice_cs_type(LibraryHasSpiceItem item)
        {
            // Type is kept as the raw string, and stays null when the attribute is absent.
            var type = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsType)?.Value.GetValue() as string;
            return new SpiceCsType { Value = type };
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsCommonValue _to_spice_cs_common(LibraryHasSpiceItem item)
        {
            var ac_amplitude = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAcAmplitude)?.Value.GetValue() as string;
            var ac_phase = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAcPhase)?.Value.GetValue() as string;
            // The three flags come back nullable from ToBool3. Each one defaults to false when
            // missing or unparsable, and the writer always stores all three.
            var an_activeload = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAnActiveLoad)?.Value.GetValue() as string).ToBool3();
            var acanalysisvisible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis)?.Value.GetValue() as string).ToBool3();
            var anactiveloadvisible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad)?.Value.GetValue() as string).ToBool3();
            return new SpiceCsCommonValue
            {
                AcAmplitude = ac_amplitude,
                AcPhase = ac_phase,
                AnActiveLoad = an_activeload ?? false,
                AcAnalysisVisible = acanalysisvisible ?? false,
                AnActiveLoadVisible = anactiveloadvisible ?? false,
            };
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsNormal _to_spice_cs_normal(LibraryHasSpiceItem item)
        {
            var cs_dc_value = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsNormalDCValue)?.Value.GetValue() as string;
            // A missing flag means hidden. The DC value object is always created, even when its
            // Value is null.
            var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal)?.Value.GetValue() as string).ToBool3();
            // CsDcValue is never null here, while the writer checks it for null. A null Value
            // inside it is still passed on to the string wrapper there.
            return new SpiceCsNormal { CsDcValue = new SpiceCsDCValue { Value = cs_dc_value }, Visible = visible ?? false };
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsPULSE _to_spice_cs_pulse(LibraryHasSpiceItem item)
        {
            var L1 = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseL1)?.Value.GetValue() as string;
            var L2 = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseL2)?.Value.GetValue() as string;
            var Tdelay = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTdelay)?.Value.GetValue() as string;
            var Trise = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTrise)?.Value.GetValue() as string;
            var Tfall = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTfall)?.Value.GetValue() as string;
            var Ton = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTon)?.Value.GetValue() as string;
            var Tperiod = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTperiod)?.Value.GetValue() as string;
            var Ncycles = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseNcycles)?.Value.GetValue() as string;
            var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse)?.Value.GetValue() as string).ToBool3();
            return new SpiceCsPULSE { L1 = L1, L2 = L2, Tdelay = Tdelay, Trise = Trise, Tfall = Tfall, Ton = Ton, Tperiod = Tperiod, Ncycles = Ncycles, Visible = visible ?? false };
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsSINE _to_spice_cs_sine(LibraryHasSpiceItem item)
        {
            var DC_Offset = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineDcOffset)?.Value.GetValue() as string;
            var Amplitude = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineAmplitude)?.Value.GetValue() as string;
            var Freq = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineFreq)?.Value.GetValue() as string;
            var Tdelay = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineTdelay)?.Value.GetValue() as string;
            var Theta = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineTheta)?.Value.GetValue() as string;
            var Phi = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSinePhi)?.Value.GetValue() as string;
            var Ncycles = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineNcycles)?.Value.GetValue() as string;
            var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine)?.Value.GetValue() as string).ToBool3();
            return new SpiceCsSINE { DCOffset = DC_Offset, Amplitude = Amplitude, Freq = Freq, Tdelay = Tdelay, Theta = Theta, Phi = Phi, Ncycles = Ncycles, Visible = visible ?? false };
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsEXP _to_spice_cs_exp(LibraryHasSpiceItem item)
        {
            var Vinitial = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpVinitial)?.Value.GetValue() as string;
            var Vpulsed = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpVpulsed)?.Value.GetValue() as string;
            var RiseDelay = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpRiseDelay)?.Value.GetValue() as string;
            var RiseTau = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpRiseTau)?.Value.GetValue() as string;
            var FallDelay = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpFallDelay)?.Value.GetValue() as string;
            var FallTau = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpFallTau)?.Value.GetValue() as string;
            var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp)?.Value.GetValue() as string).ToBool3();
            return new SpiceCsEXP { Vinitial = Vinitial, Vpulsed = Vpulsed, RiseDelay = RiseDelay, RiseTau = RiseTau, FallDelay = FallDelay, FallTau = FallTau, Visible = visible ?? false };
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsSFFM _to_spice_cs_sffm(LibraryHasSpiceItem item)
        {
            var DC_Offset = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmDcOffset)?.Value.GetValue() as string;
            var Amplitude = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmAmplitude)?.Value.GetValue() as string;
            var Carrier_Freq = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmCarrierFreq)?.Value.GetValue() as string;
            var Modulation_Index = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmModulationIndex)?.Value.GetValue() as string;
            var Signal_Freq = item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmSignalFreq)?.Value.GetValue() as string;
            var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm)?.Value.GetValue() as string).ToBool3();
            return new SpiceCsSFFM { DCOffset = DC_Offset, Amplitude = Amplitude, CarrierFreq = Carrier_Freq, ModulationIndex = Modulation_Index, SignalFreq = Signal_Freq, Visible = visible ?? false };
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsPWL _to_spice_cs_pwl(LibraryHasSpiceItem item)
        {
            // Same contiguous-index rule as the voltage-source PWL reader. Reading stops at the
            // first index lacking either a time or a value.
            var result = new SpiceCsPWL();

            int i = 0;
            while (true)
            {
                int index = i;
                var time = item.GetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueTime, index)?.Value.GetValue() as string;
                var value = item.GetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueValue, index)?.Value.GetValue() as string;

                // A point with only one half stored ends the list here, and any later points are
                // dropped.
                if (time != null && value != null)
                {
                    i++;

                    result.PWLValue.Add(new SpicePWLValue { Time = time, Value = value });
                }
                else
                {
                    // Read after the loop, so the flag is present even for an empty point list.
                    // Absent or unparsable means false.
                    var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl)?.Value.GetValue() as string).ToBool3();
                    result.Visible = visible ?? false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 部品の属性値内から、Spice解析用の値を取得して返します。
        /// </summary>
        private static SpiceCsTABLE _to_spice_cs_table(LibraryHasSpiceItem item)
        {
            // Table rows are read from index 0 until the first index missing either a voltage or a
            // value. Rows after a gap are not loaded.
            var result = new SpiceCsTABLE();

            int i = 0;
            while (true)
            {
                int index = i;
                var voltage = item.GetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableVoltage, index)?.Value.GetValue() as string;
                var value = item.GetVariableSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableValue, index)?.Value.GetValue() as string;

                // Both voltage and value must be present for a row to count, so a half-stored row
                // ends the table.
                if (voltage != null && value != null)
                {
                    i++;

                    result.TABLEValue.Add(new SpiceCsTABLEValue { Voltage = voltage, Value = value });
                }
                else
                {
                    // Absent or unparsable visibility is treated as false, also when the table has
                    // no rows.
                    var visible = (item.GetSpiceAttribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable)?.Value.GetValue() as string).ToBool3();
                    result.Visible = visible ?? false;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Spice解析値の<string>型の値を、属性クラスにセッターする用に整形して返します。
        /// </summary>
        private static LibraryHasSpiceValue _to_spice_string_value(string value)
        {
            // SetValue is given the string as is, including null.
            var result = new LibraryHasSpiceValue();
            result.SetValue(value);
            return result;
        }

        /// <summary>
        /// Spice解析値の<bool>型の値を、属性クラスにセッターする用に整形して返します。
        /// </summary>
        private static LibraryHasSpiceValue _to_spice_bool_value(bool value)
        {
            // Produces a value holding a real bool. The writers in this file store flags as bool
            // text through the string wrapper instead.
            var result = new LibraryHasSpiceValue();
            result.SetValue(value);
            return result;
        }

        /// <summary>
        /// Spice解析値の1つを、属性クラスにセッターする用に整形して返します。
        /// </summary>
        private static LibraryHasSpiceAttribute _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey key, LibraryHasSpiceValue value)
        {
            // The attribute key is the enum member name. Renaming a SpiceAttributeKey member
            // changes the stored key, and attributes saved under the old name will no longer be
            // found.
            return new LibraryHasSpiceAttribute { Key = key.ToString(), Value = value };
        }

        /// <summary>
        /// Spice解析可変長値の1つを、属性クラスにセッターする用に整形して返します。
        /// </summary>
        private static LibraryHasSpiceAttribute _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey key, LibraryHasSpiceValue value, int index)
        {
            // The variable-length key is built from a format string in the string table, applied
            // to the key name and the index. The readers look entries up by the same key and
            // index, so this format must stay in step with GetVariableSpiceAttribute.
            return new LibraryHasSpiceAttribute { Key = StringTable.GetString(172691).F(key.ToString(), index), Value = value };
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_item_type_to_library_has_attribute()
        {
            // Nothing is produced when the type or its value is null, so a stored attribute is
            // only written when a value exists.
            if (SpiceCSType != null && SpiceCSType.Value != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsType, _to_spice_string_value(SpiceCSType.Value)); 
        }

#if SPICE_WRITER_REPEAT // a repeat of the fuller copy in EditLibraryViewModel.SpiceDeviceAttributes.cs, which builds
        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_device_to_library_has_attribute()
        {
            if (SpiceDeviceType != null && SpiceDeviceType.Value != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.DeviceType, _to_spice_string_value(SpiceDeviceType.Value));
        }
#endif

#if SPICE_WRITER_REPEAT // a repeat of the fuller copy in EditLibraryViewModel.SpiceDeviceAttributes.cs, which builds
        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_power_supply_to_library_has_attribute()
        {
            if (SpicePowerSupplyType != null && SpicePowerSupplyType.Value != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributePowType, _to_spice_string_value(SpicePowerSupplyType.Value));
        }
#endif

#if SPICE_WRITER_REPEAT // a repeat of the fuller copy in EditLibraryViewModel.SpiceDeviceAttributes.cs, which builds
        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_voltage_source_to_library_has_attribute()
        {
            if (SpiceVoltageSourceType != null && SpiceVoltageSourceType.Value != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsType, _to_spice_string_value(SpiceVoltageSourceType.Value));
        }
#endif

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_current_source_to_library_has_attribute()
        {
            if (SpiceCurrentSourceType != null && SpiceCurrentSourceType.Value != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsType, _to_spice_string_value(SpiceCurrentSourceType.Value));
        }

#if SPICE_WRITER_REPEAT // a repeat of the fuller copy in EditLibraryViewModel.SpiceDeviceAttributes.cs, which builds
        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_vs_common_value_to_has_attribute()
        {
            // These enumerators are lazy and read the view-model properties only when enumerated,
            // not when called. The result reflects the state at enumeration time.
            if (SpiceVSCommonValue != null)
            {
                // Text fields are written only when non-null, and the readers treat an absent
                // field as null. Null therefore round-trips.
                if (SpiceVSCommonValue.AcAmplitude != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonAcAmplitude, _to_spice_string_value(SpiceVSCommonValue.AcAmplitude));
                if (SpiceVSCommonValue.AcPhase != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonAcPhase, _to_spice_string_value(SpiceVSCommonValue.AcPhase));
                // Boolean fields are always written, as "True" or "False" from bool.ToString().
                // The readers parse them back with ToBool3.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.VS_CommonValue_AnActiveLoad, _to_spice_string_value(SpiceVSCommonValue.AnActiveLoad.ToString()));
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis, _to_spice_string_value(SpiceVSCommonValue.AcAnalysisVisible.ToString()));
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.VS_CommonValue_AnActiveLoadVisible, _to_spice_string_value(SpiceVSCommonValue.AnActiveLoadVisible.ToString()));
            }
        }
#endif

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_vs_normal_to_has_attribute()
        {
            if (SpiceVSNormal != null)
            {
                // Only the presence of VsDcValue is checked. Its Value is passed on even when
                // null.
                if (SpiceVSNormal.VsDcValue != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsNormalDCValue, _to_spice_string_value(SpiceVSNormal.VsDcValue.Value));
                // The visibility flag is written whenever the group exists, so reloading never
                // falls back to the missing-flag default for a saved group.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal, _to_spice_string_value(SpiceVSNormal.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_vs_pulse_to_has_attribute()
        {
            if (SpiceVSPULSE != null)
            {
                if (SpiceVSPULSE.Vinitial != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseVinitial, _to_spice_string_value(SpiceVSPULSE.Vinitial));
                if (SpiceVSPULSE.Von != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseVon, _to_spice_string_value(SpiceVSPULSE.Von));
                if (SpiceVSPULSE.Tdelay != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTdelay, _to_spice_string_value(SpiceVSPULSE.Tdelay));
                if (SpiceVSPULSE.Trise != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTrise, _to_spice_string_value(SpiceVSPULSE.Trise));
                if (SpiceVSPULSE.Tfall != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTfall, _to_spice_string_value(SpiceVSPULSE.Tfall));
                if (SpiceVSPULSE.Ton != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTon, _to_spice_string_value(SpiceVSPULSE.Ton));
                if (SpiceVSPULSE.Tperiod != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTperiod, _to_spice_string_value(SpiceVSPULSE.Tperiod));
                if (SpiceVSPULSE.Ncycles != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseNcycles, _to_spice_string_value(SpiceVSPULSE.Ncycles));
                // The visibility flag is written even when every timing field is null, so a group
                // with no values still keeps its shown/hidden state.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse, _to_spice_string_value(SpiceVSPULSE.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_vs_sine_to_has_attribute()
        {
            if (SpiceVSSINE != null)
            {
                if (SpiceVSSINE.DCOffset != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineDcOffset, _to_spice_string_value(SpiceVSSINE.DCOffset));
                if (SpiceVSSINE.Amplitude != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineAmplitude, _to_spice_string_value(SpiceVSSINE.Amplitude));
                if (SpiceVSSINE.Freq != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineFreq, _to_spice_string_value(SpiceVSSINE.Freq));
                if (SpiceVSSINE.Tdelay != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineTdelay, _to_spice_string_value(SpiceVSSINE.Tdelay));
                if (SpiceVSSINE.Theta != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineTheta, _to_spice_string_value(SpiceVSSINE.Theta));
                if (SpiceVSSINE.Phi != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSinePhi, _to_spice_string_value(SpiceVSSINE.Phi));
                if (SpiceVSSINE.Ncycles != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineNcycles, _to_spice_string_value(SpiceVSSINE.Ncycles));
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine, _to_spice_string_value(SpiceVSSINE.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_vs_exp_to_has_attribute()
        {
            if (SpiceVSEXP != null)
            {
                if (SpiceVSEXP.Vinitial != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpVinitial, _to_spice_string_value(SpiceVSEXP.Vinitial));
                if (SpiceVSEXP.Vpulsed != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpVpulsed, _to_spice_string_value(SpiceVSEXP.Vpulsed));
                if (SpiceVSEXP.RiseDelay != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpRiseDelay, _to_spice_string_value(SpiceVSEXP.RiseDelay));
                if (SpiceVSEXP.RiseTau != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpRiseTau, _to_spice_string_value(SpiceVSEXP.RiseTau));
                if (SpiceVSEXP.FallDelay != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpFallDelay, _to_spice_string_value(SpiceVSEXP.FallDelay));
                if (SpiceVSEXP.FallTau != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpFallTau, _to_spice_string_value(SpiceVSEXP.FallTau));
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp, _to_spice_string_value(SpiceVSEXP.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_vs_sffm_to_has_attribute()
        {
            if (SpiceVSSFFM != null)
            {
                if (SpiceVSSFFM.DCOffset != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmDcOffset, _to_spice_string_value(SpiceVSSFFM.DCOffset));
                if (SpiceVSSFFM.Amplitude != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmAmplitude, _to_spice_string_value(SpiceVSSFFM.Amplitude));
                if (SpiceVSSFFM.CarrierFreq != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmCarrierFreq, _to_spice_string_value(SpiceVSSFFM.CarrierFreq));
                if (SpiceVSSFFM.ModulationIndex != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmModulationIndex, _to_spice_string_value(SpiceVSSFFM.ModulationIndex));
                if (SpiceVSSFFM.SignalFreq != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmSignalFreq, _to_spice_string_value(SpiceVSSFFM.SignalFreq));
                // Uses VS_VS_Show_SFFM, the same key the SFFM reader looks up.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm, _to_spice_string_value(SpiceVSSFFM.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_vs_pwl_to_has_attribute()
        {
            if (SpiceVSPWL != null)
            {
                // The index counts elements, not written pairs. It advances even when a half is
                // skipped, so the stored indices line up with list positions.
                var i = 0;
                // A null element writes nothing at its index, because of the null-conditional
                // checks, but still takes up an index. The reader ends the list at that point.
                foreach (var ele in SpiceVSPWL.PWLValue)
                {
                    // Each half is written only when non-null. An element with a null time or
                    // value leaves a hole at its index, and on reload the reader stops there.
                    if (ele?.Time != null) yield return _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueTime, _to_spice_string_value(ele.Time), i);
                    if (ele?.Value != null) yield return _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueValue, _to_spice_string_value(ele.Value), i);
                    i++;
                }
                // Written after all points, under VS_VS_Show_PWL, which is the key the PWL reader
                // uses.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl, _to_spice_string_value(SpiceVSPWL.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_cs_common_to_has_attribute()
        {
            if (SpiceCSCommonValue != null)
            {
                if (SpiceCSCommonValue.AcAmplitude != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAcAmplitude, _to_spice_string_value(SpiceCSCommonValue.AcAmplitude));
                if (SpiceCSCommonValue.AcPhase != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAcPhase, _to_spice_string_value(SpiceCSCommonValue.AcPhase));
                // The same as the voltage-source common values: all three flags are always stored
                // as "True" or "False" text.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAnActiveLoad, _to_spice_string_value(SpiceCSCommonValue.AnActiveLoad.ToString()));
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis, _to_spice_string_value(SpiceCSCommonValue.AcAnalysisVisible.ToString()));
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad, _to_spice_string_value(SpiceCSCommonValue.AnActiveLoadVisible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_cs_normal_to_has_attribute()
        {
            if (SpiceCSNormal != null)
            {
                // Only the wrapper is checked for null. A null Value inside it is still passed to
                // the string wrapper.
                if (SpiceCSNormal.CsDcValue != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsNormalDCValue, _to_spice_string_value(SpiceCSNormal.CsDcValue.Value));
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal, _to_spice_string_value(SpiceCSNormal.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_cs_pulse_to_has_attribute()
        {
            if (SpiceCSPULSE != null)
            {
                if (SpiceCSPULSE.L1 != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseL1, _to_spice_string_value(SpiceCSPULSE.L1));
                if (SpiceCSPULSE.L2 != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseL2, _to_spice_string_value(SpiceCSPULSE.L2));
                if (SpiceCSPULSE.Tdelay != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTdelay, _to_spice_string_value(SpiceCSPULSE.Tdelay));
                if (SpiceCSPULSE.Trise != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTrise, _to_spice_string_value(SpiceCSPULSE.Trise));
                if (SpiceCSPULSE.Tfall != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTfall, _to_spice_string_value(SpiceCSPULSE.Tfall));
                if (SpiceCSPULSE.Ton != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTon, _to_spice_string_value(SpiceCSPULSE.Ton));
                if (SpiceCSPULSE.Tperiod != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTperiod, _to_spice_string_value(SpiceCSPULSE.Tperiod));
                if (SpiceCSPULSE.Ncycles != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseNcycles, _to_spice_string_value(SpiceCSPULSE.Ncycles));
                // Written even when every pulse field is null.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse, _to_spice_string_value(SpiceCSPULSE.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_cs_sine_to_has_attribute()
        {
            if (SpiceCSSINE != null)
            {
                if (SpiceCSSINE.DCOffset != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineDcOffset, _to_spice_string_value(SpiceCSSINE.DCOffset));
                if (SpiceCSSINE.Amplitude != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineAmplitude, _to_spice_string_value(SpiceCSSINE.Amplitude));
                if (SpiceCSSINE.Freq != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineFreq, _to_spice_string_value(SpiceCSSINE.Freq));
                if (SpiceCSSINE.Tdelay != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineTdelay, _to_spice_string_value(SpiceCSSINE.Tdelay));
                if (SpiceCSSINE.Theta != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineTheta, _to_spice_string_value(SpiceCSSINE.Theta));
                if (SpiceCSSINE.Phi != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSinePhi, _to_spice_string_value(SpiceCSSINE.Phi));
                if (SpiceCSSINE.Ncycles != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSineNcycles, _to_spice_string_value(SpiceCSSINE.Ncycles));
                // Written even when every sine field is null.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSine, _to_spice_string_value(SpiceCSSINE.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_cs_exp_to_has_attribute()
        {
            if (SpiceCSEXP != null)
            {
                if (SpiceCSEXP.Vinitial != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpVinitial, _to_spice_string_value(SpiceCSEXP.Vinitial));
                if (SpiceCSEXP.Vpulsed != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpVpulsed, _to_spice_string_value(SpiceCSEXP.Vpulsed));
                if (SpiceCSEXP.RiseDelay != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpRiseDelay, _to_spice_string_value(SpiceCSEXP.RiseDelay));
                if (SpiceCSEXP.RiseTau != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpRiseTau, _to_spice_string_value(SpiceCSEXP.RiseTau));
                if (SpiceCSEXP.FallDelay != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpFallDelay, _to_spice_string_value(SpiceCSEXP.FallDelay));
                if (SpiceCSEXP.FallTau != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpFallTau, _to_spice_string_value(SpiceCSEXP.FallTau));
                // Written even when every exponential field is null.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp, _to_spice_string_value(SpiceCSEXP.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_cs_sffm_to_has_attribute()
        {
            if (SpiceCSSFFM != null)
            {
                if (SpiceCSSFFM.DCOffset != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmDcOffset, _to_spice_string_value(SpiceCSSFFM.DCOffset));
                if (SpiceCSSFFM.Amplitude != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmAmplitude, _to_spice_string_value(SpiceCSSFFM.Amplitude));
                if (SpiceCSSFFM.CarrierFreq != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmCarrierFreq, _to_spice_string_value(SpiceCSSFFM.CarrierFreq));
                if (SpiceCSSFFM.ModulationIndex != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmModulationIndex, _to_spice_string_value(SpiceCSSFFM.ModulationIndex));
                if (SpiceCSSFFM.SignalFreq != null) yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsSffmSignalFreq, _to_spice_string_value(SpiceCSSFFM.SignalFreq));
                // Written even when every FM field is null.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsSffm, _to_spice_string_value(SpiceCSSFFM.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_cs_pwl_to_has_attribute()
        {
            if (SpiceCSPWL != null)
            {
                // The index follows list position, so the stored indices are contiguous from 0 as
                // long as every element has both halves. The reader depends on that.
                var i = 0;
                foreach (var ele in SpiceCSPWL.PWLValue)
                {
                    // A null time or value at one position leaves that index incomplete, and
                    // everything after it is cut off when read back.
                    if (ele?.Time != null) yield return _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueTime, _to_spice_string_value(ele.Time), i);
                    if (ele?.Value != null) yield return _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueValue, _to_spice_string_value(ele.Value), i);
                    i++;
                }
                // Written whether or not the list is empty, so an empty curve still keeps its
                // visibility.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl, _to_spice_string_value(SpiceCSPWL.Visible.ToString()));
            }
        }

        /// <summary>
        /// Spice解析値集を、属性クラスの配列に整形して返します。
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _spice_cs_table_to_has_attribute()
        {
            if (SpiceCSTABLE != null)
            {
                // The index advances once per row, including rows that are null or half null, so
                // indices match list positions.
                var i = 0;
                foreach (var ele in SpiceCSTABLE.TABLEValue)
                {
                    // A row missing its voltage or its value is stored incomplete. On reload the
                    // table ends at that row.
                    if (ele?.Voltage != null) yield return _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableVoltage, _to_spice_string_value(ele.Voltage), i);
                    if (ele?.Value != null) yield return _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsTableValue, _to_spice_string_value(ele.Value), i);
                    i++;
                }
                // Always written when the table exists, even with no rows.
                yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsTable, _to_spice_string_value(SpiceCSTABLE.Visible.ToString()));
            }
        }
    }
}
