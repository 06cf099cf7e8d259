/*
 * A named wrapper around an original object, with separate hash and equality members for the
 * original and for assignment.
 */
namespace Renrano.UserControlLibrary
{
    public interface IAssignItem
    {
        string Name { get; }

        object OrgObject { get; }

        int GetOrgHashCode();

        bool EqualsOrg(object obj);

        int GetIfAssignHashCode();

        bool EqualsIfAssign(object obj);

        string GetIfAssignKeyForEquals();
    }
}
