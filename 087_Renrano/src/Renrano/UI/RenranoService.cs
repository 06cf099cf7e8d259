/*
 * Holds shared windows, menus, managers and services on one object, each as a public get/set
 * auto-property with no logic behind it. Some setup code must assign each property before
 * consumers read it; nothing here checks this, and a property that is never assigned reads as
 * null. Because the same instance implements all three interfaces, one assignment shows through
 * every interface that declares that property.
 */
using Renrano.Interface;

namespace Renrano.UI {
    /// <summary>
    /// One object serves three IRenranoService interfaces, so every layer that holds it sees the
    /// same windows, menus and managers.
    /// </summary>
    public class RenranoService : IRenranoService, Data.Interface.IRenranoService, UserControlLibrary.Interface.IRenranoService {
        /// <summary>
        /// Setting a property again replaces the reference for every holder of this object, and
        /// code that already read the old value is not notified.
        /// </summary>
        public Interface.UI.Window.ISearchResultWindow SearchResultWindow { get; set; }

        public Interface.UI.Window.IRuleCheckResultWindow RuleCheckResultWindow { get; set; }

        public Interface.UI.Window.IOpenPanelsWindow OpenPanelsWindow { get; set; }

        public Interface.UI.Window.IPropertyWindow PropertyWindow { get; set; }

        public Interface.UI.Window.IProjectWindow ProjectWindow { get; set; }

        public Interface.UI.Window.IPreviewWindow PreviewWindow { get; set; }

        public Interface.UI.Window.IStatusBar StatusBar { get; set; }

        public Interface.UI.Window.IDesignRuleBar DesignRuleBar { get; set; }

        public Interface.UI.IPopupMenuStateManager PopupMenuStateManager { get; set; }

        public Interface.UI.IDocumentPopupMenu DocumentPopupMenu { get; set; }

        public Interface.UI.IDocumentToolTipMenu DocumentToolTipMenu { get; set; }

        public Interface.Manager.IDocumentManager DocumentManager { get; set; }

        public Interface.UI.Window.IShortcutKeyManager ShortcutKeyManager { get; set; }

        public Interface.UI.Window.IPCBDirectionWindow PCBDirectionWindow { get; set; }

        public Interface.UI.Window.IMultiLayerWindow MultiLayerWindow { get; set; }

        public Interface.UI.IDocumentIconPopupMenu DocumentIconPopupMenu { get; set; }

        public Interface.UI.IProjectEden ProjectEden { get; set; }

        /// <summary>
        /// These two types come from the Data and UserControlLibrary namespaces, while every other
        /// property uses an Interface namespace type.
        /// </summary>
        public Data.Interface.ICommandAttributeManager CommandAttributeManager { get; set; }

        public UserControlLibrary.DockWindow.IWorkspaceManager WorkspaceManager { get; set; }

        public Interface.UI.Document.IDocumentService DocumentService { get; set; }

        public Interface.Manager.IAutoBackUpSystem AutoBackUpSystem { get; set; }
    }
}
