/*
 * Declares three integer-backed enumerations, for sheet set events, lock states and property
 * flags.
 */
using System;

namespace QUALENIX.Drawings.TD_Sm
{

/// <summary>
/// Event codes run consecutively from 0 to 30, so each value is read as a single code compared by
/// equality, not as a separate bit.
/// </summary>
[Flags]
public enum dst_OdSmEvent : int
{
  SHEET_ADDED = 0,
  SHEET_DELETED = 1,
  SHEET_SUBSET_CREATED = 2,
  SHEET_SUBSET_DELETED = 3,
  SHEET_SELECTION_SET_CREATED = 4,
  SHEET_SELECTION_SET_DELETED = 5,
  SHEET_VIEW_CREATED = 6,
  SHEET_VIEW_DELETED = 7,
  SHEET_VIEW_CATEGORY_CREATED = 8,
  SHEET_VIEW_CATEGORY_DELETED = 9,
  MODEL_RESOURCE_ADDED = 10,
  MODEL_RESOURCE_DELETED = 11,
  CALLOUT_BLOCK_ADDED = 12,
  CALLOUT_BLOCK_DELETED = 13,
  SHEETS_RENUMBERED = 14,
  ACSM_DATABASE_CREATED = 15,
  ACSM_DATABASE_OPENED = 16,
  ACSM_DATABASE_IS_CLOSING = 17,
  ACSM_DATABASE_WATCH_ERROR = 18,
  ACSM_DATABASE_LOCKED = 19,
  ACSM_DATABASE_UNLOCKED = 20,
  ACSM_DATABASE_CHANGED = 21,
  ACSM_DATABASE_INITNEW_BEGIN = 22,
  ACSM_DATABASE_INITNEW_FAILED = 23,
  ACSM_DATABASE_INITNEW_COMPLETE = 24,
  ACSM_DATABASE_LOAD_BEGIN = 25,
  ACSM_DATABASE_LOAD_FAILED = 26,
  ACSM_DATABASE_LOAD_COMPLETE = 27,
  ACSM_DATABASE_WRITE_FAILED = 28,
  ACSM_DATABASE_WRITE_COMPLETE = 29,
  ACSM_DATABASE_UNCHANGED = 30,
}

[Flags]
public enum dst_OdSmLockStatus : int
{
  /// <summary>
  /// UnLocked is zero, so no lock bit is set; the other states are single bits from 1 to 16 and can
  /// be combined with OR.
  /// </summary>
  OdSmLockStatus_UnLocked = 0,
  OdSmLockStatus_Locked_Local = 1,
  OdSmLockStatus_Locked_Remote = 2,
  OdSmLockStatus_Locked_ReadOnly = 4,
  OdSmLockStatus_Locked_NotConnected = 8,
  OdSmLockStatus_Locked_AccessDenied = 16,
}

[Flags]
public enum dst_PropertyFlags : int
{
  /// <summary>
  /// EMPTY is zero, and every other member has its own bit, so 2 | 8 = 10 carries both
  /// CUSTOM_SHEET_PROP and IS_CHILD.
  /// </summary>
  EMPTY = 0,
  CUSTOM_SHEETSET_PROP = 1,
  CUSTOM_SHEET_PROP = 2,
  CUSTOM_SUBSET_PROP = 4,
  IS_CHILD = 8,
}

}
