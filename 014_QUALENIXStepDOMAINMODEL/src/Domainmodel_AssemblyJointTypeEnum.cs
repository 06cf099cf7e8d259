/*
 * Kinds of assembly joint as int codes 0 to 17, with unset at 18. Values run consecutively rather
 * than one bit each, so each code is read as a single member: 3 is
 * deep_indented_crimped_connection. A field left at its default holds 0, bolted_connection.
 */
using System;

namespace QUALENIX.Step.DOMAINMODEL {
  [System.Flags]
  public enum Domainmodel_AssemblyJointTypeEnum : int {
    kAssemblyJointTypeEnum_bolted_connection = 0,
    kAssemblyJointTypeEnum_circular_compressed_crimped_connection = 1,
    kAssemblyJointTypeEnum_crimped_connection = 2,
    kAssemblyJointTypeEnum_deep_indented_crimped_connection = 3,
    kAssemblyJointTypeEnum_glued_connection = 4,
    kAssemblyJointTypeEnum_hexagonal_compressed_crimped_connection = 5,
    kAssemblyJointTypeEnum_insulation_displacement_connection = 6,
    kAssemblyJointTypeEnum_insulation_piercing_connection = 7,
    /// <summary>
    /// Codes 8 to 11 hold the four promissory variants, kept adjacent because their names share a
    /// prefix.
    /// </summary>
    kAssemblyJointTypeEnum_promissory_connection = 8,
    kAssemblyJointTypeEnum_promissory_connection_for_higher_assembly = 9,
    kAssemblyJointTypeEnum_promissory_connection_for_installation_constraints = 10,
    kAssemblyJointTypeEnum_promissory_connection_for_missing_contributors = 11,
    kAssemblyJointTypeEnum_push_connection = 12,
    kAssemblyJointTypeEnum_screwed_connection = 13,
    kAssemblyJointTypeEnum_snap_connection = 14,
    kAssemblyJointTypeEnum_soldered_connection = 15,
    kAssemblyJointTypeEnum_welded_connection = 16,
    kAssemblyJointTypeEnum_wrapped_connection = 17,
    kAssemblyJointTypeEnum_unset = 18,
  }
}
