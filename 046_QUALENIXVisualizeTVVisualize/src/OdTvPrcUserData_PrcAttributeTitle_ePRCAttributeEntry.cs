/*
 * Declares a Flags enum of attribute entries. kPRCAttributeEntryNotSet is 0 and the real entries
 * begin at 2, so no member has the value 1.
 */
namespace QUALENIX.Visualize.TV_Visualize {
using System;

[global::System.Flags]
public enum OdTvPrcUserData_PrcAttributeTitle_ePRCAttributeEntry {
  kPRCAttributeEntryNotSet,
  /// <summary>
  /// The explicit 2 skips the value 1, and each following entry adds one, so
  /// kPRCAttributeEntrySecurity is 19.
  /// </summary>
  kPRCAttributeEntryTitle = 2,
  kPRCAttributeEntrySubject,
  kPRCAttributeEntryAuthor,
  kPRCAttributeEntryKeywords,
  kPRCAttributeEntryComments,
  kPRCAttributeEntryTemplate,
  kPRCAttributeEntryLastSavedBy,
  kPRCAttributeEntryRevisionNumber,
  kPRCAttributeEntryTotalEditingTime,
  kPRCAttributeEntryLastPrinted,
  kPRCAttributeEntryCreateTimeDate,
  kPRCAttributeEntryLastSavedTimeDate,
  kPRCAttributeEntryNumberOfPages,
  kPRCAttributeEntryNumberOfWords,
  kPRCAttributeEntryNumberOfChars,
  kPRCAttributeEntryThumbnail,
  kPRCAttributeEntryNameOfCreatingApp,
  kPRCAttributeEntrySecurity,
  /// <summary>
  /// kPRCAttributeEntryLAST is 20, one past the last real entry.
  /// </summary>
  kPRCAttributeEntryLAST
}

}
