/*
 * Empty concrete subclass that both panel view models create for their pickers.
 */
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    public class CSiEDAConvertOthersHelper : 
        AbstractCSiEDAConvertDialogHelper
    {
    }
}
