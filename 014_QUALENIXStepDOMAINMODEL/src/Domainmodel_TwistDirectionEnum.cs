/*
 * Clockwise (0) or counter_clockwise (1) twist, with unset at 2.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_TwistDirectionEnum {
  kTwistDirectionEnum_clockwise = 0,
  kTwistDirectionEnum_counter_clockwise = 1,
  kTwistDirectionEnum_unset = 2
}
}
