/*
 * Item menu scopes, from none through node, subtree, or both, numbered 0 to 3.
 */
namespace Renrano.UserControlLibrary
{
    public enum ItemMenuMode : int
    {
        None = 0,
        NodeOnly = 1,
        SubtreeOnly = 2,
        SubtreeAndNode = 3,
    }
}
