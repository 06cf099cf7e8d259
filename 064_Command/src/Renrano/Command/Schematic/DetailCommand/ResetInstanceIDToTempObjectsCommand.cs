/*
 * Gives connection points, symbols and libraries in a TempDataManager new instance IDs, then
 * points each symbol's LibraryInstanceID at the new ID of its library. Libraries are handled
 * twice: once among the temp objects and once through ProjectHasLibraries, together with the
 * symbols each entry owns. ChangeToLibraryInstanceID does not generate IDs; it replaces one given
 * ID with another across the same collections. The single instance comes lazily from Instance.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Data;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Extension;
using Web = Renrano.Data.Web;

namespace Renrano.Command.Schematic.DetailCommand
{
    public class ResetInstanceIDToTempObjectsCommand
    {
        #region シングルトン

        /// <summary>命令</summary>
        private static ResetInstanceIDToTempObjectsCommand _Instance = null;

        /// <summary>コンストラクタ</summary>
        private ResetInstanceIDToTempObjectsCommand()
        {
        }

        public static ResetInstanceIDToTempObjectsCommand Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ResetInstanceIDToTempObjectsCommand();
                }
                return _Instance;
            }
        }

        #endregion

        public void Execute(Renrano.Data.Manager.TempDataManager tempManager)
        {
            // 全ての接続点のインスタンスIDを再設定する
            foreach (var concectionPoint in tempManager.Objects.GetObjects<Renrano.Data.ConnectionPoint>())
            {
                // Each connection point gets its own ID from GenerateNewId, and its old ID is not
                // kept.
                concectionPoint.InstanceID = Web.AbstractHeader.GenerateNewId();
            }

            // 全ての記号のインスタンスIDを再設定する
            foreach (var symbol in tempManager.Objects.GetObjects<Renrano.Data.Symbol>())
            {
                symbol.InstanceID = Web.AbstractHeader.GenerateNewId();
            }

            // 全てのオブジェクトのライブラリを設定し直す
            foreach (var library in tempManager.Objects.GetObjects<Library>())
            {
                // The old ID has to be read before the assignment below, because it is the only
                // way to find symbols that still refer to this library.
                string beforeId = library.InstanceID;
                string afterId = library.InstanceID = Web.AbstractHeader.GenerateNewId();
                foreach (var symbol in tempManager.Objects.GetObjects<Symbol>())
                {
                    // A symbol matches by the old ID or by ParentLibrary being this library
                    // object, so a symbol whose LibraryInstanceID is already out of step is
                    // updated too. Example: library "A" becomes "B", and a symbol holding "A" now
                    // holds "B".
                    if (symbol.LibraryInstanceID == beforeId || library == symbol.ParentLibrary)
                    {
                        symbol.LibraryInstanceID = afterId;
                    }
                }
            }

            // プロジェクトにひもづくライブラリにも同様の処理を行う
            foreach (var projectHasLibrary in tempManager.ProjectHasLibraries.Tap())
            {
                // Entries without a Library are skipped.
                if (projectHasLibrary.Library == null) continue;

                var library = projectHasLibrary.Library;
                // If this library was also among the temp objects, it was renumbered once above,
                // so beforeId is that first new ID and the symbols set to it still match here.
                string beforeId = library.InstanceID;
                string afterId = library.InstanceID = Web.AbstractHeader.GenerateNewId();
                foreach (var symbol in projectHasLibrary.Symbols.Tap())
                {
                    // Symbols owned by the entry are reassigned with no ID check.
                    symbol.LibraryInstanceID = afterId;
                }
                foreach (var symbol in tempManager.Objects.GetObjects<Symbol>())
                {
                    if (symbol.LibraryInstanceID == beforeId || library == symbol.ParentLibrary)
                    {
                        symbol.LibraryInstanceID = afterId;
                    }
                }
            }
        }



        /// <summary>
        /// ライブラリインスタンスのIDを更新します.
        /// </summary>
        public void ChangeToLibraryInstanceID(Renrano.Data.Manager.TempDataManager tempManager, string before_id, string after_id)
        {
            // 全ての接続点のインスタンスIDを再設定する
            foreach (var concectionPoint in tempManager.Objects.GetObjects<Renrano.Data.ConnectionPoint>())
            {
                // Any connection point whose own InstanceID equals before_id is changed as well,
                // not only library references.
                if (concectionPoint.InstanceID == before_id)
                {
                    concectionPoint.InstanceID = after_id;
                }
            }

            // 全ての記号のインスタンスIDを再設定する
            foreach (var symbol in tempManager.Objects.GetObjects<Renrano.Data.Symbol>())
            {
                if (symbol.InstanceID == before_id)
                {
                    symbol.InstanceID = after_id;
                }
            }

            //ライブラリインスタンスの参照を更新
            foreach (var library in tempManager.Objects.GetObjects<Library>())
            {
                // Only libraries whose ID is still before_id are used; their own InstanceID is
                // left unchanged here.
                if (library.InstanceID != before_id) continue;

                foreach (var symbol in tempManager.Objects.GetObjects<Symbol>())
                {
                    if (symbol.LibraryInstanceID == before_id || library == symbol.ParentLibrary)
                    {
                        symbol.LibraryInstanceID = after_id;
                    }
                }
            }

            //ライブラリインスタンスの参照を更新
            foreach (var projectHasLibrary in tempManager.ProjectHasLibraries.Tap())
            {
                if (projectHasLibrary.Library == null) continue;
                // Entries with no Library, or with a Library whose ID differs from before_id, are
                // skipped.
                if (projectHasLibrary.Library.InstanceID != before_id) continue;

                var library = projectHasLibrary.Library;
                foreach (var symbol in projectHasLibrary.Symbols.Tap())
                {
                    // Every symbol owned by a matching entry gets after_id, whatever ID it held
                    // before.
                    symbol.LibraryInstanceID = after_id;
                }
                foreach (var symbol in tempManager.Objects.GetObjects<Symbol>())
                {
                    if (symbol.LibraryInstanceID == before_id || library == symbol.ParentLibrary)
                    {
                        symbol.LibraryInstanceID = after_id;
                    }
                }
            }
        }

    }
}
