/*
 * Abstract base for schematic property panels that resolves the active schematic document's
 * managers and its first selected object anew on every access, and remembers that object's hash
 * code to tell whether the shown values are stale. SetPropertyValue stores the hash, RestHashCode
 * clears it and marks a first-time display, and IsSameHashCode compares the stored hash with the
 * current selection's. Most resolvers return null or int.MinValue when the active drawing document
 * is not an ISchDrawingDocument, while CommandManager casts without a null check and so needs a
 * schematic document to be active.
 */
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Log;
using System.Linq;
using System.Windows;
namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///配置ウインドウSCH回路編集コントロールクラス
    /// 
    public abstract class SchPropertyControl : PropertyControl
    {
        /// <summary>
        /// Hash of the object last shown by SetPropertyValue; -1 after RestHashCode.
        /// </summary>
        protected int _oldHashCode;
        bool _IsMultiSelectObject;
        bool _IsFirstTime;
        bool _isVisible;
        AbstractPropertyViewModel _viewModel;
        public SchPropertyControl(IRenranoWindow frame, string name)
            : base(frame, name)
        {
            // Subclasses can replace this default view model through the protected setter.
            ViewModel = new AbstractPropertyViewModel();
        }
        public override void SetPropertyValue()
        {
            if (SelectedObjectData != null)
            {
                // Nothing is stored when no object resolves, so the previous hash is kept.
                _oldHashCode = SelectedObjectData.GetHashCode();
            }
        }

        public override void RestHashCode()
        {
            if (SelectedObjectData != null)
            {
                // While IsFirstTime is true IsSameHashCode returns false, so the next refresh is
                // treated as a change even if the hash would match.
                IsFirstTime = true;
                _oldHashCode = -1;
            }
        }

        /// 
        ///選択中オブジェクトのIDを取得するプロパティ
        /// 
        protected int SelectedTargetID
        {
            // Only the first selected object counts, so with several selected the ID is that of
            // the first one; int.MinValue is the sentinel for a non-schematic document or an empty
            // selection.
            get
            {
                var doc = MainFrame.DocumentManager.ActiveDrawingDocument;
                //スキーマティック回路図ドキュメントを取得
                if (!(doc is ISchDrawingDocument schDoc))
                {
                    return int.MinValue;
                }
                //選択中オブジェクトを取得
                var single = schDoc.TempDataManager.SelectedObjects.Objects.FirstOrDefault();
                if (single != null)
                {
                    return single.ID;
                }
                else
                {
                    return int.MinValue;
                }
            }
        }

        public bool IsMultiSelectObject { get => _IsMultiSelectObject; set => _IsMultiSelectObject = value; }

        /// <summary>
        /// Resolved from the active drawing document on every read; null unless that document is a
        /// schematic one.
        /// </summary>
        internal DataManager DataManager
        {
            get
            {
                //有効な図面がスキーマティック回路図ドキュメント型のドキュメントではなかったら
                if (!(MainFrame.DocumentManager.ActiveDrawingDocument is ISchDrawingDocument doc))
                {
                    return null;
                }
                else
                {
                    return doc.DataManager;
                }
            }
        }

        /// <summary>
        /// Same resolution as DataManager, giving the document's temporary data such as the
        /// selection.
        /// </summary>
        internal TempDataManager TempDataManager
        {
            get
            {
                //有効な図面がスキーマティック回路図ドキュメント型のドキュメントではなかったら
                if (!(MainFrame.DocumentManager.ActiveDrawingDocument is ISchDrawingDocument doc))
                {
                    return null;
                }
                else
                {
                    return doc.TempDataManager;
                }
            }
        }

        /// <summary>
        /// Collapsed rather than Hidden, so a hidden control also gives up its layout space.
        /// </summary>
        protected void SetVisibility(bool isVisible, UIElement control)
        {
            control.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
        }

        protected void SetReadOnly(bool isReadOnly, UIElement control)
        {
            // The flag is inverted into IsEnabled, so true disables the control and false leaves
            // it enabled.
            control.IsEnabled = !isReadOnly;
        }

        /// 
        ///選択中オブジェクトと現表示Property下ハッシュコードが一致するか(一致= 表示対象はオブジェクトが持つ全てのプロパティ)
        /// 
        public bool IsSameHashCode
        {
            get
            {
                // Checked first, so no manager is touched when there is no schematic document or
                // no selection.
                if (SelectedTargetID == int.MinValue)
                {
                    return false;
                }
                if (IsFirstTime)
                {
                    return false;
                }
                // The ID check above already required a schematic active document, so DataManager
                // is non-null here.
                if (!DataManager.AllObjectsContainsKey(SelectedTargetID))
                {
                    return false;
                }
                //選択中オブジェクトが取得できない(null)なら一致しないのでfalse
                var selectObj = DataManager.AllObjectsGetObject(SelectedTargetID);
                if (selectObj == null)
                {
                    return false;
                }
                //選択中オブジェクトと、現Propertyの表示するオブジェクトのハッシュコードが一致
                return _oldHashCode == selectObj.GetHashCode();
            }
        }
        /// 
        ///選択中オブジェクトのデータを取得するプロパティ
        /// 
        protected AbstractData SelectedObjectData
        {
            get
            {
                // Guards the non-schematic case; the selected ID is re-read from the selection for
                // both the lookup and the fetch.
                if (DataManager == null)
                {
                    return null;
                }
                if (DataManager.AllObjectsContainsKey(SelectedTargetID))
                {
                    return DataManager.AllObjectsGetObject(SelectedTargetID);
                }
                return null;
            }
        }
        /// 
        ///初回表示かのフラグ
        /// 
        public bool IsFirstTime { get => _IsFirstTime; set => _IsFirstTime = value; }
        /// 
        ///全項目が非表示か
        /// 
        protected virtual bool IsAllHide { get { return false; } }
        /// 
        ///プロパティが表示されているか
        /// 
        public bool IsVisible { get => _isVisible; set => _isVisible = value; }
        /// 
        ///データ情報クラス
        /// 
        public IDataCore DataCore => (MainFrame.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument)?.LibraryManager;
        /// 
        ///コマンドマネージャ
        /// 
        public ISchematicCommandManager CommandManager => (MainFrame.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument).CommandManager;
        /// 
        ///編集対象表示ドキュメント
        /// 
        public ISchDrawingDocument ActiveDocument => MainFrame.DocumentManager.ActiveDocument as ISchDrawingDocument;
        /// 
        ///ビューモデル
        /// 
        public AbstractPropertyViewModel ViewModel
        {
            get => _viewModel;
            // Only this class and subclasses may replace the view model.
            protected set
            {
                _viewModel = value;
            }
        }
    }
}
