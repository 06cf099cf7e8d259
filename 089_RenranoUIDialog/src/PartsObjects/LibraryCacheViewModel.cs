/*
 * Drives a view that holds one project-cache search. LoadView creates an instance and calls
 * ReloadView. ReloadView clears SearchImpls, stores the project manager and builds a single
 * SearchImpl from the project's IO for the given subtype. It then selects that SearchImpl,
 * restores saved UI state, sets the directory options and starts the search only when IO is
 * present. RefreshView repeats the search and ClearView empties the results. Whenever the watched
 * property changes, the first SearchImpl's selected object is copied into SelectedSearchObject.
 */
using System.Linq;
using System.Runtime.Serialization;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility;
using static Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    [DataContract(Name = "LibraryCacheViewModel", Namespace = "http://schema.vendor.example/2011")]
    public class LibraryCacheViewModel : OpenPartsViewModel
    {
        #region フィールド/コンストラクタ

        /// <summary>
        /// 選択した検索オブジェクト
        /// </summary>
        public ObjectImpl SelectedSearchObject;

        /// <summary>
        /// プロジェクト管理
        /// </summary>
        public IProjectManager ProjectManager = null;

        #endregion

        /// <summary>
        /// デシリアライズ
        /// </summary>
        [OnDeserialized]
        private void _on_deserialized(StreamingContext context)
        {

        }

        /// <summary>
        /// カスタムDispose処理
        /// </summary>
        protected override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// プロパティ変更通知
        /// </summary>
        protected override void OnBeforePropertyChanged(string property_name, EntityBase sender)
        {
            base.OnBeforePropertyChanged(property_name, sender);
        }

        /// <summary>
        /// プロパティ変更通知
        /// </summary>
        protected override void OnAfterPropertyChanged(string property_name, EntityBase sender)
        {
            if (property_name == StringTable.GetString(213621))//SelectedSearchObject
            {
                // Only the first SearchImpl is consulted. ReloadView builds exactly one.
                var search_impl = SearchImpls.FirstOrDefault();
                // A missing SearchImpl or a null selection leaves the previously copied object in
                // place.
                if (search_impl != null && search_impl.SelectedSearchObject != null)
                {
                    SelectedSearchObject = search_impl.SelectedSearchObject;
                }
            }
            // The field is already updated before the base notification runs.
            base.OnAfterPropertyChanged(property_name, sender);
        }

        /// <summary>
        /// EntityBaseの初期化完了
        /// </summary>
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
        }

        /// <summary>
        /// ビューにロードする
        /// </summary>
        public static LibraryCacheViewModel LoadView(IProjectManager project, Header.SubTypes subtype = Header.SubTypes.LAYOUT)
        {
            var ret = new LibraryCacheViewModel();
            // LAYOUT is the subtype when the caller passes none.
            ret.ReloadView(project, subtype);
            return ret;
        }

        /// <summary>
        /// ビューにロードする
        /// </summary>
        public void ReloadView(IProjectManager project)
        {
            // A reload keeps the subtype of the current first SearchImpl. LAYOUT is used only when
            // the list is empty.
            var subtype = SearchImpls.Any() ? SearchImpls.First().SubType : Header.SubTypes.LAYOUT;
            this.ReloadView(project, subtype);
        }

        /// <summary>
        /// ビューにロードする
        /// </summary>
        public void ReloadView(IProjectManager project, Header.SubTypes subtype)
        {
            SearchImpl si = null;
            // The list is cleared before loading, so if the load throws, SearchImpls stays empty
            // and the exception reaches the caller.
            SearchImpls.Clear();

            ProjectManager = project;
            //検索オブジェクトを作成する
            {
                IPartsIO io = null;
                // With no project, io stays null. The SearchImpl is still built, and the si.IO
                // check further down then stops the search.
                if (project != null)
                {
                    io = project.IO;
                }
                try
                {
                    // The header covers both spatial kinds for the requested subtype.
                    var header = new Header_objs(Spatials.BOTH, subtype);
                    si = new SearchImpl
                    {
                        SubType = header.SubType,
                        IsSelected = true
                    };
                    // The cache load runs before SetParent and Add, so a throwing load adds
                    // nothing to SearchImpls.
                    SearchImpl.LoadImpl_project_cache(si, header, io);
                    si.SetParent(this);
                    this.SearchImpls.Add(si);
                }
                catch (WebUnAuthorizedException)
                {
                    // Both handlers rethrow unchanged. SelectedSearchImpl and LoadUI are then
                    // never reached.
                    throw;
                }
                catch
                {
                    throw;
                }
            }
            // This is null if nothing was added.
            SelectedSearchImpl = SearchImpls.FirstOrDefault();
            LoadUI();
            if (si != null)
            {
                // Child directories are included, and Extended selection allows several objects to
                // be picked at once.
                si.Directory.IncludeChilds = true;
                si.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                // The break means only the first directory is chosen. With no directories,
                // SelectedDirectory keeps its old value.
                foreach (var dir in si.Directory.GetDirectories())
                {
                    si.Directory.SelectedDirectory = dir.Type2;
                    break;
                }
                // Without IO, the results are emptied and the search is never activated.
                if (si.IO == null)
                {
                    si.SearchObjects.Clear();
                    return;
                }
                si.ActivateSearch();
            }
        }

        /// <summary>
        /// 再検索する
        /// </summary>
        public void RefreshView()
        {
            // Does nothing when no SearchImpl exists. Unlike ReloadView, it neither rebuilds the
            // SearchImpl nor checks IO before searching.
            var si = this.SearchImpls.FirstOrDefault();
            if (si != null)
            {
                si.Directory.IncludeChilds = true;
                foreach (var dir in si.Directory.GetDirectories())
                {
                    si.Directory.SelectedDirectory = dir.Type2;
                    break;
                }
                si.DoSearch();
            }
        }

        /// <summary>
        /// 画面をクリアする
        /// </summary>
        public void ClearView()
        {
            // Empties the results before deactivating. With no SearchImpl this does nothing.
            var si = this.SearchImpls.FirstOrDefault();
            if (si != null)
            {
                si.SearchObjects.Clear();
                si.DeactivateSearch();
            }
        }

        /// <summary>
        /// ビューの情報を保存する
        /// </summary>
        public override Data.Web.Cache SaveUI()
        {
            // No extra state is saved beyond the base cache.
            var ret = base.SaveUI();
            return ret;
        }

        /// <summary>
        /// ビューの情報を読み込む
        /// </summary>
        public override Data.Web.Cache LoadUI()
        {
            // Nothing extra is restored beyond the base cache.
            var ret = base.LoadUI();
            return ret;
        }
    }
}
