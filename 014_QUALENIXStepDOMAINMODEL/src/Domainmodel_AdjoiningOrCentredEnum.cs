/*
 * Two placement choices, adjoining 0 and centred 1, plus unset 2 for no choice made.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_AdjoiningOrCentredEnum : int {
    kAdjoiningOrCentredEnum_adjoining = 0,
    kAdjoiningOrCentredEnum_centred = 1,
    kAdjoiningOrCentredEnum_unset = 2,
  }
}
