/*
 * Turns the waveform settings of the voltage source in SpiceItem into sequences of
 * LibraryHasSpiceAttribute records, with one private property for each waveform group: VsExp,
 * VsNormal, VsPULSE, VsPWL, VsSFFM and VsSINE. Each property is an iterator, so nothing is read
 * from SpiceItem until a caller enumerates it, and each enumeration reads the current values
 * again. Parameters pass through _to_spice_string_value, and each group ends with its Visible flag
 * passed through _to_spice_bool_value. Only the PWL group uses _to_spice_variable_attribute, which
 * tags each point's entries with an index.
 */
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
        /// Yields the seven VsExp attributes in a fixed order: six parameters, then the visibility
        /// flag. Because this is an iterator, it reads SpiceItem.PowerSupply.VoltageSource.VsExp
        /// only as each item is requested, so a caller that stops early never touches the later
        /// fields.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_infinite
        {
            get
            {
                    // The order of these yields is the order of the sequence, so reordering the
                    // statements changes the order that consumers receive the attributes in.
                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpVinitial,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.Vinitial));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpVpulsed,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.Vpulsed));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpRiseDelay,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.RiseDelay));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpRiseTau,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.RiseTau));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpFallDelay,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.FallDelay));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsExpFallTau,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsExp.FallTau));

                    // The visibility flag goes through the bool helper rather than the string one
                    // and is the last item of the group.
                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsExp,
                    _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsExp.Visible));
            }
        }
        /// <summary>
        /// Yields two attributes for the plain source: the DC value, then the visibility flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_normal
        {
            get
            {
                    // Reads VsDcValue.Value, one level deeper than the parameters of the other
                    // groups, so VsDcValue itself is dereferenced when this first item is
                    // produced.
                    yield return _to_spice_attribute(
                     LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsNormalDCValue,
                     _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsNormal.VsDcValue.Value));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsNormal,
                   _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsNormal.Visible));
            }
        }
        /// <summary>
        /// Yields nine VsPULSE attributes: eight parameters in the order Vinitial, Von, Tdelay,
        /// Trise, Tfall, Ton, Tperiod, Ncycles, then the visibility flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_pulse
        {
            get
            {
                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseVinitial,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Vinitial));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseVon,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Von));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTdelay,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Tdelay));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTrise,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Trise));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTfall,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Tfall));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTon,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Ton));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseTperiod,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Tperiod));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPulseNcycles,
                  _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Ncycles));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPulse,
                  _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsPULSE.Visible));
            }
        }
        /// <summary>
        /// Yields two indexed attributes for each entry of VsPWL.PWLValue, then the visibility
        /// flag, so the length depends on the point list: three points give 3 × 2 + 1 = 7 items,
        /// and an empty list gives only the flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_pwl
        {
            get
            {
                    // Index of the current point, starting at zero. It is local to each
                    // enumeration, so enumerating twice numbers the points from 0 both times.
                    int count = 0;
                    // Walks PWLValue in its own enumeration order, and that order decides which
                    // index each point receives.
                    foreach (var value in SpiceItem.PowerSupply.VoltageSource.VsPWL.PWLValue)
                    {
                        // Time is yielded before Value, and both carry the same count, which is
                        // what ties the two entries to one point.
                        yield return _to_spice_variable_attribute(
                            LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueTime,
                            _to_spice_string_value(value.Time), count);
                        yield return _to_spice_variable_attribute(
                       LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsPwlValueValue,
                       _to_spice_string_value(value.Value), count);
                        // Incremented only after both entries are yielded, so the first point's
                        // pair is tagged 0, the second 1, and so on.
                        count++;
                    }
                    // Emitted once after the loop through the plain attribute helper, since it has
                    // no index.
                    yield return _to_spice_attribute(
                 LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsPwl,
                  _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsPWL.Visible));
            }
        }
        /// <summary>
        /// Yields six VsSFFM attributes: DC offset, amplitude, carrier frequency, modulation index,
        /// signal frequency, then the visibility flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_sffm
        {
            get
            {
                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmDcOffset,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.DCOffset));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmAmplitude,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.Amplitude));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmCarrierFreq,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.CarrierFreq));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmModulationIndex,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.ModulationIndex));

                    yield return _to_spice_attribute(
                   LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSffmSignalFreq,
                   _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.SignalFreq));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSffm,
                  _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsSFFM.Visible));
            }

        }

        /// <summary>
        /// Yields eight VsSINE attributes: DC offset, amplitude, frequency, Tdelay, Theta, Phi,
        /// Ncycles, then the visibility flag.
        /// </summary>
        private IEnumerable<LibraryHasSpiceAttribute> _to_spice_attribute_list_sine
        {
            get
            {
                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineDcOffset,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.DCOffset));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineAmplitude,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Amplitude));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineFreq,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Freq));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineTdelay,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Tdelay));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineTheta,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Theta));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSinePhi,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Phi));

                    yield return _to_spice_attribute(
                    LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsSineNcycles,
                    _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Ncycles));

                    yield return _to_spice_attribute(
                  LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsSine,
                  _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.VsSINE.Visible));
            }
        }
    }
}
