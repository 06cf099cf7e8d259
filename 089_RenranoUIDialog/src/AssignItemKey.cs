/*
 * Key wrapper around an AssignItem. It hashes and compares through the wrapped item's IfAssign
 * methods instead of the Org ones AssignItem uses, which gives the same items a second notion of
 * identity.
 */
using Renrano.UI.Dialog;

internal sealed class AssignItemKey
{
    public AssignItem AssignItem { get; private set; }

    internal AssignItemKey (AssignItem item)
    {
        this.AssignItem = item;
    }

    public override int GetHashCode ()
    {
        return this.AssignItem.OrgItem.GetIfAssignHashCode();
    }

    public override bool Equals (object obj)
    {
        if (obj is AssignItemKey key)
        {
            return key.AssignItem.OrgItem.EqualsIfAssign(this.AssignItem.OrgItem);
        }
        return false;
    }
}
