/*
 * A WPF dialog that lists objects from an Exqb file for an upload check and reports which QIDs
 * should be registered. The constructor wraps the file in an ObservableFileCache, builds a view
 * model chosen by the parameter's type, and binds it as DataContext. GetRegistQids reads that view
 * model and, when link objects are ignored, re-reads library links from the cached file to filter
 * them. OK and Cancel commands set DialogResult, UI state is saved on OK and on close, and Dispose
 * releases the view model before the cache.
 */
using Renrano.Data.IO;
using Renrano.Data.QID;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Path = System.IO.Path;

namespace Renrano.UI.Dialog
{
    public partial class UploadCheckObjectsDialog : RenranoWindow, IUploadCheckObjectsDialog
    {
        private UploadCheckObjectsViewModel _view_model;
        private ObservableFileCache _filecache;

        /// <summary>コンストラクタ</summary>
        /// <param name="path">Exqb ファイルパス</param>
        /// <param name="parameter">アップロードチェック パラメータ</param>
        /// <exception cref="ArgumentNullException"><paramref name="path" /> が null の場合</exception>
        public UploadCheckObjectsDialog(string path, IUploadCheckParameter parameter)
        {
            InitializeComponent();
            // Cache creation and view model loading run inside the progress navigator's scope;
            // DataContext is bound only after it ends.
            using (ProgressNavigator.CreateNavigator())
            {
                _filecache = _create_filecache(path);
                _view_model = _load_view_model(_filecache, parameter);

                // The window title is replaced only when the parameter supplies a non-empty
                // message.
                if (!parameter.TitleMessage.IsEmpty())
                {
                    Title = parameter.TitleMessage;
                }
            }
            DataContext = _view_model;
        }

        /// <summary>登録対象 QID を取得する  ※ <see cref="IPCB.HasLibraryLinkObjects"/> が利用可能な場合のみ有効</summary>
        /// <returns>リンク元/リンク先を考慮された 登録対象の QID</returns>
        public QID[] GetRegistQids()
        {
            if (_view_model.Ccm2Regist is null)
            {
                return Array.Empty<QID>();
            }

            // A registered ID that is the child of a library link is kept only if at least one of
            // its parents is also registered. For example, registered {A, B} with link A→B keeps
            // B, but registered {B} alone drops it. IDs with no link entry are always kept. The
            // HashSet merges duplicate IDs, which the unfiltered branch below does not do.
            if (_view_model.SelectedSearchImpl.IsIgnoreLinkObjects)
            {
                var dic = _get_child_objects().GroupBy(child => child.Child).ToDictionary(grp => grp.Key, grp => grp.ToList());
                var exists = _view_model.Ccm2Regist.GetAllRegistObjectIds().ToHashSet();
                var result = new List<QID>(exists.Count);

                foreach (var exist in exists)
                {
                    if (dic.At(exist) is List<(QID Parent, QID Child)> childs)
                    {
                        if (exists.ContainsAny(childs.Select(child => child.Parent)))
                        {
                            result.Add(exist);
                        }
                    }
                    else
                    {
                        result.Add(exist);
                    }
                }

                return result.ToArray();
            }

            return _view_model.Ccm2Regist.GetAllRegistObjectIds().ToArray();

            IEnumerable<(QID Parent, QID Child)> _get_child_objects()
            {
                // If extraction returns null, no link pairs are produced, so every registered ID
                // passes the filter.
                using var temp = PartsExportCompressIO.CreateAndExtractFast(_filecache.Path);

                if (temp is null)
                {
                    yield break;
                }

                using var ro = temp.Setup().CreateReadonlySQLite();
                foreach (var child in ro.GetAllLibraryLinkObjects())
                {
                    yield return child;
                }
            }
        }

        private UploadCheckObjectsViewModel _load_view_model(ObservableFileCache src, IUploadCheckParameter parameter)
        {
            // The view model type is picked from the parameter's runtime type. Unmatched parameter
            // types call Setting.Break and then fall back to the base view model.
            return parameter switch
            {
                RemoveLocalAttributeCheckParameter _ => DeleteLocalAttributeCheckObjectsViewModel.LoadView(src, parameter),
                BatchSymbolAssignCheckParameter or
                BatchFootprintAssignCheckParameter => UploadCheckObjectsViewModel.LoadView(src, parameter),
                _ => _debug(src, parameter),
            };

            static UploadCheckObjectsViewModel _debug(ObservableFileCache src, IUploadCheckParameter parameter)
            {
                Setting.Break();
                return UploadCheckObjectsViewModel.LoadView(src, parameter);
            }
        }

        #region Override

        void IDisposable.Dispose()
        {
            // DataContext is cleared before the view model is disposed. Nulling the fields makes
            // the null checks in OnClosed and CanOK skip their work afterwards.
            DataContext = null;
            _view_model?.SafeDispose();
            _filecache?.SafeDispose();
            _view_model = null;
            _filecache = null;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            _view_model?.SaveUI();
            base.OnClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The selected search implementation sees each key press before the base window
            // handles it.
            _view_model.SelectedSearchImpl.HookKeyDown(e);
            base.OnKeyDown(e);
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // While no view model exists, CanExecute keeps its default false, so OK stays
            // disabled.
            if (_view_model == null)
            {
                return;
            }

            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = true;
            // UI state is saved here and again in OnClosed, so it is stored on every close path.
            _view_model.SaveUI();
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }
        #endregion

        #region IRenranoWindow

        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            // Cancel is routed as the dialog's Cancel command with this window as the target,
            // instead of setting DialogResult directly.
            PartsObjects.Commands.Cancel.Execute(null, this);
            return false;
        }

        /// <summary>
        /// Forwards the interface's DialogResult to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return DialogResult;
            }
            set
            {
                DialogResult = value;
            }
        }
        #endregion

        /// <summary>バックグラウンド スレッドで作成するとクラッシュする可能性があるきがするので、UI スレッドで作成しておく</summary>
        /// <exception cref="ArgumentNullException"><paramref name="path" /> が null の場合</exception>
        private ObservableFileCache _create_filecache(string path)
        {
            // A path that IsEmpty reports as empty is rejected before any cache is created.
            if (path.IsEmpty())
            {
                throw new ArgumentNullException(nameof(path));
            }

            // The checks run in order. Holding Shift, or a path under the application's temporary
            // directory, always gives auto_read_path, even if the file name has the suffix that
            // would otherwise select DeleteOnExit.
            if (KeyState.Instance.IsShiftKeyDown)
            {
                return ObservableFileCache.Create(path, ObservableFileCache.ObserveMode.auto_read_path);
            }

            var temp = Path.GetDirectoryName(Utility.Const.ApplicationPath.GetTemporaryFile());

            if (path.StartsWith(temp, StringComparison.CurrentCultureIgnoreCase))
            {
                return ObservableFileCache.Create(path, ObservableFileCache.ObserveMode.auto_read_path);
            }

            // Only a path ending with string table entry 113030, compared case-insensitively in
            // the current culture, gets DeleteOnExit; every other path uses auto_read_path.
            if (path.EndsWith(StringTable.GetString(113030), StringComparison.CurrentCultureIgnoreCase))
            {
                return ObservableFileCache.Create(path, ObservableFileCache.ObserveMode.DeleteOnExit);
            }

            return ObservableFileCache.Create(path, ObservableFileCache.ObserveMode.auto_read_path);
        }
    }
}
