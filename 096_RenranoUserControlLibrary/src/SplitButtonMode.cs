/*
 * Two split button modes; Split is zero and the default.
 */
namespace Renrano.UserControlLibrary
{
    public enum SplitButtonMode
    {
        Split = 0,
        Dropdown = 1,
    }
}
