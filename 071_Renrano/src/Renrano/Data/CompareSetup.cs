/*
 * Holds the settings for comparing revisions: a list of DiffAttribute entries, each pairing an
 * attribute name with a kind, plus the key of the column that carries the revision mark. The two
 * name sequences are filtered views over that list, evaluated anew on each enumeration.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
  public class RevisionCompareOption : IRevisionCompareOption
  {
    public IEnumerable<string> UniqueKeyAttributes
    {
      get
      {
        // Entries of the Variation kind show up in neither this sequence nor
        // DiffDetectionAttribute.
        return DiffAttributes
          .Where(a => a.Type == DiffAttribute.AttributeType.UniqueKey)
          .Select(a => a.AttributeName);
      }
    }

    public IEnumerable<string> DiffDetectionAttribute
    {
      get
      {
        return DiffAttributes
          .Where(a => a.Type == DiffAttribute.AttributeType.DifferenceDetector)
          .Select(a => a.AttributeName);
      }
    }

    public List<DiffAttribute> DiffAttributes { get; private set; }

    public AbstractRevisionColumn.ColumnKey RevisionMarkColumnKey { get; private set; }

    /// <summary>
    /// With this constructor RevisionMarkColumnKey stays null and the attribute list starts empty.
    /// </summary>
    public RevisionCompareOption()
    {
      DiffAttributes = new List<DiffAttribute>();
    }

    public RevisionCompareOption(IEnumerable<DiffAttribute> diff_attributes,
                                 AbstractRevisionColumn.ColumnKey revision_column_key)
    {
      // ToList builds a new list, so later changes to the caller's sequence do not reach
      // DiffAttributes.
      DiffAttributes = diff_attributes.ToList();
      RevisionMarkColumnKey = revision_column_key;
    }
  }
  public class DiffAttribute
  {
    public string AttributeName { get; private set; }

    public AttributeType Type { get; private set; }

    public enum AttributeType
    {
      UniqueKey,                //同一キーとして扱う属性
      DifferenceDetector,       //変更点検知属性
      // The kind the project's difference export (063) picks the variation attributes by; no setting above carries it.
      Variation,
    }

    public DiffAttribute(string attribute, AttributeType type)
    {
      AttributeName = attribute;
      Type = type;
    }
  }
}
