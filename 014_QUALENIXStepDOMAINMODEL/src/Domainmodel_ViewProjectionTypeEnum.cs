/*
 * Central (0) or parallel (1) projection, with unset at 2.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_ViewProjectionTypeEnum {
  kViewProjectionTypeEnum_central = 0,
  kViewProjectionTypeEnum_parallel = 1,
  kViewProjectionTypeEnum_unset = 2
}
}
