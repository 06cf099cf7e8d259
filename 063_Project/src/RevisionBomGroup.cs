/*
 * Wraps BOM records in a composite attribute reader and tags the group with the compare key of its
 * first record, or with null when the group is empty; SetCompareKey can replace the key later.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.DetailCommand.Revision;

internal sealed class RevisionBomGroup : CompositeBomAttributeReader
{
    private BomCompareKey compareKey;

    public BomCompareKey GetCompareKey()
    {
        return compareKey;
    }

    public void SetCompareKey(BomCompareKey value)
    {
        compareKey = value;
    }

    public RevisionBomGroup(IEnumerable<BomRecord> records, bool first_option, bool second_option)
        : base(records, first_option, second_option)
    {
        SetCompareKey(records.FirstOrDefault()?.CompareKey);
    }
}
