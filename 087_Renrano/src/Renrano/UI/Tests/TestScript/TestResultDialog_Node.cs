/*
 * Tree nodes for the test-result dialog. Each node holds an actual result path, an optional
 * expected path and bindable display values such as name, tooltip, colors and expansion. Create
 * builds the tree from a directory by recursion and keeps only the branches that lead to result
 * directories. _check runs a TestScriptDiffer over a node's two paths, colors the node and appends
 * one "error"-type child for each reported item. ReTestCommand clears those children, runs the
 * check again and then re-tests every child. Other commands open the directories, start a diff,
 * run an Action kept in Tag, or switch the default parts IO from a failure list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Wpf;
using System.Collections.ObjectModel;
using Renrano.Utility;
using Renrano.Utility.Interface;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;
using System.IO;

namespace Renrano.UI.Tests.TestScript
{
    public partial class TestResultDialog_Node : ObservableObject
    {
        /// <summary>
        /// This is the root view model shared by every node of one tree. QuickCheckBox_GroupName
        /// reads through it, so it must be set, as Create and _check do.
        /// </summary>
        private TestResultDialog_ViewModel _root;
        public const string ChildsPropertyName = "Childs";
		private ObservableCollection<TestResultDialog_Node> _childs = new ObservableCollection<TestResultDialog_Node>();
        public ObservableCollection<TestResultDialog_Node> Childs
        {
            get
            {
                return this._childs;
            }
            set
            {
                base.Set<ObservableCollection<TestResultDialog_Node>>("Childs", ref this._childs, value);
            }
        }
        /// <summary>
        /// Type drives the commands. Create sets "result" and "dir", and _check sets "error".
        /// "notice" blocks ReTestCommand and _check, and only "changeqdb" enables ChangeQDBCommand.
        /// </summary>
        public const string TypePropertyName = "Type";
		private string _type;
        public string Type
        {
            get
            {
                return this._type;
            }
            set
            {
                base.Set<string>("Type", ref this._type, value);
            }
        }
        public const string ExpectedPathPropertyName = "ExpectedPath";
		private string _expected_path;
        public string ExpectedPath
        {
            get
            {
                return this._expected_path;
            }
            set
            {
                base.Set<string>("ExpectedPath", ref this._expected_path, value);
            }
        }
        public const string ActualPathPropertyName = "Path";
		private string _actual_path;
        public string ActualPath
        {
            get
            {
                return this._actual_path;
            }
            set
            {
                base.Set<string>("Path", ref this._actual_path, value);
            }
        }
        public const string NamePropertyName = "Name";
		private string _name;
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                base.Set<string>("Name", ref this._name, value);
            }
        }
        public const string ToolTipPropertyName = "ToolTip";
        private string _tooltip;
        public string ToolTip
        {
            get
            {
                return this._tooltip;
            }
            set
            {
                base.Set<string>("ToolTip", ref this._tooltip, value);
            }
        }
        public const string IsExpandedPropertyName = "IsExpanded";
		private bool _expanded = true;
        public bool IsExpanded
        {
            get
            {
                return this._expanded;
            }
            set
            {
                base.Set<bool>("IsExpanded", ref this._expanded, value);
            }
        }

        public string QuickCheckBox_GroupName => _root.QuickCheckBox_GroupName;

        public const string ForegroundColorPropertyName = "ForegroundColor";
		private string _fg_color = "White";
        public string ForegroundColor
        {
            get
            {
                return this._fg_color;
            }
            set
            {
                base.Set<string>("ForegroundColor", ref this._fg_color, value);
            }
        }
        public const string SignalColorPropertyName = "SignalColor";
		/// <summary>
		/// The default matches the no-issue color that _check assigns, so an unchecked node looks
		/// like a clean one.
		/// </summary>
		private string _sig_color = "AntiqueWhite";
        public string SignalColor
        {
            get
            {
                return this._sig_color;
            }
            set
            {
                base.Set<string>("SignalColor", ref this._sig_color, value);
            }
        }
        private RelayCommand _open_expected_dir_cmd;
        /// <summary>
        /// Enabled only when ExpectedPath names an existing directory; executing hands that path to
        /// Process.Start.
        /// </summary>
        public RelayCommand OpenExpectedDirectoryCommand
        {
            get
            {
                return this._open_expected_dir_cmd ??
                (
                    this._open_expected_dir_cmd = new RelayCommand(
                    () =>
                    {
                        Renrano.Utility.IO.Process.Start(ExpectedPath, null);
                    }, 
                    () => 
                    {
                        return !ExpectedPath.IsEmpty() && System.IO.Directory.Exists(ExpectedPath);
                    }
                    )
                );
            }
        }
        private RelayCommand _open_actual_dir_cmd;
        public RelayCommand OpenActualDirectoryCommand
        {
            get
            {
                return this._open_actual_dir_cmd ??
                (
                    this._open_actual_dir_cmd = new RelayCommand(
                    () =>
                    {
                        Renrano.Utility.IO.Process.Start(ActualPath, null);
                    }, 
                    () => 
                    {
                        return !ActualPath.IsEmpty() && System.IO.Directory.Exists(ActualPath);
                    }
                    )
                );
            }
        }
        private RelayCommand _open_winmerge_cmd;
        /// <summary>
        /// Enabled as soon as both paths are non-empty, without checking that they exist.
        /// </summary>
        public RelayCommand OpenWinMergeCommand
        {
            get
            {
                return this._open_winmerge_cmd ??
                (
                    this._open_winmerge_cmd = new RelayCommand(
                    () =>
                    {
                        _open_winmerge_command();
                    }, 
                    () => 
                    {
                        return !ExpectedPath.IsEmpty() && !ActualPath.IsEmpty();
                    }
                    )
                );
            }
        }
        private void _open_winmerge_command()
        {
            // PDF pairs go to Pdf2Pdf and everything else goes to Dir2Dir, with the actual path
            // first and the expected path second. The extension test is case-sensitive, so a
            // ".PDF" path takes the directory diff.
            if( Path.GetExtension(ActualPath) == ".pdf" )
            {
                Renrano.Utility.Debug.Diff.Pdf2Pdf(ActualPath, ExpectedPath);
            }
            else
            {
                Renrano.Utility.Debug.Diff.Dir2Dir(ActualPath, ExpectedPath);
            }
        }
        private RelayCommand _open_diff_showing_cmd;
        /// <summary>
        /// Runs the Action that _check stores in Tag from a diff item. It is enabled only while Tag
        /// holds an Action, so any other Tag value leaves it disabled.
        /// </summary>
        public RelayCommand OpenDiffShowingCommand
        {
            get
            {
                return this._open_diff_showing_cmd ??
                (
                    this._open_diff_showing_cmd = new RelayCommand(
                    () =>
                    {
                        ((Action)Tag)();
                    }, 
                    () => 
                    {
                        return Tag is Action;
                    }
                    )
                );
            }
        }
        private RelayCommand _re_test_cmd;
        public RelayCommand ReTestCommand
        {
            get
            {
                return this._re_test_cmd ??
                (
                    this._re_test_cmd = new RelayCommand(
                    () =>
                    {
                        // Comparison entries from an earlier run are removed before _check appends
                        // the new ones to Childs.
                        foreach (var old in Childs.Where(x => x.Type == "error").ToList())
                        {
                            Childs.Remove(old);
                        }
                        // _check rebuilds this node's color and comparison children from the
                        // current paths. The loop then re-tests each child, including the ones
                        // just added.
                        _check();

                        foreach(var c in Childs )
                        {
                            c.ReTestCommand.Execute(null);
                        }
                    }, 
                    () => 
                    {
                        // Nodes of type "notice" and nodes missing either path cannot be
                        // re-tested.
                        return (!ExpectedPath.IsEmpty() && !ActualPath.IsEmpty() && this.Type != "notice");
                    }
                    )
                );
            }
        }

        private RelayCommand _change_qdb_cmd;
        public RelayCommand ChangeQDBCommand
        {
            get
            {
                return this._change_qdb_cmd ??
                (
                    this._change_qdb_cmd = new RelayCommand(
                    () =>
                    {
                        _change_qdb_command();
                    }, 
                    () =>
                    {
                        return this.Type == "changeqdb";
                    }
                    )
                );
            }
        }

        /// <summary>
        /// Reads the failure list stored under the actual result and acts only on the first line
        /// holding either marker, because of the break. For example, the line "x[写出]D:\p\a.dat"
        /// gives parts_path "D:\p\a.dat". Any exception, including one from a missing file, is
        /// shown in a message box instead of propagating.
        /// </summary>
        void _change_qdb_command()
        {
            try
            {
                var failue_files = Path.Combine(ActualPath, @"ActualResult\action\process_error_files.txt");
                if (!File.Exists(failue_files)) return;
                foreach (var l in File.ReadAllLines(failue_files))
                {
                    if(l.Contains("[写出]"))
                    {
                        var index = l.IndexOf("[写出]");
                        var parts_path = l.Substring(index + "[写出]".Length);

                        // Opening the stream throws for a missing or unreadable file, and the
                        // catch reports it. If neither Supported check passes, the default IO is
                        // left unchanged, yet the message below still appears.
                        using (var fs = new FileStream(parts_path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        {
                            if (Renrano.Data.IO.PartsExportIO.Supported(parts_path))
                            {
                                Renrano.Data.IO.Parts.CreateSection_ChangeDefaultIO(new Renrano.Data.IO.PartsExportIO(parts_path));
                            }
                            else if (Renrano.Data.IO.PartsExportCompressIO.Supported(parts_path))
                            {
                                Renrano.Data.IO.Parts.CreateSection_ChangeDefaultIO(Renrano.Data.IO.PartsExportCompressIO.CreateAndExtractFast(parts_path));
                            }
                            fs.Close();
                        }
                        MessageDialog.Show($"{parts_path} を参照するように変更してF5でテストを再実行して下さい。");
                        break;
                    }
                    else if(l.Contains("[回転]"))
                    {
                        var index = l.IndexOf("[回転]");
                        var parts_path = l.Substring(index + "[回転]".Length);
                        // A null result from CreatePartsIO is turned into an exception, so the
                        // catch reports it instead of the default IO being changed.
                        var parts_io = Renrano.Data.IO.Parts.CreatePartsIO(parts_path, false, false);
                        if( parts_io == null )
                        {
                            throw new Exception($"{parts_path} （回転）は参照できるファイルではありません。char");
                        }
                        Renrano.Data.IO.Parts.CreateSection_ChangeDefaultIO(parts_io);
                        MessageDialog.Show($"{parts_path} を参照するように変更してF5でテストを再実行して下さい。");
                        break;
                    }
                }
            }
            catch (Exception x)
            {
                MessageDialog.Show(x.ToString());
            }
        }


        public object Tag
        {
            get
            {
                return this._tag;
            }
            set
            {
                base.Set<object>("Tag", ref this._tag, value);
            }
        }
        public const string TagPropertyName = "Tag";
        private object _tag;
        /// <summary>
        /// Returns a leaf "result" node for a result directory. Otherwise it returns a "dir" node
        /// whose children are the non-null results of recursing into each subdirectory, or null if
        /// none remain. For example, a folder that holds only empty subfolders yields null and is
        /// dropped from its parent. depth is only passed along.
        /// </summary>
        public static TestResultDialog_Node Create(TestResultDialog_ViewModel root, string path, int depth = 1)
        {
            if (TestScriptResult.IsResultNodeDirectory(path))
            {
                var node = new TestResultDialog_Node
                {
                    _root = root,
                    Type = "result",
                    ForegroundColor = "LightGray",
                    ActualPath = path,
                    Name = Path.GetFileName(path)
                };
                return node;
            }

            var dir_node = new TestResultDialog_Node
            {
                _root = root,
                Type = "dir",
                ForegroundColor = "White",
                ActualPath = path,
                Name = Path.GetFileName(path)

            };

            // Children keep the order in which GetDirectories returns them; no sort is applied
            // here.
            var dirs = Directory.GetDirectories(path);
            var names = dirs.ToList();

            foreach (var dir in dirs)
            {
                var node = Create(root, dir, depth + 1);
                if (node != null) dir_node.Childs.Add(node);
            }

            if (0 < dir_node.Childs.Count)
            {
                return dir_node;
            }
            return null;
        }

        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Walks the tree in pre-order and returns (parent, child) pairs; with include_mine the
        /// first pair is (null, this). For example, A with child B that holds C yields (A,B) and
        /// then (B,C). Nested calls use the default false, so no further null-parent pairs appear.
        /// </summary>
        public IEnumerable<Utility.Pair<TestResultDialog_Node, TestResultDialog_Node>> GetChilds
            (bool include_mine = false)
        {
            if (include_mine)
                yield return Pair.New(null as TestResultDialog_Node, this);


            foreach (var c in this.Childs)
            {
                yield return Pair.New(this, c);
                foreach (var m in c.GetChilds())
                    yield return m;
            }
        }

        /// <summary>
        /// Builds a TestScriptDiffer for the two paths. Any error makes the node red; otherwise any
        /// warning makes it yellow; otherwise it goes back to AntiqueWhite.
        /// </summary>
        private void _check()
        {
            if (this.Type == "notice")
            {
                return;
            }

            // 比較情報を作る
            var diffs = new TestScriptDiffer(this.ExpectedPath, this.ActualPath);

            // 自分の比較結果表示枠をつける
            if (diffs.Errors().Any())
            {
                this.SignalColor = "Red";
            }
            else
            {
                if (diffs.Warnings().Any())
                    this.SignalColor = "Yellow";
                else
                    this.SignalColor = "AntiqueWhite";
            }

            // 比較結果表示
            foreach (var i in diffs.Showings())
            {
                // Each shown item becomes an "error"-type child whatever its severity. Type1
                // serves as both the tooltip and the relative path, Type2 as the name, and Type3
                // as the Tag that OpenDiffShowingCommand runs.
                var node = new TestResultDialog_Node
                {
                    _root = this._root,
                    Type = "error",
                    ToolTip = i.Type1,
                    Name = i.Type2,
                    Tag = i.Type3
                };

                // Items whose Type1 contains the folder marker get no paths, which leaves
                // ExpectedPath and ActualPath unset on that child.
                if (!(i.Type1 ?? "").Contains("##FOLDER##"))
                {
                    node.ExpectedPath = System.IO.Path.Combine(this.ExpectedPath, i.Type1);
                    node.ActualPath = System.IO.Path.Combine(this.ActualPath, i.Type1);
                }

                // Severity sets the two colors; any DiffType other than the three handled values
                // throws InvalidProgramException.
                switch (i.Type4)
                {
                    case TestScriptDiffer.DiffType.error:
                        node.SignalColor = "Red";
                        node.ForegroundColor = "DarkRed";
                        break;

                    case TestScriptDiffer.DiffType.warning:
                        node.SignalColor = "Yellow";
                        node.ForegroundColor = "DarkGoldenrod";
                        break;

                    case TestScriptDiffer.DiffType.ok:
                        node.SignalColor = "AntiqueWhite";
                        node.ForegroundColor = "DarkGoldenrod";
                        break;

                    default:
                        throw new InvalidProgramException();
                }

                Childs.Add(node);
            }
        }
    }
}
