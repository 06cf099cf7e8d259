/*
 * Part categories as consecutive integers 0 to 63 in ordinal, case-sensitive name order, followed
 * by unset at 64. Each value is written out, so inserting a category in its sorted place means
 * renumbering every member after it, and any integer kept elsewhere for a later member would then
 * read as a different category. A zero-initialized value is EMI_connector_housing rather than
 * unset.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_PartCategoryEnum {
  /// <summary>
  /// First only because capital letters sort before lowercase ones in ordinal order.
  /// </summary>
  kPartCategoryEnum_EMI_connector_housing = 0,
  kPartCategoryEnum_application_control = 1,
  kPartCategoryEnum_assembly = 2,
  kPartCategoryEnum_backshell = 3,
  kPartCategoryEnum_boxed = 4,
  kPartCategoryEnum_busbar = 5,
  kPartCategoryEnum_cable = 6,
  kPartCategoryEnum_cable_ferrule = 7,
  kPartCategoryEnum_cable_fixing_device = 8,
  kPartCategoryEnum_cable_support_sleeve = 9,
  kPartCategoryEnum_cavity_plug = 10,
  kPartCategoryEnum_collection = 11,
  kPartCategoryEnum_completely_knocked_down = 12,
  kPartCategoryEnum_conduit = 13,
  kPartCategoryEnum_connector = 14,
  kPartCategoryEnum_connector_cavity = 15,
  kPartCategoryEnum_connector_contact = 16,
  kPartCategoryEnum_connector_housing = 17,
  kPartCategoryEnum_connector_insert = 18,
  kPartCategoryEnum_connector_kit = 19,
  kPartCategoryEnum_contact_member = 20,
  kPartCategoryEnum_continuous = 21,
  kPartCategoryEnum_corrugated_conduit = 22,
  kPartCategoryEnum_detail = 23,
  kPartCategoryEnum_device = 24,
  kPartCategoryEnum_discrete = 25,
  kPartCategoryEnum_electrified_backshell = 26,
  kPartCategoryEnum_end_cap = 27,
  kPartCategoryEnum_fishnet = 28,
  kPartCategoryEnum_fixing_device = 29,
  kPartCategoryEnum_flat_cable = 30,
  kPartCategoryEnum_grommet = 31,
  kPartCategoryEnum_in_process = 32,
  kPartCategoryEnum_inseparable_assembly = 33,
  kPartCategoryEnum_insulation_piercing_connector = 34,
  kPartCategoryEnum_joint_ferrule = 35,
  kPartCategoryEnum_label = 36,
  kPartCategoryEnum_optical_fibre = 37,
  kPartCategoryEnum_overbraid = 38,
  kPartCategoryEnum_plug = 39,
  kPartCategoryEnum_protective_covering = 40,
  kPartCategoryEnum_prototype = 41,
  /// <summary>
  /// Raw_material and its by_area, by_length and by_volume forms sit together at 42 to 45 because
  /// they share a prefix.
  /// </summary>
  kPartCategoryEnum_raw_material = 42,
  kPartCategoryEnum_raw_material_by_area = 43,
  kPartCategoryEnum_raw_material_by_length = 44,
  kPartCategoryEnum_raw_material_by_volume = 45,
  kPartCategoryEnum_regulated = 46,
  kPartCategoryEnum_safety = 47,
  kPartCategoryEnum_seal = 48,
  kPartCategoryEnum_service = 49,
  kPartCategoryEnum_shield = 50,
  /// <summary>
  /// Shield_connector precedes shielded_connector since an underscore sorts before a lowercase
  /// letter.
  /// </summary>
  kPartCategoryEnum_shield_connector = 51,
  kPartCategoryEnum_shielded_connector = 52,
  kPartCategoryEnum_shrink_boot = 53,
  kPartCategoryEnum_socket = 54,
  kPartCategoryEnum_spacer = 55,
  kPartCategoryEnum_splice = 56,
  kPartCategoryEnum_strain_relief_accessory = 57,
  kPartCategoryEnum_tape = 58,
  kPartCategoryEnum_terminal_block = 59,
  kPartCategoryEnum_terminal_lug = 60,
  kPartCategoryEnum_tool = 61,
  kPartCategoryEnum_wire = 62,
  kPartCategoryEnum_wiring_harness = 63,
  /// <summary>
  /// Unset is 64, one past wiring_harness at 63; it moves up whenever a category is added.
  /// </summary>
  kPartCategoryEnum_unset = 64
}
}
