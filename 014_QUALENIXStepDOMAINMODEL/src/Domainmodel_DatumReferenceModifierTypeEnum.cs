/*
 * Four datum reference modifier kinds coded 0 to 3 by name order; unset is 4, and the int default
 * 0 reads circular_or_cylindrical.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_DatumReferenceModifierTypeEnum : int {
    kDatumReferenceModifierTypeEnum_circular_or_cylindrical = 0,
    kDatumReferenceModifierTypeEnum_distance = 1,
    kDatumReferenceModifierTypeEnum_projected = 2,
    kDatumReferenceModifierTypeEnum_spherical = 3,
    kDatumReferenceModifierTypeEnum_unset = 4,
  }
}
