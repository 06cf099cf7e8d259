/*
 * Tolerance zone shapes numbered 0 to 18 in alphabetical order, followed by unset at 19; a
 * zero-initialized value reads as between_two_coaxial_cylinders.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_ToleranceZoneTypeEnum {
  kToleranceZoneTypeEnum_between_two_coaxial_cylinders = 0,
  kToleranceZoneTypeEnum_between_two_concentric_circles = 1,
  kToleranceZoneTypeEnum_between_two_equidistant_complex_lines_or_two_parallel_straight_lines = 2,
  kToleranceZoneTypeEnum_between_two_equidistant_complex_surfaces_or_two_parallel_planes = 3,
  kToleranceZoneTypeEnum_between_two_equidistant_curves = 4,
  kToleranceZoneTypeEnum_between_two_equidistant_surfaces = 5,
  /// <summary>
  /// The non_equidistant pair (6, 7) mirrors the equidistant lines and surfaces pair (2, 3), each
  /// listing lines before surfaces.
  /// </summary>
  kToleranceZoneTypeEnum_between_two_non_equidistant_complex_lines_or_two_non_parallel_straight_lines = 6,
  kToleranceZoneTypeEnum_between_two_non_equidistant_complex_surfaces_or_two_non_parallel_planes = 7,
  kToleranceZoneTypeEnum_between_two_parallel_circles_of_the_same_diameter = 8,
  kToleranceZoneTypeEnum_between_two_parallel_circles_on_a_conical_surface = 9,
  kToleranceZoneTypeEnum_cylindrical_or_circular = 10,
  kToleranceZoneTypeEnum_non_uniform = 11,
  /// <summary>
  /// Not_known (12) is a listed member distinct from unset (19), so a check for one does not match
  /// the other.
  /// </summary>
  kToleranceZoneTypeEnum_not_known = 12,
  kToleranceZoneTypeEnum_spherical = 13,
  kToleranceZoneTypeEnum_within_a_circle = 14,
  kToleranceZoneTypeEnum_within_a_cone = 15,
  kToleranceZoneTypeEnum_within_a_cylinder = 16,
  kToleranceZoneTypeEnum_within_a_single_complex_surface = 17,
  kToleranceZoneTypeEnum_within_a_sphere = 18,
  kToleranceZoneTypeEnum_unset = 19
}
}
