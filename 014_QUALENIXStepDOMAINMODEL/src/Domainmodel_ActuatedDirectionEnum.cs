/*
 * Names four actuation directions as int codes 0 to 3; unset takes 4, and a field left at its
 * default reads 0, bidirectional.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_ActuatedDirectionEnum : int {
    kActuatedDirectionEnum_bidirectional = 0,
    kActuatedDirectionEnum_negative_only = 1,
    kActuatedDirectionEnum_not_actuated = 2,
    kActuatedDirectionEnum_positive_only = 3,
    kActuatedDirectionEnum_unset = 4,
  }
}
