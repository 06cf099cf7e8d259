/*
 * Two property kinds, minimum_bending_radius (0) and occurrence_marking_property (1), then unset
 * at 2.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_PropertyDefinitionEnum {
  kPropertyDefinitionEnum_minimum_bending_radius = 0,
  kPropertyDefinitionEnum_occurrence_marking_property = 1,
  kPropertyDefinitionEnum_unset = 2
}
}
