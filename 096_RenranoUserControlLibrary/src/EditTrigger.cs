/*
 * Edit triggers; values start at 1, so default(EditTrigger) matches no member.
 */
namespace Renrano.UserControlLibrary
{
    public enum EditTrigger : int
    {
        Default = 1,
        DoubleClick = 2,
    }
}
