/*
 * Flattens the SpiceItem settings held by this view model into sequences of
 * LibraryHasSpiceAttribute records, pairing each value with a
 * LibraryHasSpiceAttribute.SpiceAttributeKey through _to_spice_attribute after converting text
 * through _to_spice_string_value and flags through _to_spice_bool_value. The power-supply sequence
 * nests others: the supply type, then the voltage-source sequence, then the current-source one,
 * and the voltage-source sequence in turn chains its common, normal, pulse, sine, exp, sffm and
 * pwl groups. All methods are iterators, so SpiceItem is read only while a caller enumerates, and
 * each enumeration reads it afresh.
 */
using System;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Interface;

namespace Renrano.UI.Dialog.PartsObjects
{
	public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
	{
		/// <summary>
		/// Yields twelve attributes for the device: identity, model with its selection flags,
		/// selected key, file name and order, value, parameter, and visibility flags for model,
		/// value and parameter. Edits made to SpiceItem.Device after this call but before iteration
		/// appear in the result.
		/// </summary>
		private IEnumerable<LibraryHasSpiceAttribute> _spice_device_to_library_has_attribute()
		{
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeDeviceIdentify, _to_spice_string_value(SpiceItem.Device.Identify.Value));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModel, _to_spice_string_value(SpiceItem.Device.Model.Value));
			// IsSelectedAscii and IsPartNumberKey are flags, so they go through the bool converter
			// while the neighbouring model fields use the string one.
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModelIsSelectedAscii, _to_spice_bool_value(SpiceItem.Device.Model.IsSelectedAscii));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModelIsPartNumberKey, _to_spice_bool_value(SpiceItem.Device.Model.IsPartNumberKey));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceModelSelectedKey, _to_spice_string_value(SpiceItem.Device.Model.SelectedKey));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceModelFileName, _to_spice_string_value(SpiceItem.Device.Model.ModelFileName));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceModelSpiceOrder, _to_spice_string_value(SpiceItem.Device.Model.ModelSpiceOrder));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceValue, _to_spice_string_value(SpiceItem.Device.Value.Value));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeSpiceParameter, _to_spice_string_value(SpiceItem.Device.Parameter.Value));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceModel, _to_spice_bool_value(SpiceItem.Device.Model.Visible));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceValue, _to_spice_bool_value(SpiceItem.Device.Value.Visible));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleSpiceParameter, _to_spice_bool_value(SpiceItem.Device.Parameter.Visible));
		}

		/// <summary>
		/// Yields exactly one attribute, the item type, wrapped as a sequence so it can be combined
		/// like the other groups.
		/// </summary>
		private IEnumerable<LibraryHasSpiceAttribute> _spice_type_to_library_has_attribute()
		{
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeItemType, _to_spice_string_value(SpiceItem.Type.Value));
		}

		private IEnumerable<LibraryHasSpiceAttribute> _spice_power_supply_to_library_has_attribute()
		{
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributePowType, _to_spice_string_value(SpiceItem.PowerSupply.Type.Value));
			// Nested sequences are forwarded one element at a time, so callers see a single flat
			// stream: supply type first, then all voltage-source attributes, then all
			// current-source attributes.
			foreach (LibraryHasSpiceAttribute attribute in _spice_voltage_source_to_library_has_attribute())
			{
				yield return attribute;
			}
			foreach (LibraryHasSpiceAttribute attribute in _spice_current_source_to_library_has_attribute())
			{
				yield return attribute;
			}
		}

		private IEnumerable<LibraryHasSpiceAttribute> _spice_voltage_source_to_library_has_attribute()
		{
			// The voltage-source type comes first, followed by every waveform group whatever type
			// is chosen; nothing here filters on the selected type.
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsType, _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.Type.Value));
			foreach (LibraryHasSpiceAttribute attribute in _spice_vs_common_value_to_has_attribute())
			{
				yield return attribute;
			}
			foreach (LibraryHasSpiceAttribute attribute in _spice_vs_normal_to_has_attribute())
			{
				yield return attribute;
			}
			foreach (LibraryHasSpiceAttribute attribute in _spice_vs_pulse_to_has_attribute())
			{
				yield return attribute;
			}
			foreach (LibraryHasSpiceAttribute attribute in _spice_vs_sine_to_has_attribute())
			{
				yield return attribute;
			}
			foreach (LibraryHasSpiceAttribute attribute in _spice_vs_exp_to_has_attribute())
			{
				yield return attribute;
			}
			foreach (LibraryHasSpiceAttribute attribute in _spice_vs_sffm_to_has_attribute())
			{
				yield return attribute;
			}
			foreach (LibraryHasSpiceAttribute attribute in _spice_vs_pwl_to_has_attribute())
			{
				yield return attribute;
			}
		}

		/// <summary>
		/// Yields six attributes: four text values for AC amplitude, AC phase, series resistance
		/// and parallel capacitance, then two visibility flags.
		/// </summary>
		private IEnumerable<LibraryHasSpiceAttribute> _spice_vs_common_value_to_has_attribute()
		{
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonAcAmplitude, _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.CommonValue.AcAmplitude));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonAcPhase, _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.CommonValue.AcPhase));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonSeriesResistance, _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.CommonValue.SeriesResistance));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceAttributeVsCommonParallelCapacitance, _to_spice_string_value(SpiceItem.PowerSupply.VoltageSource.CommonValue.ParallelCapacitance));
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonAcAnalysis, _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.CommonValue.AcAnalysisVisible));
			// The parallel-property visibility key is filled from ParasiticPrpertyVisible, the
			// property name as it stands.
			yield return _to_spice_attribute(LibraryHasSpiceAttribute.SpiceAttributeKey.SpiceVisibleVsCommonParallelProperty, _to_spice_bool_value(SpiceItem.PowerSupply.VoltageSource.CommonValue.ParasiticPrpertyVisible));
		}
	}
}
