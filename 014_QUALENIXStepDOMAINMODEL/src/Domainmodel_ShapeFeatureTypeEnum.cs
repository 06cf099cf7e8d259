/*
 * Shape feature profiles numbered 0 to 10 alphabetically with unset at 11; a zero-initialized
 * value reads as cavity_plug_or_contact_profile.
 */
namespace QUALENIX.Step.DOMAINMODEL {
using System;
[Flags]
public enum Domainmodel_ShapeFeatureTypeEnum {
  kShapeFeatureTypeEnum_cavity_plug_or_contact_profile = 0,
  kShapeFeatureTypeEnum_cavity_profile = 1,
  kShapeFeatureTypeEnum_contact_barrel = 2,
  kShapeFeatureTypeEnum_contact_profile = 3,
  kShapeFeatureTypeEnum_insert_profile = 4,
  kShapeFeatureTypeEnum_pin_profile = 5,
  kShapeFeatureTypeEnum_plug_profile = 6,
  kShapeFeatureTypeEnum_slot_profile = 7,
  kShapeFeatureTypeEnum_socket_profile = 8,
  /// <summary>
  /// Unspecified (9) is a real member, distinct from unset (11).
  /// </summary>
  kShapeFeatureTypeEnum_unspecified = 9,
  kShapeFeatureTypeEnum_wire_profile = 10,
  kShapeFeatureTypeEnum_unset = 11
}
}
