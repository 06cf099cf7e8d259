/*
 * Application domains numbered 0 to 18 alphabetically, with unset at 19; a zero-initialized value
 * reads as complete_design.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_PredefinedApplicationDomainEnum {
  kPredefinedApplicationDomainEnum_complete_design = 0,
  kPredefinedApplicationDomainEnum_composites = 1,
  kPredefinedApplicationDomainEnum_electrical = 2,
  kPredefinedApplicationDomainEnum_geometrical_dimensioning_and_tolerancing_representation = 3,
  kPredefinedApplicationDomainEnum_kinematic_mechanism = 4,
  kPredefinedApplicationDomainEnum_machining_feature = 5,
  kPredefinedApplicationDomainEnum_material_specification = 6,
  kPredefinedApplicationDomainEnum_model_based_3D_annotation_representation = 7,
  kPredefinedApplicationDomainEnum_partial_design = 8,
  kPredefinedApplicationDomainEnum_partial_design_interface = 9,
  kPredefinedApplicationDomainEnum_process_state = 10,
  kPredefinedApplicationDomainEnum_surface_finish = 11,
  kPredefinedApplicationDomainEnum_thermal = 12,
  /// <summary>
  /// Unspecified (13) is a listed domain of its own, separate from unset (19), so a test for unset
  /// does not match it, nor the reverse.
  /// </summary>
  kPredefinedApplicationDomainEnum_unspecified = 13,
  kPredefinedApplicationDomainEnum_wire_and_part_list_with_connectivity = 14,
  /// <summary>
  /// The wiring_harness_assembly forms sort by character, so the 3D_design entry at 15 precedes
  /// design_stick_line at 16.
  /// </summary>
  kPredefinedApplicationDomainEnum_wiring_harness_assembly_3D_design = 15,
  kPredefinedApplicationDomainEnum_wiring_harness_assembly_design_stick_line = 16,
  kPredefinedApplicationDomainEnum_wiring_harness_formboard_drawing = 17,
  kPredefinedApplicationDomainEnum_wiring_harness_segment_topology = 18,
  kPredefinedApplicationDomainEnum_unset = 19
}
}
