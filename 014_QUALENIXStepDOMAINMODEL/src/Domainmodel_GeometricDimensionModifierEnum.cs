/*
 * Modifiers that can qualify a geometric dimension, coded 0 to 23 in alphabetical name order with
 * unset at 24. Because ordering is by name, members of one family are not adjacent: rank order
 * sizes land at 3, 12, 13, 14, 16 and 17, and association criteria at 9, 11 and 15.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_GeometricDimensionModifierEnum : int {
    /// <summary>
    /// any_cross_section 0 is also what an unassigned field of this type holds, since the int
    /// default is 0.
    /// </summary>
    kGeometricDimensionModifierEnum_any_cross_section = 0,
    kGeometricDimensionModifierEnum_any_part_of_the_feature = 1,
    /// <summary>
    /// Calculated sizes by area, circumference and volume diameter are 2, 4 and 23.
    /// </summary>
    kGeometricDimensionModifierEnum_area_diameter_calculated_size = 2,
    kGeometricDimensionModifierEnum_average_rank_order_size = 3,
    kGeometricDimensionModifierEnum_circumference_diameter_calculated_size = 4,
    kGeometricDimensionModifierEnum_common_tolerance = 5,
    kGeometricDimensionModifierEnum_continuous_feature = 6,
    kGeometricDimensionModifierEnum_controlled_radius = 7,
    kGeometricDimensionModifierEnum_free_state_condition = 8,
    kGeometricDimensionModifierEnum_least_square_association_criteria = 9,
    kGeometricDimensionModifierEnum_local_size_defined_by_a_sphere = 10,
    kGeometricDimensionModifierEnum_maximum_inscribed_association_criteria = 11,
    kGeometricDimensionModifierEnum_maximum_rank_order_size = 12,
    kGeometricDimensionModifierEnum_median_rank_order_size = 13,
    kGeometricDimensionModifierEnum_mid_range_rank_order_size = 14,
    kGeometricDimensionModifierEnum_minimum_circumscribed_association_criteria = 15,
    kGeometricDimensionModifierEnum_minimum_rank_order_size = 16,
    kGeometricDimensionModifierEnum_range_rank_order_size = 17,
    kGeometricDimensionModifierEnum_specific_fixed_cross_section = 18,
    kGeometricDimensionModifierEnum_square = 19,
    kGeometricDimensionModifierEnum_statistical = 20,
    kGeometricDimensionModifierEnum_two_point_size = 21,
    kGeometricDimensionModifierEnum_united_feature_of_size = 22,
    kGeometricDimensionModifierEnum_volume_diameter_calculated_size = 23,
    kGeometricDimensionModifierEnum_unset = 24,
  }
}
