/*
 * Gathers shared managers and panels behind one service contract whose members are all get-only
 * properties. A caller holding it can reach popup, tooltip and icon menus, document and shortcut
 * management, the docked windows, the status and design rule bars, the backup system and the
 * IProjectEden member. Nothing here creates, replaces or orders access to these objects.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Window;

namespace Renrano.Interface
{
    public interface IRenranoService
    {
        IPopupMenuStateManager PopupMenuStateManager { get; }
        IDocumentPopupMenu DocumentPopupMenu { get; }
        IDocumentToolTipMenu DocumentToolTipMenu{ get; }
        IDocumentManager DocumentManager { get; }
        IShortcutKeyManager ShortcutKeyManager { get; }
        IProjectWindow ProjectWindow { get; }
        IPropertyWindow PropertyWindow { get; }
        ISearchResultWindow SearchResultWindow { get; }
        IPreviewWindow PreviewWindow { get; }
        IRuleCheckResultWindow RuleCheckResultWindow { get; }
        IOpenPanelsWindow OpenPanelsWindow { get; }
        IStatusBar StatusBar { get; }
        IDesignRuleBar DesignRuleBar { get; }
        IPCBDirectionWindow PCBDirectionWindow { get; }
        IMultiLayerWindow MultiLayerWindow { get; }
        IDocumentIconPopupMenu DocumentIconPopupMenu { get; }
        IAutoBackUpSystem AutoBackUpSystem { get; }
        IProjectEden ProjectEden { get; }
    }
}
