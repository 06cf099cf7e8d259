/*
 * Combines several BOM attribute readers into one, so that a group of parts can be reported as a
 * single BOM row. The predefined quantity and reference attributes are computed across all wrapped
 * readers. Every other attribute and both export flags are taken from the first reader. References
 * are either joined as they are or sorted and collapsed into numbered ranges by
 * FormatReferenceRanges. The reader list is copied into an array at construction and is not
 * changed afterwards.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

internal class CompositeBomAttributeReader : IBomAttributeReader
{
    protected const string RangeDash = "-";

    protected const string WideRangeSeparator = "～";

    protected const string ListSeparator = ",";

    private IBomAttributeReader[] readers;

    private bool isJoinReference;

    private bool isCountAll;

    public int CountExportedReaders()
    {
        // Counts only the readers that IsCountTarget accepts, so diff-result entries are never
        // part of the quantity.
        return this.readers.Count(this.IsCountTarget);
    }

    protected virtual string RangeSeparator => "～";

    protected virtual bool UseShortRangeFormat => true;

    public CompositeBomAttributeReader(IEnumerable<IBomAttributeReader> readers, bool isJoinReference, bool isCountAll)
    {
        this.readers = readers.ToArray();
        this.isJoinReference = isJoinReference;
        this.isCountAll = isCountAll;
    }

    public bool IsExportBom()
    {
        // An empty reader list yields false here rather than an exception.
        return this.readers.FirstOrDefault()?.IsExportBom() ?? false;
    }

    public bool IsOutputBom()
    {
        return this.readers.FirstOrDefault()?.IsOutputBom() ?? false;
    }

    public virtual string GetBomAttribute(string attribute_name, IDictionary<string, string> link_cache)
    {
        // Null means the name is not a predefined attribute, which sends it straight to the first
        // reader below.
        var definitionedAttribute = attribute_name.ToDefinitionedAttribute();
        if (definitionedAttribute != null)
        {
            switch (definitionedAttribute.ToBitType())
            {
                case DefinitionedAttribute.BitType.Quantity:
                    return this.CountExportedReaders().ToString();
                case DefinitionedAttribute.BitType.Reference:
                    // When joining, references keep reader order and any duplicates; otherwise
                    // they are sorted and compressed into ranges.
                    if (this.isJoinReference)
                    {
                        return this.JoinValues(this.readers.Select(x => x.GetBomAttribute(DefinitionedAttribute.Reference.ToString(), link_cache)));
                    }

                    return this.FormatReferenceRanges(this.readers.Select(x => x.GetBomAttribute(DefinitionedAttribute.Reference.ToString(), link_cache)).ToList());
            }
        }

        // First throws on an empty reader list, unlike IsExportBom and IsOutputBom.
        var result = this.readers.First().GetBomAttribute(attribute_name, link_cache);
        return result;
    }

    protected string JoinValues(IEnumerable<string> values)
    {
        return string.Join("、", values);
    }

    protected string FormatReferenceRanges(List<string> values)
    {
        // Each entry keeps the original text (Type1), the header (Type2) and the number (Type3). A
        // number of -1 marks a reference that can never start or extend a range.
        var references = new List<Pair<string, string, int>>();
        foreach (var item in values)
        {
            var headerAndNumber = StringConverter.Instance.GetReferenceHeaderAndNumber(item);
            references.Add(Pair.New(item, headerAndNumber.Type1, headerAndNumber.Type2));
        }

        references.Sort(Pair<string, string, int>.ComparerAsType1(ReferenceComparer.Instance));
        var results = new List<string>();
        Pair<string, string, int> rangeStart = null;
        var rangeCount = 0;
        // Each reference is paired with its successor, and the code treats a null successor as the
        // end that closes any open range. Example: for R1, R2, R3, R5, the pair R1/R2 opens a
        // range with count 2 and R2/R3 raises it to 3. R3/R5 then breaks the run and emits one
        // range entry from R1 to R3, and R5/null emits R5 alone.
        foreach (var neighbours in references.ZipAll(references.Skip(1)))
        {
            var current = neighbours.Type1;
            var next = neighbours.Type2;
            if (current.Type3 != -1 && next != null && current.Type2 == next.Type2 && current.Type3 == next.Type3 - 1)
            {
                if (rangeStart == null)
                {
                    rangeStart = current;
                    rangeCount = 2;
                }
                else
                {
                    rangeCount++;
                }
            }
            else
            {
                if (rangeStart != null)
                {
                    // A run of exactly two, such as R1 and R2, is written as two separate
                    // references instead of a range.
                    if (rangeCount >= 3)
                    {
                        if (this.UseShortRangeFormat)
                        {
                            results.Add("{0}{1}{2}{3}".F(rangeStart.Type2, rangeStart.Type3, this.RangeSeparator, current.Type3));
                        }
                        else
                        {
                            results.Add("{0}{1},{2}{3},{4}".F(rangeStart.Type2, rangeStart.Type3, this.RangeSeparator, rangeStart.Type2, current.Type3));
                        }
                    }
                    else
                    {
                        results.Add(rangeStart.Type1);
                        results.Add(current.Type1);
                    }
                }
                else
                {
                    results.Add(current.Type1);
                }

                rangeStart = null;
                rangeCount = 0;
            }
        }

        // Results are joined with an ideographic space, while JoinValues uses the ideographic
        // comma.
        return string.Join("\u3000", results.ToArray());
    }

    private bool IsCountTarget(IBomAttributeReader reader)
    {
        // Diff-result readers are excluded even when isCountAll is set. Other readers count in
        // every case under isCountAll, and otherwise only when they export to the BOM.
        var isDiffResult = reader is DiffResultLibrary;
        var isExport = this.isCountAll || reader.IsExportBom();
        return !isDiffResult && isExport;
    }
}
