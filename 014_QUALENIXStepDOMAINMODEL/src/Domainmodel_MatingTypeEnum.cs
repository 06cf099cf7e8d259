/*
 * Mating methods numbered 0 to 17 in alphabetical order, then unset at 18; a zero-initialized
 * value reads as bolted_joint, not unset.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_MatingTypeEnum {
  kMatingTypeEnum_bolted_joint = 0,
  kMatingTypeEnum_brazing = 1,
  kMatingTypeEnum_clasping = 2,
  kMatingTypeEnum_clinching = 3,
  kMatingTypeEnum_clipping = 4,
  kMatingTypeEnum_doweling = 5,
  kMatingTypeEnum_flanging = 6,
  kMatingTypeEnum_foam_injection = 7,
  kMatingTypeEnum_friction_welding = 8,
  kMatingTypeEnum_gluing = 9,
  kMatingTypeEnum_laser_welding = 10,
  kMatingTypeEnum_press_fit = 11,
  kMatingTypeEnum_riveting = 12,
  kMatingTypeEnum_sewing = 13,
  kMatingTypeEnum_soldering = 14,
  kMatingTypeEnum_spot_welding = 15,
  kMatingTypeEnum_stapling = 16,
  kMatingTypeEnum_welding = 17,
  /// <summary>
  /// Unset is one past welding, so adding a method in its sorted place means renumbering unset and
  /// every member after it.
  /// </summary>
  kMatingTypeEnum_unset = 18
}
}
