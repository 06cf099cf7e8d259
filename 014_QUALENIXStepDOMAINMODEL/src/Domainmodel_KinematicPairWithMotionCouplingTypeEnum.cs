/*
 * Kinematic pairs whose motions are coupled, coded 0 to 8 by name with unset at 9. Coupler kinds
 * are spread out: four_bodies 1, three_bodies 5, three_joint 6, two_bodies 7, two_joint 8.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_KinematicPairWithMotionCouplingTypeEnum : int {
    kKinematicPairWithMotionCouplingTypeEnum_composed_homokinetic_pair = 0,
    kKinematicPairWithMotionCouplingTypeEnum_four_bodies_coupler = 1,
    /// <summary>
    /// gear_pair is 2 here but 0 in the low-order coupling list, so codes don't carry across the
    /// two.
    /// </summary>
    kKinematicPairWithMotionCouplingTypeEnum_gear_pair = 2,
    kKinematicPairWithMotionCouplingTypeEnum_linear_flexible_and_pinion_pair = 3,
    kKinematicPairWithMotionCouplingTypeEnum_rack_and_pinion_pair = 4,
    kKinematicPairWithMotionCouplingTypeEnum_three_bodies_coupler = 5,
    kKinematicPairWithMotionCouplingTypeEnum_three_joint_coupler = 6,
    kKinematicPairWithMotionCouplingTypeEnum_two_bodies_coupler = 7,
    kKinematicPairWithMotionCouplingTypeEnum_two_joint_coupler = 8,
    kKinematicPairWithMotionCouplingTypeEnum_unset = 9,
  }
}
