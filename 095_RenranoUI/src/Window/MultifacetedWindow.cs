/*
 * Hosts one lazily built tab per open document and switches between them as the active document
 * changes. ActiveDocumentChanged from the document service drives SetForceFace, which records the
 * edit type, fetches or creates the tab for the document's key, and selects it when the key
 * differs from the last one shown. DocumentClosed removes and disposes that document's tab. Tab
 * content comes from GetModeFace, which maps the edit type to one of the overridable face
 * properties, all null in this class. A blank placeholder tab, added first, takes the selection
 * whenever the selected tab is removed.
 */
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;

namespace Renrano.UI.Window
{
    public abstract partial class MultifacetedWindow : DockPanel, INotifyPropertyChanged
    {
        /// <summary>
        /// The window that supplies the document service whose events drive the tabs.
        /// </summary>
        protected IRenranoWindow _parentWindow;

        /// <summary>
        /// Key of the tab last selected by SetForceFace. It is null until the first activation, and
        /// again once every document tab is closed.
        /// </summary>
        private MultifacetedWindowKey _base_face_key;
        /// <summary>
        /// Holds one tab per key. The placeholder tab is kept out of this map, so the map's count
        /// covers document tabs only.
        /// </summary>
        private Dictionary<MultifacetedWindowKey, TabItem> _tab_item_map = new Dictionary<MultifacetedWindowKey, TabItem>();
        private TabItem _tabitem_lazyrefresh;
        private EditType _force_face;

        /// <summary>
        /// Content is built only when the key is first seen. A later call with the same key but
        /// another type returns the existing tab unchanged.
        /// </summary>
        private TabItem GetTabItem(EditType type, MultifacetedWindowKey active_face_key)
        {
            if (!_tab_item_map.ContainsKey(active_face_key))
            {
                var tabitem = new TabItem();
                tabitem.Content = GetModeFace(type);
                _tab_item_map[active_face_key] = tabitem;
                ctlTab.Items.Add(tabitem);
            }
            return _tab_item_map[active_face_key];
        }

        protected int RemoveTabItem(MultifacetedWindowKey face_key)
        {
            // Removing the key ends the loop after one pass; a missing key leaves everything
            // untouched.
            while (_tab_item_map.ContainsKey(face_key))
            {
                // The selection moves to the placeholder before removal, so the TabControl does
                // not pick a neighbouring document's tab on its own.
                if (ctlTab.SelectedItem == _tab_item_map[face_key])
                    ctlTab.SelectedItem = _tabitem_lazyrefresh;
                ctlTab.Items.Remove(_tab_item_map[face_key]);
                // Both the face content and the tab are disposed here, before the map entry is
                // dropped.
                _tab_item_map[face_key].Content.SafeDispose();
                _tab_item_map[face_key].SafeDispose();
                _tab_item_map.Remove(face_key);
            }
            // For example, with tabs for three documents, closing one returns 2; the placeholder
            // is not counted.
            return _tab_item_map.Count;
        }

        public MultifacetedWindow(IRenranoWindow parentWindow)
        {
            InitializeComponent();
            _parentWindow = parentWindow;
            // Subscriptions are made before any document tab exists; the first
            // ActiveDocumentChanged creates the first one.
            _parentWindow.DocumentManager.DocumentService.ActiveDocumentChanged += new DocumentChangedEventHandler(DocumentService_ActiveDocumentChanged);
            _parentWindow.DocumentManager.DocumentService.DocumentClosed += new DocumentEventHandler(DocumentService_DocumentClose);
            DataContext = this;

            _base_face_key = null;

            // The placeholder is added before any document tab and is never removed, because
            // RemoveTabItem only touches mapped tabs.
            _tabitem_lazyrefresh = new TabItem();
            ctlTab.Items.Add(_tabitem_lazyrefresh);
        }

        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            EditType type = EditType.StartPage;
            // With no new document, the current tab and ForceFace stay as they were.
            if (e.NewDocument == null)
                return;
            type = e.NewDocument.DocumentType;

            // The key, not the type, decides which tab is used. Overriding CreateFaceKey changes
            // which documents share a tab.
            SetForceFace(type, CreateFaceKey(e.NewDocument));
        }

        protected virtual void DocumentService_DocumentClose(object sender, IDocumentEventArgs e)
        {
            var face_key = CreateFaceKey(e.Document);
            // When the last document tab is gone, the base key is cleared, so the next activation
            // selects its tab even if it has the same key as before.
            if (RemoveTabItem(face_key) == 0)
            {
                _base_face_key = null;
            }
        }

        private void SetForceFace(EditType type, MultifacetedWindowKey active_face_key)
        {
            ForceFace = type;
            var selected_object = GetTabItem(type, active_face_key);

            // The null-conditional yields null when nothing has been shown yet, and null != true,
            // so the first activation always selects. Re-activating the shown key only makes sure
            // its tab exists.
            if (_base_face_key?.Equals(active_face_key) != true)
            {
                _base_face_key = active_face_key;
                ctlTab.SelectedItem = selected_object;
            }
        }

        protected virtual MultifacetedWindowKey CreateFaceKey(IDocument document) => new MultifacetedWindowKey(document);

        /// <summary>
        /// メニューコマンド表示状態
        /// </summary>
        public virtual bool IsVisibleTab { get { return false; } }

        /// <summary>
        /// 回路図面
        /// </summary>
        protected virtual object SchFace { get { return null; } }

        /// <summary>
        /// 基板図面
        /// </summary>
        protected virtual object PcbFace { get { return null; } }

        /// <summary>
        /// 立体アセンブリ
        /// </summary>
        protected virtual object SolidFace { get { return null; } }

        /// <summary>
        /// シンボル部品
        /// </summary>
        protected virtual object DataSymbolFace { get { return null; } }

        /// <summary>
        /// Face used for Gerber bit types; like the other faces, it is null unless overridden.
        /// </summary>
        protected virtual object GerberFace { get { return null; } }
        
        /// <summary>
        /// コマンドから直接指定される部品図面
        /// </summary>
        protected EditType ForceFace {
            get { return _force_face; }
            private set
            {
                // Repeated assignments of the same type are ignored.
                if (_force_face == value) return;
                _force_face = value;
            }
        }

        protected virtual object GetModeFace(EditType type)
        {
            // The schematic and PCB checks run first, and only other types fall through to
            // ToBitType. Solid and PcbSolid share SolidFace. Any unmatched type gives null, which
            // leaves the tab empty.
            return type switch
            {
                _ when type.IsSchematicType() => SchFace,
                _ when type.IsPCBType() => PcbFace,
                _ => type.ToBitType() switch
                {
                    EditType.BitType.Solid => SolidFace,
                    EditType.BitType.PcbSolid => SolidFace,
                    EditType.BitType.IPCFootPrint => DataSymbolFace,
                    EditType.BitType.Gerber => GerberFace,
                    _ => null,
                }
            };
        }

        #region INotifyPropertyChanged メンバー

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
