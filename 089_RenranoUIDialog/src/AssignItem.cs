/*
 * Wraps an IAssignItem as a view-model entry with an IsAssign flag. Equality, hashing and display
 * text all come from the wrapped item, so two wrappers around matching items compare equal.
 */
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    public class AssignItem : AbstractReactivePropertyViewModel
    {
        public Renrano.UserControlLibrary.IAssignItem OrgItem { get; }

        /// <summary>
        /// Starts false, and nothing in this class reads or changes it.
        /// </summary>
        public bool IsAssign { get; set; } = false;

        public AssignItem (IAssignItem item)
        {
            this.OrgItem = item;
        }

        /// <summary>
        /// Hashing and Equals both go to the wrapped item's Org-based methods rather than to
        /// reference identity.
        /// </summary>
        public override int GetHashCode ()
        {
            return this.OrgItem.GetOrgHashCode();
        }

        public override bool Equals (object obj)
        {
            // Any other type, including null, is unequal.
            if (obj is AssignItem item)
            {
                return this.OrgItem.EqualsOrg(item.OrgItem);
            }
            return false;
        }

        public override string ToString ()
        {
            return this.OrgItem.Name;
        }

        protected override void _create_property ()
        {
        }

        protected override void _create_command ()
        {
        }
    }
}
