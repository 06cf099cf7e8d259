/*
 * Low-order coupled pair kinds: gear 0, linear_flexible_and_pinion 1, rack_and_pinion 2, screw 3,
 * unset 4; these codes differ from the wider coupling list.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_LowOrderKinematicPairWithMotionCouplingTypeEnum : int {
    kLowOrderKinematicPairWithMotionCouplingTypeEnum_gear_pair = 0,
    kLowOrderKinematicPairWithMotionCouplingTypeEnum_linear_flexible_and_pinion_pair = 1,
    kLowOrderKinematicPairWithMotionCouplingTypeEnum_rack_and_pinion_pair = 2,
    kLowOrderKinematicPairWithMotionCouplingTypeEnum_screw_pair = 3,
    kLowOrderKinematicPairWithMotionCouplingTypeEnum_unset = 4,
  }
}
