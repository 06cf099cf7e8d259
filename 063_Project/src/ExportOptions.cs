/*
 * Holds a fixed set of export options. The values are written once through private setters in the
 * constructor and exposed through getter methods. Tags are copied into a new list at construction.
 */
using System.Collections.Generic;
using System.Linq;

internal sealed class ExportOptions
{
    private string label;
    private string description;
    private bool isGrouped;
    private bool isCounted;
    private bool isLocked;
    private bool isHidden;
    private bool isReadOnly;
    private bool isVisible;
    private List<string> tags;
    /// <summary>
    /// The setters are private and called only from the constructor, so every other value stays
    /// fixed after construction.
    /// </summary>
    public string GetLabel()
    {
        return label;
    }
    private void SetLabel(string value)
    {
        label = value;
    }
    public string GetDescription()
    {
        return description;
    }
    private void SetDescription(string value)
    {
        description = value;
    }
    public bool IsGrouped()
    {
        return isGrouped;
    }
    private void SetGrouped(bool value)
    {
        isGrouped = value;
    }
    public bool IsCounted()
    {
        return isCounted;
    }
    private void SetCounted(bool value)
    {
        isCounted = value;
    }
    internal bool IsLocked()
    {
        return isLocked;
    }
    private void SetLocked(bool value)
    {
        isLocked = value;
    }
    internal bool IsHidden()
    {
        return isHidden;
    }
    private void SetHidden(bool value)
    {
        isHidden = value;
    }
    internal bool IsReadOnly()
    {
        return isReadOnly;
    }
    private void SetReadOnly(bool value)
    {
        isReadOnly = value;
    }
    internal bool IsVisible()
    {
        return isVisible;
    }
    private void SetVisible(bool value)
    {
        isVisible = value;
    }
    /// <summary>
    /// Returns the stored list itself, not a copy, so changes made by a caller are kept in this
    /// object.
    /// </summary>
    public List<string> GetTags()
    {
        return tags;
    }
    private void SetTags(List<string> value)
    {
        tags = value;
    }

    /// <summary>
    /// A constant. It does not depend on any field.
    /// </summary>
    public int GetVersion()
    {
        return 1;
    }
    public ExportOptions(string label,
    string description,
    bool isGrouped,
    bool isCounted,
    bool isLocked,
    bool isHidden,
    bool isReadOnly,
    bool isVisible,
    IEnumerable<string> tags)
    {
        SetLabel(label);
        SetDescription(description);
        SetGrouped(isGrouped);
        SetCounted(isCounted);
        SetLocked(isLocked);
        SetHidden(isHidden);
        SetReadOnly(isReadOnly);
        SetVisible(isVisible);
        // ToList copies the tags into a new list, so later changes to the caller's sequence do not
        // affect this object. A null tags argument throws ArgumentNullException.
        SetTags(tags.ToList());
    }
}
