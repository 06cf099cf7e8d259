/*
 * Kinds of assembly constraint as int codes 0 to 9, numbered in alphabetical name order, with
 * unset at 10. Because codes follow name order, inserting a kind in the middle would renumber
 * every later member, so any stored int depends on this order.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_AssemblyConstraintTypeEnum : int {
    kAssemblyConstraintTypeEnum_coaxial_assembly_constraint = 0,
    kAssemblyConstraintTypeEnum_complex = 1,
    kAssemblyConstraintTypeEnum_dimensioned_angle_assembly_constraint = 2,
    kAssemblyConstraintTypeEnum_dimensioned_parallel_assembly_constraint = 3,
    kAssemblyConstraintTypeEnum_dimensioned_surface_distance_assembly_constraint = 4,
    kAssemblyConstraintTypeEnum_fixed_constituent_assembly_constraint = 5,
    kAssemblyConstraintTypeEnum_incidence_assembly_constraint = 6,
    kAssemblyConstraintTypeEnum_parallel_assembly_constraint = 7,
    kAssemblyConstraintTypeEnum_perpendicular_assembly_constraint = 8,
    kAssemblyConstraintTypeEnum_tangent_assembly_constraint = 9,
    kAssemblyConstraintTypeEnum_unset = 10,
  }
}
