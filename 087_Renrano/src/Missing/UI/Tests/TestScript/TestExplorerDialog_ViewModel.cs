using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Tests.TestScript
{
    /// <summary>
    /// The test-script explorer (in no file), written from TestMainDialog_ViewModel, which opens it on a folder: it lists
    /// the runnable script folders under that folder (relative paths) and runs them all into a new result folder
    /// (TestScriptResult.NewResult), one result subfolder per script, recording the folder the scripts came from.
    /// </summary>
    public class TestExplorerDialog_ViewModel : ObservableObject
    {
        public string RootPath { get; }

        public ObservableCollection<string> Scripts { get; } = new ObservableCollection<string>();

        public const string ResultPathPropertyName = "ResultPath";

        private string m_result_path;
        public string ResultPath {
            get { return m_result_path; }
            set { Set(ResultPathPropertyName, ref m_result_path, value); }
        }

        private RelayCommand m_run_command;
        public RelayCommand RunCommand {
            get {
                return m_run_command ?? (m_run_command = new RelayCommand(() => _run_command(), () => 0 < Scripts.Count));
            }
        }

        public TestExplorerDialog_ViewModel(string path)
        {
            RootPath = Path.GetFullPath(path);
            if (!Directory.Exists(RootPath)) return;
            var base_dir = RootPath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var dirs = new[] { RootPath }.Concat(Directory.GetDirectories(RootPath, "*", SearchOption.AllDirectories))
                .Where(TestScriptRunner.IsRunnableDirectory)
                .Select(dir => Renrano.Utility.IO.Path.PathAbsoluteRelative(base_dir, dir))
                .ToList();
            dirs.Sort();
            foreach (var dir in dirs) Scripts.Add(dir);
        }

        private void _run_command()
        {
            var result = TestScriptResult.NewResult();
            result.SetParameter(TestScriptResult.ParameterKey_TestScriptRootPath, RootPath);
            foreach (var script in Scripts) {
                new TestScriptRunner(Path.Combine(RootPath, script), result.CreateRelativePath(script)).Run();
            }
            ResultPath = result.BaseDir;
        }
    }
}
