/*
 * Picks inner (0) or outer (1) boundary, with unset at 2.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_OuterOrInnerBoundaryEnum {
  kOuterOrInnerBoundaryEnum_inner_boundary = 0,
  kOuterOrInnerBoundaryEnum_outer_boundary = 1,
  kOuterOrInnerBoundaryEnum_unset = 2
}
}
