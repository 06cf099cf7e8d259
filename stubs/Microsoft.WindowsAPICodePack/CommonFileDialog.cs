// Stand-in for the Windows API Code Pack shell dialogs (not served). Only what this program names:
// the program keeps a CommonFileDialog in a property and calls none of its members.
namespace Microsoft.WindowsAPICodePack.Dialogs
{
    /// <summary>
    /// Base of the shell's common file dialogs.
    /// </summary>
    public abstract class CommonFileDialog
    {
    }
}
