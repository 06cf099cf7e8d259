/*
 * Declares a Flags enum of five attribute value types, with kPRCAttributeTypeNull at 0 and the
 * others valued 1 to 4.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvPrcUserData_OdPrcSingleAttribute_ePRCAttributeType {
  kPRCAttributeTypeNull,
  kPRCAttributeTypeInt,
  kPRCAttributeTypeReal,
  kPRCAttributeTypeTime,
  kPRCAttributeTypeString
}

}
