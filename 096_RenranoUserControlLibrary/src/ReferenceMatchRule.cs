/*
 * Three match rules; Equal is zero, so it is the default.
 */
namespace Renrano.UserControlLibrary
{
    public enum ReferenceMatchRule
    {
        Equal = 0,
        Contains = 1,
        RegexMatch = 2,
    }
}
