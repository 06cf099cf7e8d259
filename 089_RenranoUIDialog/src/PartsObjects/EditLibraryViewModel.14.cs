using System.Collections.Generic;
using System.Xml.Serialization;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        /// <summary>
        /// Exponential waveform records, read lazily: each value is taken from SpiceItem only when
        /// the sequence is enumerated, not when the property is read, so enumerating twice can give
        /// different results if the settings change in between.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_infinite
        {
            get
            {
                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.vInitial,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.Vinitial));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.vPulsed,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.Vpulsed));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Rise_Delay,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.RiseDelay));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Rise_Tau,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.RiseTau));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Fall_Delay,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.FallDelay));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Fall_Tau,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.FallTau));

                    // The visibility flag goes through the bool converter while the waveform
                    // values above use the string converter.
                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Exp_Visible,
                    _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsExp.Visible));
            }
        }
        /// <summary>
        /// DC source records: the voltage value followed by its visibility flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_normal
        {
            get
            {
                    // Unlike the other waveforms, the DC voltage is read through an extra Value
                    // member of VsDcValue.
                    yield return _to_spice_attribute(
                     LibraryHasSpiceAttribute.SpiceAttributeKey.Voltage,
                     _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsNormal.VsDcValue.Value));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.Normal_Visible,
                   _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsNormal.Visible));
            }
        }
        /// <summary>
        /// Pulse waveform records, seven values then the visibility flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_pulse
        {
            get
            {
                    // This key is Vinitial, a different key from the vInitial used for the
                    // exponential initial value, so the two waveforms keep separate records.
                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.Vinitial,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Vinitial));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.Von,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Von));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.Tdelay,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Tdelay));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.Trise,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Trise));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.Tfall,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Tfall));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.Ton,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Ton));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.Tperiod,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Tperiod));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.Ncycles,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Ncycles));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.VS_Pulse_Visible,
                  _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Visible));
            }
        }
        /// <summary>
        /// Piecewise-linear records: one indexed time and voltage pair per point, then the
        /// visibility flag, so the record count is twice the point count plus one.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_pwl
        {
            get
            {
                    // The running index pairs each point's time and voltage records, so the nth
                    // point's PWL_Time and PWL_Voltage share index n, counting from 0; with three
                    // points the indexes are 0, 1 and 2.
                    int count = 0;
                    foreach (var value in SpiceItem.PowerSupply.VoltageSource.VsPWL.PWLValue)
                    {
                        // Time is always yielded before voltage for the same point, so a consumer
                        // that reads the records in order sees alternating time and voltage
                        // entries.
                        yield return _to_spice_variable_attribute(
                            LibraryHasSpiceAttribute.SpiceAttributeKey.PWL_Time,
                            _to_spice_string_value(value.Time), count);
                        yield return _to_spice_variable_attribute(
                       LibraryHasSpiceAttribute.SpiceAttributeKey.PWL_Voltage,
                       _to_spice_string_value(value.Value), count);
                        // The index moves on only after both records of a point are out, which
                        // keeps a point's pair together on one index.
                        count++;
                    }
                    // The visibility flag comes after all points and carries no index, so with an
                    // empty point list this is the only record produced.
                    yield return _to_spice_attribute(
                 LibraryHasSpiceAttribute.SpiceAttributeKey.VSPWL_Visible,
                  _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsPWL.Visible));
            }
        }
        /// <summary>
        /// Frequency-modulated sine records, five values then the visibility flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_sffm
        {
            get
            {
                    // The SFFM_ prefixed keys stay apart from the plain DcOffset and Amplitude
                    // keys used for the sine waveform, although both read properties with the same
                    // names.
                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SFFM_DcOffset,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.DCOffset));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SFFM_Amplitude,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.Amplitude));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.CarrierFreq,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.CarrierFreq));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.ModulationIndex,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.ModulationIndex));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SignalFreq,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.SignalFreq));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.VS_SFFM_Visible,
                  _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.Visible));
            }

        }

        /// <summary>
        /// Sine waveform records, seven values then the visibility flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_sine
        {
            get
            {
                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.DcOffset,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.DCOffset));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Amplitude,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Amplitude));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Freq,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Freq));

                    // Sine_Tdelay and Sine_Ncycles are separate keys from the pulse Tdelay and
                    // Ncycles, so the two waveforms do not overwrite each other's stored values.
                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Sine_Tdelay,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Tdelay));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Theta,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Theta));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Phi,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Phi));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.Sine_Ncycles,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Ncycles));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.VS_SINE_Visible,
                  _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Visible));
            }
        }
    }
}
