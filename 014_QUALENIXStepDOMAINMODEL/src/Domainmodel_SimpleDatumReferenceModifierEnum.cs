/*
 * Datum reference modifiers numbered 0 to 21 in alphabetical order, followed by unset at 22; a
 * zero-initialized value reads as any_cross_section.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_SimpleDatumReferenceModifierEnum {
  kSimpleDatumReferenceModifierEnum_any_cross_section = 0,
  kSimpleDatumReferenceModifierEnum_any_longitudinal_section = 1,
  kSimpleDatumReferenceModifierEnum_basic = 2,
  kSimpleDatumReferenceModifierEnum_contacting_feature = 3,
  /// <summary>
  /// The six degree_of_freedom_constraint members run u, v, w, x, y, z at 4 through 9, so each axis
  /// is 4 plus its place in that sequence, e.g. x is 4 + 3 = 7.
  /// </summary>
  kSimpleDatumReferenceModifierEnum_degree_of_freedom_constraint_u = 4,
  kSimpleDatumReferenceModifierEnum_degree_of_freedom_constraint_v = 5,
  kSimpleDatumReferenceModifierEnum_degree_of_freedom_constraint_w = 6,
  kSimpleDatumReferenceModifierEnum_degree_of_freedom_constraint_x = 7,
  kSimpleDatumReferenceModifierEnum_degree_of_freedom_constraint_y = 8,
  kSimpleDatumReferenceModifierEnum_degree_of_freedom_constraint_z = 9,
  kSimpleDatumReferenceModifierEnum_distance_variable = 10,
  kSimpleDatumReferenceModifierEnum_free_state = 11,
  kSimpleDatumReferenceModifierEnum_least_material_requirement = 12,
  kSimpleDatumReferenceModifierEnum_line = 13,
  kSimpleDatumReferenceModifierEnum_major_diameter = 14,
  kSimpleDatumReferenceModifierEnum_maximum_material_requirement = 15,
  kSimpleDatumReferenceModifierEnum_minor_diameter = 16,
  kSimpleDatumReferenceModifierEnum_orientation = 17,
  kSimpleDatumReferenceModifierEnum_pitch_diameter = 18,
  kSimpleDatumReferenceModifierEnum_plane = 19,
  kSimpleDatumReferenceModifierEnum_point = 20,
  kSimpleDatumReferenceModifierEnum_translation = 21,
  /// <summary>
  /// Unset sits one past translation (21); adding a modifier in sorted order shifts it and every
  /// later member.
  /// </summary>
  kSimpleDatumReferenceModifierEnum_unset = 22
}
}
