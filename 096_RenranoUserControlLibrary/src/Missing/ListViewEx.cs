using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The list view the program's dialogs place (XAML of 089, 093 and this part); its callers use the
    /// members of the WPF list view only.
    /// </summary>
    public class ListViewEx : ListView
    {
    }
}
