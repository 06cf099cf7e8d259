/*
 * Three padding sizes with implicit values zero, one and two.
 */
namespace Renrano.UserControlLibrary.Resources.CustomWindow
{
    public enum PaddingStyle
    {
        Small,
        Medium,
        Large,
    }
}
