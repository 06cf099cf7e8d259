/*
 * Declares the integer-backed enumerations used in the sdai namespace: body variants, header
 * entity kinds, open and access modes, validation settings, type-descriptor kinds, type codes,
 * primitive types and query sources. Every enum is marked Flags, but most hold consecutive codes
 * rather than single bits. Only the two validator enums define composite members built from bit
 * values.
 */
using System;

namespace QUALENIX.Sdai.sdai {
/// <summary>
/// The members are consecutive codes, not separate bits, so combining two can produce a third:
/// kFacetModelerBody | kMdBody is 0x3, which is kAcisBody.
/// </summary>
[System.Flags]
public enum OdDAI_OdBodyVariant_Type {
  kEmpty = 0x0,
  kFacetModelerBody = 0x1,
  kMdBody = 0x2,
  kAcisBody = 0x3,
  kBrep = 0x4
}

[System.Flags]
public enum OdDAI_OdHeaderEntityType {
  kFileDescription = 0x0,
  kFileName = 0x1,
  kFileSchema = 0x2,
  kAny = 0x3
}

[System.Flags]
public enum OdDAI_OpenMode {
  /// <summary>
  /// kNotOpen is -1, with all bits set, and kForRead is 0. Because HasFlag with a zero argument
  /// returns true, HasFlag(kForRead) is true for any value.
  /// </summary>
  kNotOpen = -0x1,
  kForRead = 0x0
}

[System.Flags]
public enum OdDAI_TypeOrRule_TypeOrRuleKind {
  kUnset = 0x0,
  kNamedType = 0x1,
  kGlobalRule = 0x2
}

[System.Flags]
public enum OdDAI_Utils_CodecType {
  utf8 = 0x0,
  iso8895 = 0x1
}

[System.Flags]
public enum OdDAI_ValidationLogger_MessageType {
  kInfo = 0x0,
  kWarning = 0x1,
  kError = 0x2
}

[System.Flags]
public enum OdDAI_Validator_PrintingResult {
  kError = 0x1,
  kUnknown = 0x2,
  kUnset = 0x4,
  kOk = 0x8,
  /// <summary>
  /// kNotOk is kError | kUnknown | kUnset, since 1 + 2 + 4 = 7. kAll then adds kOk, giving 7 | 8 =
  /// 0xf.
  /// </summary>
  kNotOk = 0x7,
  kAll = 0xf
}

[System.Flags]
public enum OdDAI_Validator_ValidationType {
  kInstancesValidation = 0x1,
  kModelValidation = 0x2,
  kExtentsValidation = 0x4,
  /// <summary>
  /// kFullValidation combines the three single checks: 1 | 2 | 4 = 7.
  /// </summary>
  kFullValidation = 0x7
}

[System.Flags]
public enum OdDAI_eBaseType {
  kBaseType_SimpleType = 0x0,
  kBaseType_NamedType = 0x1,
  kBaseType_AggregationType = 0x2,
  kBaseType_unset = 0x3
}

[System.Flags]
public enum OdDAI_eConstructedType {
  kConstructedType_EnumerationType = 0x0,
  kConstructedType_SelectType = 0x1,
  kConstructedType_unset = 0x2
}

[System.Flags]
public enum OdDAI_eUnderlyingType {
  kUnderlyingType_SimpleType = 0x0,
  kUnderlyingType_AggregationType = 0x1,
  kUnderlyingType_DefinedType = 0x2,
  kUnderlyingType_ConstructedType = 0x3,
  kUnderlyingType_unset = 0x4
}

[System.Flags]
public enum OdDAI_hdf5DeflateLevel {
  /// <summary>
  /// Each member's numeric value equals its level, from 0 through 9.
  /// </summary>
  Level0 = 0x0,
  Level1 = 0x1,
  Level2 = 0x2,
  Level3 = 0x3,
  Level4 = 0x4,
  Level5 = 0x5,
  Level6 = 0x6,
  Level7 = 0x7,
  Level8 = 0x8,
  Level9 = 0x9
}

[System.Flags]
public enum OdTCKind {
  tkNull = 0x0,
  tkLong = 0x1,
  tkDouble = 0x2,
  tkBoolean = 0x3,
  tkLogical = 0x4,
  tkBinary = 0x5,
  tkAny = 0x6,
  tkTypeCode = 0x7,
  tkString = 0x8,
  tkObjectId = 0x9,
  tkSelect = 0xa,
  tkEnum = 0xb,
  tkSequence = 0xc,
  tkUnion = 0xd,
  tkOctet = 0xe,
  tkNumber = 0xf
}

[System.Flags]
public enum SdaiAccessMode {
  Access_type_unset = 0x0,
  sdaiRO = 0x1,
  sdaiRW = 0x2
}

[System.Flags]
public enum SdaiAttributeType {
  attrNOTYPE = 0x0,
  attrEXPLICIT = 0x1,
  attrINVERSE = 0x2,
  attrDERIVED = 0x3
}

[System.Flags]
public enum SdaiPrimitiveType {
  sdaiADB = 0x0,
  sdaiAGGR = 0x1,
  sdaiBINARY = 0x2,
  sdaiBOOLEAN = 0x3,
  sdaiENUM = 0x4,
  sdaiINSTANCE = 0x5,
  sdaiINTEGER = 0x6,
  sdaiLOGICAL = 0x7,
  sdaiNOTYPE = 0x8,
  sdaiNUMBER = 0x9,
  sdaiREAL = 0xa,
  sdaiSTRING = 0xb
}

[System.Flags]
public enum SdaiQuerySourceType {
  sdaiQUERY_AGGR = 0x0,
  sdaiQUERY_MODEL = 0x1,
  sdaiQUERY_REP = 0x2,
  sdaiQUERY_SCHEMAINSTANCE = 0x3
}
}
