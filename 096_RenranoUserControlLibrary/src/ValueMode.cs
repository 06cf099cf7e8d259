/*
 * Power-of-two values; default(ValueMode), zero, matches no named member.
 */
namespace Renrano.UserControlLibrary
{
    public enum ValueMode
    {
        Default = 1,
        Number = 2,
        UnitNumber = 4,
    }
}
