/*
 * Flattens the current-source settings held in SpiceItem.PowerSupply.CurrentSource into sequences
 * of LibraryHasSpiceAttribute records, with one iterator for each source mode (PWL, pulse, normal
 * DC, exponential) and one for the common AC settings. It also walks the symbol tree to list its
 * gates. All of these are iterators, so the source values are read only when the caller enumerates
 * the result, not when the method is called. Numeric fields go through _to_spice_string_value and
 * flags go through _to_spice_bool_value. Each attribute iterator finishes with its Visible flag or
 * flags.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO.Compression;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Reactive.Bindings.Interactivity;

using Renrano.Type;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// This class is view model of partslibrary.
    /// </summary>
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        #region アトリビュート

        /// <summary>
        /// Emits a Time record and a Value record for each PWL point, both tagged with the same
        /// point index through _to_spice_variable_attribute. This keeps the pairs apart when they
        /// are stored. For example, two points give (Time,0), (Value,0), (Time,1), (Value,1) and
        /// then the visibility record, five records in all.
        /// </summary>
        private IEnumerable<Renrano.Data.LibraryHasSpiceAttribute> Extract_rAtom_spice_variable_attribute_cs_pwl_pwlvalue()
		{
			// Counts from zero in the order of PWLValue. Renumbering or reordering the points
			// changes the index each pair is stored under.
			int pointIndex = 0;
			foreach (SpicePWLValue pwlPoint in SpiceItem.PowerSupply.CurrentSource.CsPWL.PWLValue)
			{
				yield return _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueTime, _to_spice_string_value(pwlPoint.Time), pointIndex);
				yield return _to_spice_variable_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPwlValueValue, _to_spice_string_value(pwlPoint.Value), pointIndex);
				// Advanced only after both records of a point have been yielded, so a time and its
				// value always share one index.
				pointIndex++;
			}
			// Yielded once after the loop, outside it. An empty PWL list still produces this
			// single visibility record.
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPwl, _to_spice_bool_value(SpiceItem.PowerSupply.CurrentSource.CsPWL.Visible));
        }
        /// <summary>
        /// Yields nine records in a fixed order: levels L1 and L2, then the delay, rise, fall, on
        /// and period times, then the cycle count, then visibility. Every field is converted as a
        /// string value except Visible.
        /// </summary>
        private IEnumerable<Renrano.Data.LibraryHasSpiceAttribute> Extract_rAtom_spice_attribute_cs_pulse()
		{
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseL1, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.L1));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseL2, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.L2));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTdelay, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.Tdelay));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTrise, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.Trise));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTfall, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.Tfall));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTon, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.Ton));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseTperiod, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.Tperiod));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsPulseNcycles, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.Ncycles));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsPulse, _to_spice_bool_value(SpiceItem.PowerSupply.CurrentSource.CsPulse.Visible));
        }
        /// <summary>
        /// Normal mode carries only a DC level, read from CsDcValue.Value, followed by its
        /// visibility flag.
        /// </summary>
        private IEnumerable<Renrano.Data.LibraryHasSpiceAttribute> Extract_rAtom_spice_attribute_cs_normal()
		{
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsNormalDCValue, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsNormal.CsDcValue.Value));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsNormal, _to_spice_bool_value(SpiceItem.PowerSupply.CurrentSource.CsNormal.Visible));
		}
        /// <summary>
        /// Yields the initial and pulsed levels, then the delay and time constant for the rise and
        /// for the fall, then visibility, seven records in all.
        /// </summary>
        private IEnumerable<Renrano.Data.LibraryHasSpiceAttribute> Extract_rAtom_spice_attribute_cs_exp()
		{
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpVinitial, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsExp.Vinitial));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpVpulsed, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsExp.Vpulsed));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpRiseDelay, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsExp.RiseDelay));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpRiseTau, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsExp.RiseTau));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpFallDelay, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsExp.FallDelay));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsExpFallTau, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CsExp.FallTau));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsExp, _to_spice_bool_value(SpiceItem.PowerSupply.CurrentSource.CsExp.Visible));
        }
        /// <summary>
        /// Reads CommonValue rather than a mode-specific block. It yields the AC amplitude and
        /// phase as strings, the active-load switch as a bool, and then two separate visibility
        /// flags, one for AC analysis and one for the active load.
        /// </summary>
        private IEnumerable<Renrano.Data.LibraryHasSpiceAttribute> Extract_rAtom_spice_attribute_cs_ac()
		{
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAcAmplitude, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CommonValue.AcAmplitude));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAcPhase, _to_spice_string_value(SpiceItem.PowerSupply.CurrentSource.CommonValue.AcPhase));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeCsCommonAnActiveLoad, _to_spice_bool_value(SpiceItem.PowerSupply.CurrentSource.CommonValue.AnActiveLoad));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAcAnalysis, _to_spice_bool_value(SpiceItem.PowerSupply.CurrentSource.CommonValue.AcAnalysisVisible));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleCsCommonAnActiveLoad, _to_spice_bool_value(SpiceItem.PowerSupply.CurrentSource.CommonValue.AnActiveLoadVisible));
		}

        #endregion
        #region Private_method

        /// <summary>
        /// This method enumerates the gates of all symbol groups in the tree.
        /// </summary>
        private IEnumerable<LibraryHasGate> GetGates()
        {
            // Looks only at top-level tree items that are LibraryHasSymbolGroup. Any other
            // top-level item is skipped.
            foreach (var bundle_group in Tree.Items.OfType<LibraryHasSymbolGroup>())
            {
                // Gate-bundle groups nest their gates one level deeper, inside
                // LibraryHasGateBundle items. SelectMany flattens all bundles' Gates into one
                // stream, keeping bundle order.
                if (bundle_group is LibraryHasGateBundleSymbolGroup gate_bundle_group)
                {
                    foreach (var gate in gate_bundle_group.Items.OfType<LibraryHasGateBundle>().SelectMany(bundle => bundle.Gates))
                    {
                        yield return gate;
                    }
                }
                else
                {
                    // Other groups hold gates directly. OfType drops any child that is not a
                    // LibraryHasGate.
                    foreach (var gate in bundle_group.Items.OfType<LibraryHasGate>())
                    {
                        yield return gate;
                    }
                }
            }
        }

        #endregion

    }
}
