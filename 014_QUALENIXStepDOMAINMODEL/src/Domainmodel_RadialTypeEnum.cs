/*
 * Radius kinds numbered 0 to 5 alphabetically, so the four toroidal variants sit together at 2 to
 * 5; unset is 6.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_RadialTypeEnum {
  kRadialTypeEnum_circular_or_cylindrical_radius = 0,
  kRadialTypeEnum_spherical_radius = 1,
  kRadialTypeEnum_toroidal_high_major_radius = 2,
  kRadialTypeEnum_toroidal_low_major_radius = 3,
  kRadialTypeEnum_toroidal_major_radius = 4,
  kRadialTypeEnum_toroidal_minor_radius = 5,
  kRadialTypeEnum_unset = 6
}
}
