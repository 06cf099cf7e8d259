/*
 * View model for a dialog that compares one test result directory with an expected one. The
 * constructor checks that the given path is a result root, reads the script root parameter from it
 * and builds a node tree whose top-level children become Nodes. The expected folder is picked
 * through ExpectedPathCommand. Setting ExpectedPath makes the RaisePropertyChanged override reset
 * every node, point each node at the matching path under the expected folder and rerun every
 * group. ActualPath is the shared base from which each node's relative position is worked out.
 */
using Renrano.Interface;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Windows;

namespace Renrano.UI.Tests.TestScript
{
    public class TestResultDialog_ViewModel : ObservableObject
    {
        #region Property : QuickCheckBox_GroupName
        /// <summary>
        /// Set once in the constructor to "Group" plus a new GUID, so each dialog instance gets its
        /// own group name.
        /// </summary>
        private string m_quick_check_box_group_name;
        public string QuickCheckBox_GroupName {
            get { return m_quick_check_box_group_name; }
            private set { m_quick_check_box_group_name = value; }
        }
        #endregion

        #region Property : Nodes

        public const string NodesPropertyName = "Nodes";

        private ObservableCollection<TestResultDialog_Node> m_nodes = new ObservableCollection<TestResultDialog_Node>();
        public ObservableCollection<TestResultDialog_Node> Nodes {
            get { return m_nodes; }
            set { Set(NodesPropertyName, ref m_nodes, value); }
        }
        #endregion
        #region Property : TestScriptRootPath

        public const string TestScriptRootPathPropertyName = "TestScriptRootPath";

        private string m_test_script_root_path = null;
        public string TestScriptRootPath {
            get { return m_test_script_root_path; }
            set {
                Set(TestScriptRootPathPropertyName, ref m_test_script_root_path, value);
            }
        }
        #endregion
        #region Property : ExpectedPath

        public const string ExpectedPathPropertyName = "ExpectedPath";

        private string m_expected_path = null;
        public string ExpectedPath {
            get { return m_expected_path; }
            set {
                Set(ExpectedPathPropertyName, ref m_expected_path, value);
            }
        }
        #endregion
        #region Property : ActualPath

        public const string ActualPathPropertyName = "Path";

        private string m_actual_path;
        public string ActualPath {
            get { return m_actual_path; }
            set {
                Set(ActualPathPropertyName, ref m_actual_path, value);
            }
        }
        #endregion

        #region Property : ColumnWidth

        public const string ColumnWidthPropertyName = "ColumnWidth";

        /// <summary>
        /// Starts as double.NaN, meaning no explicit width until something assigns one.
        /// </summary>
        private double m_column_width = double.NaN;
        public double ColumnWidth {
            get { return m_column_width; }
            set { Set(ColumnWidthPropertyName, ref m_column_width, value); }
        }
        #endregion

        #region Command : ExpectedPathCommand
        /// <summary>
        /// Created on the first get and reused after that.
        /// </summary>
        private RelayCommand m_expected_path_command;
        public RelayCommand ExpectedPathCommand {
            get {
                return m_expected_path_command ?? (m_expected_path_command = new RelayCommand(() => _expected_path_command()));
            }
        }
        #endregion

        /// <summary>
        /// The path must be a result root directory, or an Exception with "Invalid format" is
        /// thrown. ActualPath is assigned before that check.
        /// </summary>
        public TestResultDialog_ViewModel(
            string path)
        {
            QuickCheckBox_GroupName = "Group" + Guid.NewGuid().ToString();

            Nodes = new ObservableCollection<TestResultDialog_Node>();
            ActualPath = path;

            if (TestScriptResult.IsResultRootDirectory(path) is false) {
                throw new Exception(@"Invalid format");
            }
            TestScriptResult result = new TestScriptResult(path);
            TestScriptRootPath = result.GetParameter(TestScriptResult.ParameterKey_TestScriptRootPath);

            // Only the children of the returned node become top-level Nodes. A null result leaves
            // Nodes empty.
            var iter = TestResultDialog_Node.Create(this, path, 1);
            if (iter is null) return;

            foreach (var node in iter.Childs) {
                Nodes.Add(node);
            }
        }

        /// <summary>
        /// Only ExpectedPath changes are handled here. The base call runs first, so listeners see
        /// the new value before the tree is reset and rerun.
        /// </summary>
        protected override void RaisePropertyChanged(string propertyName)
        {
            base.RaisePropertyChanged(propertyName);
            switch (propertyName) {
                case ExpectedPathPropertyName:
                    // Every descendant loses its signal color and expected path. CHILD_STATE_VALUE
                    // nodes also lose their children and collapse. This reset runs even when the
                    // new ExpectedPath turns out not to be a result root.
                    foreach (var n in Nodes) {
                        foreach (var child in n.GetChilds(true).Type2s<TestResultDialog_Node, TestResultDialog_Node>()) {
                            child.SignalColor = "Transparent";
                            child.ExpectedPath = null;
                            if (child.Type != TestResultDialog_Node.CHILD_STATE_VALUE) continue;
                            child.Childs.Clear();
                            child.IsExpanded = false;
                        }
                    }
                    if (TestScriptResult.IsResultRootDirectory(ExpectedPath) is false) break;

                    DateTime then = DateTime.Now;
                    foreach (var tgroup in Nodes) {
                        foreach (var node in tgroup.GetChilds(true).Type2s<TestResultDialog_Node, TestResultDialog_Node>()) {
                            // d is the node's path relative to ActualPath. For a node whose
                            // ActualPath equals the dialog's, d stays empty and Combine returns
                            // ExpectedPath unchanged.
                            string d = string.Empty;
                            if (ActualPath != node.ActualPath) {
                                d = Renrano.Utility.IO.Path.PathAbsoluteRelative(ActualPath, node.ActualPath);
                            }
                            node.ExpectedPath = System.IO.Path.Combine(ExpectedPath, d);
                        }
                        // Each group is retested only after all of its descendants have their
                        // ExpectedPath set.
                        tgroup.ReTestCommand.Execute(null);
                    }
                    // Only the Hours, Minutes and Seconds components are printed. For example, 75
                    // seconds shows as 00:01:15.
                    TimeSpan ts = (DateTime.Now - then);
                    var msg = "テストが完了しました。\n" + $"処理時間：{string.Format(@"{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds)}";
                    UIDialog.MessageDialog_Show(msg, MessageDialog_CaptionType.Information);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Opens a test-script file dialog that starts in C:\ when no expected path is set, or else
        /// in the parent of the current ExpectedPath. The chosen file's folder must be a result
        /// root, or a message is shown and nothing changes. Assigning ExpectedPath is what starts
        /// the rerun.
        /// </summary>
        private void _expected_path_command()
        {
            using (var dialog = FileDialog.CreateOpenTestScriptFileDialog()) {
                if (ExpectedPath.IsEmpty()) {
                    dialog.InitialDirectory = @"C:\";
                }
                else {
                    dialog.InitialDirectory = System.IO.Path.GetDirectoryName(ExpectedPath);
                }

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    string dir = System.IO.Path.GetDirectoryName(dialog.FileName);
                    if (TestScriptResult.IsResultRootDirectory(dir) is false) {
                        MessageDialog.Show("テスト結果フォルダを選択してください。");
                        return;
                    }
                    ExpectedPath = dir;
                }
            }
        }
    }
}
