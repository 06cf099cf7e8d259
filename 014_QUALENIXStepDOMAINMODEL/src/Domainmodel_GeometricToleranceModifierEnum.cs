/*
 * Modifiers that can qualify a geometric tolerance, coded 0 to 33 by alphabetical name with unset
 * at 34. Ordering by name puts some families in runs: associated features occupy 1 to 5 and
 * reference features 19 to 26, so a range check on those bounds picks out each family. A field
 * left at its default reads 0, any_cross_section.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_GeometricToleranceModifierEnum : int {
    kGeometricToleranceModifierEnum_any_cross_section = 0,
    /// <summary>
    /// Associated feature codes: least_square 1, maximum_inscribed 2, minimax 3, minimum_inscribed
    /// 4, tangent 5.
    /// </summary>
    kGeometricToleranceModifierEnum_associated_least_square_feature = 1,
    kGeometricToleranceModifierEnum_associated_maximum_inscribed_feature = 2,
    kGeometricToleranceModifierEnum_associated_minimax_feature = 3,
    kGeometricToleranceModifierEnum_associated_minimum_inscribed_feature = 4,
    kGeometricToleranceModifierEnum_associated_tangent_feature = 5,
    kGeometricToleranceModifierEnum_circle_a = 6,
    kGeometricToleranceModifierEnum_common_zone = 7,
    kGeometricToleranceModifierEnum_each_radial_element = 8,
    kGeometricToleranceModifierEnum_free_state = 9,
    /// <summary>
    /// least_material_requirement 10 and maximum_material_requirement 13 are split by line_element
    /// and major_diameter, as name order dictates.
    /// </summary>
    kGeometricToleranceModifierEnum_least_material_requirement = 10,
    kGeometricToleranceModifierEnum_line_element = 11,
    kGeometricToleranceModifierEnum_major_diameter = 12,
    kGeometricToleranceModifierEnum_maximum_material_requirement = 13,
    kGeometricToleranceModifierEnum_minor_diameter = 14,
    kGeometricToleranceModifierEnum_not_convex = 15,
    kGeometricToleranceModifierEnum_peak_height = 16,
    kGeometricToleranceModifierEnum_pitch_diameter = 17,
    kGeometricToleranceModifierEnum_reciprocity_requirement = 18,
    /// <summary>
    /// Reference features run 19 to 26: three least_square variants at 19 to 21, maximum_inscribed
    /// 22, three minimax variants at 23 to 25, minimum_circumscribed 26.
    /// </summary>
    kGeometricToleranceModifierEnum_reference_least_square_feature_with_external_material_constraint = 19,
    kGeometricToleranceModifierEnum_reference_least_square_feature_with_internal_material_constraint = 20,
    kGeometricToleranceModifierEnum_reference_least_square_feature_without_constraint = 21,
    kGeometricToleranceModifierEnum_reference_maximum_inscribed_feature = 22,
    kGeometricToleranceModifierEnum_reference_minimax_feature_with_external_material_constraint = 23,
    kGeometricToleranceModifierEnum_reference_minimax_feature_with_internal_material_constraint = 24,
    kGeometricToleranceModifierEnum_reference_minimax_feature_without_constraint = 25,
    kGeometricToleranceModifierEnum_reference_minimum_circumscribed_feature = 26,
    kGeometricToleranceModifierEnum_separate_requirement = 27,
    /// <summary>
    /// standard_deviation 28 and statistical_tolerance 29 are adjacent only through name order.
    /// </summary>
    kGeometricToleranceModifierEnum_standard_deviation = 28,
    kGeometricToleranceModifierEnum_statistical_tolerance = 29,
    kGeometricToleranceModifierEnum_tangent_plane = 30,
    kGeometricToleranceModifierEnum_total_range_deviations = 31,
    kGeometricToleranceModifierEnum_united_feature = 32,
    kGeometricToleranceModifierEnum_valley_depth = 33,
    kGeometricToleranceModifierEnum_unset = 34,
  }
}
