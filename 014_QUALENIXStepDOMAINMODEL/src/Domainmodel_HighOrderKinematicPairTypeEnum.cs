/*
 * Higher-order kinematic pair kinds coded 0 to 7 by name, with unset at 8. Point-on pairs take 2
 * and 3, rolling pairs 4 and 5, sliding pairs 6 and 7, each curve form before its surface
 * counterpart.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_HighOrderKinematicPairTypeEnum : int {
    kHighOrderKinematicPairTypeEnum_linear_flexible_and_planar_curve_pair = 0,
    kHighOrderKinematicPairTypeEnum_planar_curve_pair = 1,
    kHighOrderKinematicPairTypeEnum_point_on_planar_curve_pair = 2,
    kHighOrderKinematicPairTypeEnum_point_on_surface_pair = 3,
    kHighOrderKinematicPairTypeEnum_rolling_curve_pair = 4,
    kHighOrderKinematicPairTypeEnum_rolling_surface_pair = 5,
    kHighOrderKinematicPairTypeEnum_sliding_curve_pair = 6,
    kHighOrderKinematicPairTypeEnum_sliding_surface_pair = 7,
    kHighOrderKinematicPairTypeEnum_unset = 8,
  }
}
