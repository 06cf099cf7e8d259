/*
 * Auxiliary tolerance classifications: all_over 0, unless_otherwise_specified 1, with unset 2 when
 * neither applies.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_GeometricToleranceAuxiliaryClassificationEnum : int {
    kGeometricToleranceAuxiliaryClassificationEnum_all_over = 0,
    kGeometricToleranceAuxiliaryClassificationEnum_unless_otherwise_specified = 1,
    kGeometricToleranceAuxiliaryClassificationEnum_unset = 2,
  }
}
