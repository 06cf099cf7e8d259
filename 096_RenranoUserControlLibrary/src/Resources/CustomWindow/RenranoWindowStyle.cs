/*
 * Values 0, 2 and 4 are explicit; MessageDialog_Modal implicitly becomes 5.
 */
namespace Renrano.UserControlLibrary.Resources.CustomWindow
{
    public enum RenranoWindowStyle
    {
        Normal = 0,
        ToolWindow = 2,
        TaskWindow = 4,
        MessageDialog_Modal
    }
}
