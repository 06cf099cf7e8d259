/*
 * Lower-order kinematic pair kinds coded 0 to 8 in name order with unset at 9. spherical_pair and
 * spherical_pair_with_pin sit together at 5 and 6; an unassigned field reads 0, cylindrical_pair.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_LowOrderKinematicPairTypeEnum : int {
    kLowOrderKinematicPairTypeEnum_cylindrical_pair = 0,
    kLowOrderKinematicPairTypeEnum_fully_constrained_pair = 1,
    kLowOrderKinematicPairTypeEnum_planar_pair = 2,
    kLowOrderKinematicPairTypeEnum_prismatic_pair = 3,
    kLowOrderKinematicPairTypeEnum_revolute_pair = 4,
    kLowOrderKinematicPairTypeEnum_spherical_pair = 5,
    kLowOrderKinematicPairTypeEnum_spherical_pair_with_pin = 6,
    kLowOrderKinematicPairTypeEnum_unconstrained_pair = 7,
    kLowOrderKinematicPairTypeEnum_universal_pair = 8,
    kLowOrderKinematicPairTypeEnum_unset = 9,
  }
}
