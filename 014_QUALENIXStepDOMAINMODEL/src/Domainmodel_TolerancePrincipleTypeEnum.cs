/*
 * Tolerance principles 0 to 2 plus unset at 3; the zero default value is the member named default.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_TolerancePrincipleTypeEnum {
  kTolerancePrincipleTypeEnum_default = 0,
  kTolerancePrincipleTypeEnum_envelope_requirement = 1,
  kTolerancePrincipleTypeEnum_independency = 2,
  kTolerancePrincipleTypeEnum_unset = 3
}
}
