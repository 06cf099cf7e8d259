/*
 * View model for the main test dialog, with two commands whose string parameter chooses where a
 * path comes from. The explorer command uses the fixed relative folder for "script", asks for a
 * folder otherwise, and then shows a TestExplorerDialog. The result command either picks the
 * last-sorted result under the default root and looks for an expected-result directory under
 * StdResults, or takes the folder of a file the user picks, and then shows a TestResultDialog.
 * Both windows open modelessly.
 */
using System;
using System.Linq;
using System.Reactive.Linq;

using Renrano.Utility.Wpf;
using System.IO;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Tests.TestScript
{
    public class TestMainDialog_ViewModel : ObservableObject
    {
        /// <summary>
        /// The command is created on the first read of the property and cached here, so every
        /// binding gets the same instance; the lambda passes the command parameter through
        /// unchanged.
        /// </summary>
        private RelayCommand<string> _open_explorer_cmd;
        public RelayCommand<string> OpenExplorerCommand
        {
            get
            {
                return this._open_explorer_cmd ??
                (
                    this._open_explorer_cmd = new RelayCommand<string>(
                    (string op) =>
                    {
                        _open_explorer_command(op);
                    }
                    )
                );
            }
        }

        private RelayCommand<string> _open_result_cmd;
        public RelayCommand<string> OpenResultCommand
        {
            get
            {
                return this._open_result_cmd ??
                (
                    this._open_result_cmd = new RelayCommand<string>(
                    (string op) =>
                    {
                        _open_result_command(op);
                    }
                    )
                );
            }
        }

        /// <summary>
        /// Any parameter other than "script" opens the folder browser. Cancelling leaves path null,
        /// and the empty check below then returns without opening a window.
        /// </summary>
        private static void _open_explorer_command(string op)
        {
            var path = null as string;
            if (op == "script")
            {
                path = @"TestScript/";
            }
            else
            {
                using (var dialog = FileDialog.CreateFolderBrowserDialog())
                {
                    if(dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        path = dialog.FileName;
                    }
                }
            }

            if (string.IsNullOrEmpty(path)) return;

            var win = new TestExplorerDialog { DataContext = new TestExplorerDialog_ViewModel(path) };
            win.Show();
        }

        /// <summary>
        /// result_dir is the actual result that is shown. result_dir_new, when one is found,
        /// becomes the view model's ExpectedPath for comparison. Only the "default" branch looks
        /// for it.
        /// </summary>
        private static void _open_result_command(string op)
        {
            string result_dir = null;
            string result_dir_new = null;

            // デフォルトのディレクトリがある
            if (op == "default")
            {
                // GetDirectories throws if the default root does not exist, and nothing here
                // catches it. After sorting, the last name is used: of run_01 and run_02, run_02
                // is opened.
                var dirs = System.IO.Directory.GetDirectories(TestScriptResult.GetDefaultRootDir()).ToList();
                if (dirs.Count == 0)
                {
                    MessageDialog.Show("リザルトが見つかりません。");
                    return;
                }
                dirs.Sort();
                result_dir = dirs.Last();

                // リザルトディレクトリが、StdResults
                // もしくはリザルトディレクトリの1つ上だ
                var results_dir = @"StdResults";
                // StdResults is relative, so it resolves against the current directory. Either
                // StdResults is itself a result root, or the first of its subdirectories in
                // reverse name order that is one is used. If neither holds, result_dir_new stays
                // null and ExpectedPath is left untouched.
                if (TestScriptResult.IsResultRootDirectory(results_dir))
                {
                    result_dir_new = results_dir;
                }
                else if (System.IO.Directory.Exists(results_dir))
                {
                    var parent_dirs = System.IO.Directory.GetDirectories(results_dir).ToList();
                    if (0 < parent_dirs.Count)
                    {
                        parent_dirs.Sort();
                        parent_dirs.Reverse();
                        // 最初に見つかったリザルトを使う。新しいやつが上
                        foreach (var parent_dir in parent_dirs)
                        {
                            if (TestScriptResult.IsResultRootDirectory(parent_dir))
                            {
                                result_dir_new = parent_dir;
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                using (var dlg = FileDialog.CreateOpenTestScriptFileDialog())
                {
                    dlg.InitialDirectory = @"StdResults";
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only the folder that contains the picked file is kept. Cancelling leaves
                        // result_dir null, and the method returns below.
                        result_dir = Path.GetDirectoryName(dlg.FileName);
                    }
                }
            }

            if (string.IsNullOrEmpty(result_dir)) return;

            var win = new TestResultDialog();
            var vm = new TestResultDialog_ViewModel(result_dir);
            if (!string.IsNullOrEmpty(result_dir_new))
                vm.ExpectedPath = result_dir_new;
            win.DataContext = vm;
            win.Show();
        }
    }
}
