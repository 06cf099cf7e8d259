/*
 * Describes one BOM difference: its kind, the compare key, the previous (base) and current
 * (target) references, and the names of the changed attributes. VariationDiffItem adds the
 * variation name used to group results, and ToString turns the kind into display text through
 * Message.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.DetailCommand.Revision;
using static System.Renrano_;
using static Renrano.Utility.Debug.Setting;

internal class RevisionDiffItem
{
    internal enum DiffKind
    {
        Added,
        Removed,
        Modified,
        // Named by ExecuteRevisionCommand; no item is created with it.
        NoChange,
    }

    private DiffKind kind;
    private string targetReference;
    private string baseReference;
    private BomCompareKey compareKey;
    private string[] changedAttributes;

    internal DiffKind GetKind()
    {
        return kind;
    }

    private void SetKind(DiffKind value)
    {
        kind = value;
    }

    internal string GetTargetReference()
    {
        return targetReference;
    }

    private void SetTargetReference(string value)
    {
        targetReference = value;
    }

    internal string GetBaseReference()
    {
        return baseReference;
    }

    private void SetBaseReference(string value)
    {
        baseReference = value;
    }

    internal BomCompareKey GetCompareKey()
    {
        return compareKey;
    }

    private void SetCompareKey(BomCompareKey value)
    {
        compareKey = value;
    }

    internal string[] GetChangedAttributes()
    {
        return changedAttributes;
    }

    private void SetChangedAttributes(string[] value)
    {
        changedAttributes = value;
    }

    public RevisionDiffItem(DiffKind kind, BomCompareKey compareKey, string preReference, string curReference, IEnumerable<string> attributes_option = null)
    {
        SetKind(kind);
        SetCompareKey(compareKey);
        // A null attribute list becomes an empty array, so GetChangedAttributes never returns
        // null.
        string[] attributes = attributes_option == null ? null : attributes_option.ToArray();
        if (attributes == null)
            attributes = new string[] { };
        SetChangedAttributes(attributes);
        // The previous side's reference becomes the base and the current side's the target. The
        // shown callers pass an empty string for the missing side, so an added part has an empty
        // base and a removed part an empty target.
        SetBaseReference(preReference);
        SetTargetReference(curReference);
    }

    public override string ToString()
    {
        switch (GetKind())
        {
            case DiffKind.Added:
                return Message("added");
            case DiffKind.Removed:
                return Message("deleted");
            case DiffKind.Modified:
                return Message("changed");
            // NoChange, or any other value, reaches this branch, which calls Break and returns an
            // empty string.
            default:
                Break();
                return string.Empty;
        }
    }
}

internal sealed class VariationDiffItem : RevisionDiffItem
{
    private string variationName;

    internal string GetVariationName()
    {
        return variationName;
    }

    private void SetVariationName(string value)
    {
        variationName = value;
    }

    public VariationDiffItem(DiffKind kind, BomCompareKey compareKey, string preReference, string curReference, string variationName, IEnumerable<string> attributes_option = null)
        : base(kind, compareKey, preReference, curReference, attributes_option)
    {
        // Set after the base constructor runs; RevisionCompareResult groups items by this value.
        SetVariationName(variationName);
    }
}
