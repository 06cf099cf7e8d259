/*
 * Six diameter types coded 0 to 5 in name order, so the three toroidal major variants sit at 2 to
 * 4 and minor at 5; unset is 6.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_DiameterTypeEnum : int {
    kDiameterTypeEnum_circular_or_cylindrical_diameter = 0,
    kDiameterTypeEnum_spherical_diameter = 1,
    kDiameterTypeEnum_toroidal_high_major_diameter = 2,
    kDiameterTypeEnum_toroidal_low_major_diameter = 3,
    kDiameterTypeEnum_toroidal_major_diameter = 4,
    kDiameterTypeEnum_toroidal_minor_diameter = 5,
    kDiameterTypeEnum_unset = 6,
  }
}
