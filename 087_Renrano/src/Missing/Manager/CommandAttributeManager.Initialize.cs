using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.UI.Manager
{
    public partial class CommandAttributeManager
    {
        /// <summary>
        /// Joins the manager to the main frame (in no file of the first commit; written from this class's handlers and
        /// callers): the commands follow the active document and the licence role's limit state. The table of the menu
        /// commands (each identify's command text, icon and edit-type masks) is in no file either: the menus find no
        /// command for an identify and show its name (CommandMenuItem.Refresh); the dynamic submenus make their own
        /// commands, allowed in every edit and detail type (AllEditTypeBits).
        /// </summary>
        private void Initialize(RenranoWindow mainFrame)
        {
            AllEditTypeBits = BigInteger.MaxValue;
            mainFrame.DocumentService.ActiveDocumentChanged += documentservece_ActiveDocumentChanged;
            ApplicationRole.LimitStateChanged += ApplicationRole_LimitStateChanged;
        }
    }
}
