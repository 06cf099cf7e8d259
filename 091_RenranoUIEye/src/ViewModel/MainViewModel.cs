/*
 * Holds the state that the main view binds to and runs the search in two phases. First, a
 * background disk read builds a Qprojs cache of the chosen directory (the "setup" state). Then a
 * keyword search over that cache fills Files (the "search" state). Results are applied on the UI
 * thread. Changing Keyword or AllDirectories cancels any running work and starts a fresh disk
 * read. Every run makes its own CancellationTokenSource, and only the run whose source is still
 * current may reset the state. Directory history and options are loaded from and saved to
 * ApplicationParameter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using Renrano.Eye.File;
using Renrano.Eye.Utility;
using Renrano.Eye.Utility.Const;
using Renrano.Eye.Utility.Extension;
using Renrano.Eye.Utility.Wpf;
using GalaSoft.MvvmLight.CommandWpf;

namespace Renrano.UI.Eye.ViewModel
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// </summary>
    public class MainViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// SearchState takes one of these three strings. Commands and guards compare against them
        /// to decide what may run.
        /// </summary>
        private const string IdleState = "idle";

        private const string SetupState = "setup";

        private const string SearchingState = "search";

        /// <summary>
        /// The <see cref="DirectoryPath" /> property's name.
        /// </summary>
        public const string DirectoryPathPropertyName = "DirectoryPath";

        /// <summary>
        /// The <see cref="DirectoryPaths" /> property's name.
        /// </summary>
        public const string DirectoryPathsPropertyName = "DirectoryPaths";

        /// <summary>
        /// The <see cref="Keyword" /> property's name.
        /// </summary>
        public const string KeywordPropertyName = "Keyword";

        public const string AllDirectoriesPropertyName = "AllDirectories";

        bool m_AllDirectories = false;

        /// <summary>
        /// The <see cref="Files" /> property's name.
        /// </summary>
        public const string FilesPropertyName = "Files";

        /// <summary>
        /// The <see cref="SearchState" /> property's name.
        /// </summary>
        public const string SearchStatePropertyName = "SearchState";

        string m_directoryPath = "";

        ObservableCollection<string> m_directoryPaths = new ObservableCollection<string>();

        string m_keyword = "";

        ObservableCollection<File> m_files = new ObservableCollection<File>();

        /// <summary>
        /// Empty until LoadUI sets it to idle during construction.
        /// </summary>
        private string _search_state_ = "";

        /// <summary>
        /// Cache from the last disk read. When it is null, the next Search reads the disk again;
        /// otherwise Search only filters by keyword.
        /// </summary>
        Qprojs _qprojs_;

        public MainViewModel()
        {
            LoadUI();
        }



        /// <summary>
        /// Settings are saved when the garbage collector finalizes the view model, so the timing is
        /// not fixed.
        /// </summary>
        ~MainViewModel()
        {
            SaveUI();
            ApplicationParameter.WriteFile();
        }
        /// <summary>
        /// Sets and gets the DirectoryPath property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string DirectoryPath
        {
            get
            {
                return m_directoryPath;
            }

            set
            {
                Set(DirectoryPathPropertyName, ref m_directoryPath, value);
            }
        }

        /// <summary>
        /// Sets and gets the DirectoryPaths property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public ObservableCollection<string> DirectoryPaths
        {
            get
            {
                return m_directoryPaths;
            }

            set
            {
                Set(DirectoryPathsPropertyName, ref m_directoryPaths, value);
            }
        }

        /// <summary>
        /// Sets and gets the Keyword property.
        /// Changes to that property's value raise the PropertyChanged event.
        /// </summary>
        public string Keyword
        {
            get => m_keyword;
            set
            {
                Set(KeywordPropertyName, ref m_keyword, value);
            }
        }

        public bool AllDirectories { get => m_AllDirectories; set { Set(AllDirectoriesPropertyName, ref m_AllDirectories, value); } }
        /// <summary>
        /// 対象ファイル
        /// </summary>
        public ObservableCollection<File> Files
        {
            get
            {
                return m_files;
            }

            set
            {
                Set(FilesPropertyName, ref m_files, value);
            }
        }

        public string SearchState
        {
            get
            {
                return _search_state_;
            }

            set
            {
                Set(SearchStatePropertyName, ref _search_state_, value);
            }
        }
        RelayCommand _OpenDirectory_;
        /// <summary>
        /// Gets the OpenDirectoryCommand.
        /// </summary>
        public RelayCommand OpenDirectoryCommand
        {
            get
            {
                return _OpenDirectory_
                    ?? (_OpenDirectory_ = new RelayCommand(EXECUTE_OpenDirectory, CANEXECUTE_OpenDirectory));
            }
        }


        RelayCommand _SearchCommand_;

        /// <summary>
        /// 検索を実行します。
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _SearchCommand_
                    ?? (_SearchCommand_ = new RelayCommand(execute_SearchCommand, () => SearchState == IdleState));
            }
        }

        RelayCommand _ExportCSV_;

        /// <summary>
        /// Gets the ExportCSVCommand.
        /// </summary>
        public RelayCommand ExportCSVCommand
        {
            get
            {
                return _ExportCSV_
                    ?? (_ExportCSV_ = new RelayCommand(EXECUTE_ExportCSV, CANEXECUTE_ExportCSV));
            }
        }

        RelayCommand _Close_;

        /// <summary>
        /// Gets the CloseCommand.
        /// </summary>
        public RelayCommand CloseCommand
        {
            get
            {
                // Does nothing when there is no current application or main window.
                return _Close_ ??
                    (_Close_ = new RelayCommand(() => Application.Current?.MainWindow?.Close()));
            }
        }

        /// <summary>
        /// Replaced by each disk read and each keyword search. Cancel always targets the latest
        /// one, and continuations compare against it to see whether they are still current.
        /// </summary>
        CancellationTokenSource _cancellation_token_src_;

        RelayCommand _CancelSearch_;

        /// <summary>
        /// Gets the CancelSearchCommand.
        /// </summary>
        public RelayCommand CancelSearchCommand
        {
            get
            {
                return _CancelSearch_
                    ?? (_CancelSearch_ = new RelayCommand(EXECUTE_CancelSearch, CANEXECUTE_CancelSearch));
            }
        }

        /// <summary>
        /// MVVM Light's Set raises through this override, and only when a value actually changes.
        /// Only Keyword and AllDirectories trigger a restart.
        /// </summary>
        public override void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.RaisePropertyChanged(propertyName);
            if (propertyName != ViewModel.MainViewModel.KeywordPropertyName
                && propertyName != ViewModel.MainViewModel.AllDirectoriesPropertyName) return;
            // A running read or keyword search is cancelled first; a scan still used by the
            // cancelled search leaves the cache without being disposed.
            _cancel_search();
            if (SearchState == SearchingState) _qprojs_ = null;
            // Forcing idle first matters: ChangeState_ToIdle_IfStateSearched returns early while
            // the state is setup, so a disk read that was just cancelled would otherwise block the
            // reload.
            SearchState = IdleState;
            ChangeState_ToIdle_IfStateSearched();
        }



        /// <summary>
        /// フィールド_qprojs_あるかで処理を切り替える
        /// 
        /// ・あり：キーワード検索のみ
        /// ・なし：disk読込
        /// </summary>
        public void Search()
        {
            // A request made during a keyword search is ignored. If a cache exists, only the
            // keyword filter runs. Otherwise a disk read starts, and it applies the keyword itself
            // when it finishes.
            if (this.SearchState == SearchingState) return;
            if (this._qprojs_ != null)
            {
                this.SearchKeyword();
                return;
            }
            this.ChangeState_ToIdle_IfStateSearched();
            return;
        }

        /// <summary>
        /// Starts a disk read despite its name. The old cache is disposed first. If DirectoryPath
        /// does not exist, the method stops with the cache cleared and the state unchanged.
        /// </summary>
        private void ChangeState_ToIdle_IfStateSearched()
        {
            (_qprojs_ as IDisposable)?.Dispose();
            _qprojs_ = null;
            if (!Directory.Exists(this.DirectoryPath)) return;
            if (SearchState == SetupState) return;
            SearchState = SetupState;
            // A new directory is put at the front of the history. One already listed keeps its
            // place.
            if (!DirectoryPaths.Contains(this.DirectoryPath))
            {
                DirectoryPaths.Insert(0, this.DirectoryPath);
            }

            // Filled by AsSetUp on a thread-pool thread and read by the continuation. If the read
            // throws, loaded stays null.
            Qprojs loaded = null;
            _cancellation_token_src_ = new CancellationTokenSource();
            var tokenSource = this._cancellation_token_src_;
            var cancellationToken = this._cancellation_token_src_.Token;
            // The continuation runs whether the task finished, failed or was cancelled. It runs on
            // the synchronization context of the caller, so this must be called from the UI
            // thread.
            Task.Run(AsSetUp, cancellationToken).ContinueWith((t) =>
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    // A newer run that replaced the token source owns SearchState, so a stale
                    // cancelled run leaves it alone.
                    if (tokenSource == this._cancellation_token_src_) this.SearchState = IdleState;
                    return;
                }
                this._qprojs_ = loaded;
                // With no keyword, every loaded file is listed and the state returns to idle. If
                // loaded is null, the loop throws, the exception is swallowed, and finally still
                // resets to idle.
                if (string.IsNullOrWhiteSpace(this.Keyword))
                {
                    // キーワード未入力ならディスク読込のみ

                    Files.Clear();
                    try
                    {
                        foreach (var finded_file in loaded.Files)
                        {
                            Files.Add(new File(finded_file));
                        }
                        return;
                    }
                    catch { return; }
                    finally
                    {
                        this.SearchState = IdleState;
                    }
                }
                // With a keyword, the run goes straight on to the filter. The state is still setup
                // here, which SearchKeyword's guard allows.
                this.SearchKeyword();
            }, TaskScheduler.FromCurrentSynchronizationContext());

            void AsSetUp()
            {
                loaded = new Qprojs(this.DirectoryPath, this.AllDirectories, cancellationToken);
            }
        }

        /// <summary>
        /// Filters the cached Qprojs in the background and replaces Files on the UI thread.
        /// </summary>
        void SearchKeyword()
        {
            if (SearchState == SearchingState) return;
            List<QFileBase> founds = null;
            SearchState = SearchingState;

            _cancellation_token_src_ = new CancellationTokenSource();
            var tokenSource = this._cancellation_token_src_;
            var cancellationToken = this._cancellation_token_src_.Token;
            Task.Run(() =>
            {
                // The cache is read when the task runs, not when it is queued. If it has been
                // cleared by then, founds stays null; the continuation's loop then throws, the
                // exception is swallowed, and the state goes back to idle.
                var qprojs = this._qprojs_;
                if (qprojs == null) return;
                if (string.IsNullOrWhiteSpace(this.Keyword))
                {
                    // A blank keyword copies every cached file without calling Setup or
                    // Finds_keywords.
                    founds = new List<QFileBase>(qprojs.Files);
                    return;
                }
                qprojs.Setup(cancellationToken);
                founds = new List<QFileBase>(qprojs.Finds_keywords(this.Keyword, cancellationToken));
            }, cancellationToken).ContinueWith((t) =>
            {
                if (cancellationToken.IsCancellationRequested)
                {
                    if (tokenSource == this._cancellation_token_src_) this.SearchState = IdleState;
                    return;
                }
                try
                {
                    Files.Clear();
                    foreach (var found in founds)
                    {
                        // Stops filling the list if cancellation arrives while rows are being
                        // added. The finally block still returns the state to idle.
                        if (cancellationToken.IsCancellationRequested) break;
                        Files.Add(new File(found));
                    }
                    return;
                }
                catch { return; }
                finally
                {
                    this.SearchState = IdleState;
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Rows are written in the order of the default collection view, so the exported CSV
        /// follows the list as currently sorted or filtered. Encoding.UTF8 makes the StreamWriter
        /// write a byte order mark.
        /// </summary>
        void EXECUTE_ExportCSV()
        {
            string path = null;
            var sfd = new Microsoft.Win32.SaveFileDialog();
            sfd.AddExtension = true;
            sfd.DefaultExt = ".csv";
            sfd.Filter = string.Format("CSVファイル(*{0})|*{0}|すべてのファイル(*.*)|*.*", ".csv");
            if (sfd.ShowDialog() != true) return;
            path = sfd.FileName;
            var iCollectionView = CollectionViewSource.GetDefaultView(Files);
            if (iCollectionView is null) return;

            using (var sw1 = new StreamWriter(path, false, Encoding.UTF8))
            {
                sw1.WriteLine(string.Join(Attr.Const.QprojCsv.QizfnTxt.Separater, Attr.Const.QprojCsv.QizfnTxt.HeaderName, Attr.Const.QprojCsv.QizfnTxt.HeaderPath, Attr.Const.QprojCsv.QizfnTxt.HeaderUpdatedAt));

                foreach (var qf in iCollectionView.OfType<ViewModel.File>())
                {
                    sw1.WriteLine(string.Join(Attr.Const.QprojCsv.QizfnTxt.Separater, qf.Name, qf.Path, qf.UpdatedAt.ToString(Attr.Const.QprojCsv.QizfnTxt.DateAndTimeFormatTxt)));
                }
            }
            MessageBox.Show(System.Renrano_.Message(System.LM.Message.Mes_Export), UserActionMTxts.ApplicationTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);

        }
        /// <summary>
        /// Export is enabled only when there is at least one result.
        /// </summary>
        bool CANEXECUTE_ExportCSV()
        {
            return Files.Any();
        }

        /// <summary>
        /// An OpenFileDialog stands in for a folder picker. With name validation and the existence
        /// check turned off, the placeholder name can be accepted inside any folder, and the folder
        /// part of the returned path is kept. Setting DirectoryPath does not start a reload.
        /// </summary>
        void EXECUTE_OpenDirectory()
        {
            var ofd = new Microsoft.Win32.OpenFileDialog();
            ofd.ValidateNames = false;
            ofd.CheckFileExists = false;
            ofd.CheckPathExists = true;
            ofd.FileName = "フォルダーを検索";
            if (ofd.ShowDialog() != true) return;
            DirectoryPath = System.IO.Path.GetDirectoryName(ofd.FileName);
        }
        bool CANEXECUTE_OpenDirectory()
        {
            return true;
        }
        void execute_SearchCommand()
        {
            this.Search();
        }

        void EXECUTE_CancelSearch()
        {
            this._cancel_search();
        }
        /// <summary>
        /// Stays enabled after a run finishes normally, because the source is not cleared or
        /// cancelled at that point.
        /// </summary>
        bool CANEXECUTE_CancelSearch()
        {
            return _cancellation_token_src_ != null && !_cancellation_token_src_.IsCancellationRequested;
        }

        /// <summary>
        /// Does nothing when no source exists or when it is already cancelled.
        /// </summary>
        public void _cancel_search()
        {
            if (_cancellation_token_src_ == null) return;
            if (!_cancellation_token_src_.IsCancellationRequested)
            {
                _cancellation_token_src_.Cancel();
            }
        }

        /// <summary>
        /// The current directory, if it exists, is moved to the front of the history, and at most
        /// 10 entries are stored. For example, history [A, B, C] with current B gives [B, A, C]. A
        /// current directory that no longer exists is not added.
        /// </summary>
        public void SaveUI()
        {
            var _item1 = DirectoryPath;
            var rem = new List<string>(this.DirectoryPaths);

            if (_item1.IsEmpty())
            {
                ApplicationParameter.DirectoryPath = DirectoryPath;
            }
            else
            {
                if (Directory.Exists(_item1))
                {
                    rem.Remove(_item1);
                    rem.Insert(0, _item1);
                }
                ApplicationParameter.DirectoryPath = DirectoryPath;
            }

            ApplicationParameter.DirectoryPaths.Clear();
            foreach (var item in rem.Take(10))
            {
                ApplicationParameter.DirectoryPaths.Add(item);
            }

            ApplicationParameter.IsAllDirectory = this.AllDirectories;
        }
        /// <summary>
        /// Writes the fields directly instead of going through the setters. This raises no
        /// notifications and triggers no reload during construction; the first read comes from
        /// MainWindow calling Search.
        /// </summary>
        public void LoadUI()
        {
            m_directoryPaths.Clear();
            foreach (var path in ApplicationParameter.DirectoryPaths)
            {
                m_directoryPaths.Add(path);
            }

            m_directoryPath = ApplicationParameter.DirectoryPath;
            m_AllDirectories = ApplicationParameter.IsAllDirectory;
            this.SearchState = IdleState;
        }

    }
}
