/*
 * A rule-check destination that records DRC errors in an error data dictionary and never reports a
 * limit.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Utility.Debug;

namespace Renrano.Data.Interface;

public class SchDrcRuleCheckDest : IRuleCheckDest {
  private ErrorDataDictionary _dictionary;

  public SchDrcRuleCheckDest (ErrorDataDictionary error_data_dictionary) =>
    _dictionary = error_data_dictionary;

  /// <summary>
  /// Only a DrcErrorConfig is recorded. Any other config type skips the dictionary and reaches
  /// Setting.Break.
  /// </summary>
  public void AddError (IRuleCheckErrorConfig config) {
    switch (config) {
      case DrcErrorConfig config_: {
          _dictionary.AddDrcError (config_);
          return;
        }
    }
    Setting.Break ();
  }

  /// <summary>
  /// Returns false however many errors have been added.
  /// </summary>
  public bool IsLimit () => false;
}
