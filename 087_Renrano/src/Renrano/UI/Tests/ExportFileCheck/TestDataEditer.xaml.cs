/*
 * Builds and checks a reference set of export outputs for board projects. Adding a project reads
 * it and exports its netlists, BOM lists, rule-check CSVs, drill, part coordinate, Gerber and ODB
 * files into a folder under BasePath, then records the source path in info.txt. The tree is
 * rebuilt from that folder by walking its directories, so after each Refresh it shows what is on
 * disk. Running the test reopens each listed project from the first line of its info.txt, exports
 * it again into a fresh temp folder with the same layout, and compares each reference file's text
 * with its new copy, showing mismatches in DiffDialog. Export and CreateNodes use the same
 * file-name constants, which keeps the written and listed layouts aligned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using static Renrano.Data.IO.Parts;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Manager;
using Renrano.UI.Tests.ExportFileCheck.vm;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Data.Interface.RuleCheck;
using RenranoModule = Renrano.Interface.RenranoModule;
using Directory = System.IO.Directory;
using Path = System.IO.Path;

namespace Renrano.UI.Tests.ExportFileCheck {
    /// <summary>
    /// TestDataEditer.xaml の相互作用ロジック
    /// </summary>
    public partial class TestDataEditer : System.Windows.Window {
        /// <summary>
        /// すぐに開けるように。データは取得性
        /// </summary>
        private ObservableCollection<ParentNode> nodes = new ObservableCollection<ParentNode>();
        /// <summary>
        /// Shared by every instance and overwritten by each constructor; Export exports rule-check
        /// CSVs through its result window, and each reopened project is given it as its
        /// ParentWindow.
        /// </summary>
        public static IRenranoWindow ParentWindow;

        /// <summary>
        /// 御使用時はここをちゃんと設定してください。
        /// </summary>
        private const string BasePath = @"\\203.0.113.10\10_Renrano\931_テストデータ\_renrano_autoCheckDatas\";
        /// <summary>
        /// Names of the Gerber and ODB subfolders inside each board folder, and of the per-project
        /// info file that SaveInfo writes and ReadInfo reads.
        /// </summary>
        private const string GerberDir = @"Gerber";
        private const string OdbDir = @"ODB";
        private const string InfoName = @"info.txt";

        /// <summary>
        /// Schematic outputs, which Export writes at the top of a project folder and CreateNodes
        /// looks up there.
        /// </summary>
        private const string SchNetlist = @"sch_netlist.txt";
        private const string SchBomlist = @"sch_bomlist.txt";
        private const string SchSoldafen = @"sch_soldafen.txt";
        private const string SchDrc = @"sch_drc.txt";

        /// <summary>
        /// Board outputs, which Export writes into each board's subfolder and CreateNodes looks up
        /// there.
        /// </summary>
        private const string PCBNetlist = @"pcb_netlist.txt";
        private const string PCBBomlist = @"pcb_bomlist.txt";
        private const string PCBDrc = @"pcb_drc.txt";
        private const string PCBMrc = @"pcb_mrc.txt";
        private const string PCBDril = @"pcb_dril.txt";
        private const string PCBPartCoordinate = @"pcb_partCoordinate.txt";

        /// <summary>
        /// Stores the window in the static ParentWindow before anything else so that later exports
        /// can reach it, then binds the tree to nodes and fills it from disk.
        /// </summary>
        public TestDataEditer(IRenranoWindow window) {
            this.InitializeComponent();
            ParentWindow = window;
            this.InitializeEvent();
            this.DataContext = this;

            this.ctlTree.ItemsSource = this.nodes;
            this.Refresh();
        }

        /// <summary>
        /// Clears and refills the bound collection in place rather than replacing it, so the tree
        /// keeps the same ItemsSource; each call rescans BasePath.
        /// </summary>
        private void Refresh() {
            this.nodes.Clear();
            foreach(var n in this.CreateNodes()) {
                this.nodes.Add(n);
            }
        }

        /// <summary>
        /// イベント登録
        /// </summary>
        private void InitializeEvent() {
            this.ctlAdd.Click += ctlAdd_Click;
            this.ctlTest.Click += ctlTest_Click;
            this.ctlOpenDir.Click += ctlOpenDir_Click;
        }

        private void ctlOpenDir_Click(object sender, RoutedEventArgs e)
            => System.Diagnostics.Process.Start("EXPLORer.exe",BasePath);

        /// <summary>
        /// Lets the user pick one or more board documents. Each pick that opens as a project is
        /// stored as new reference data through ReadProject, one project at a time, and unreadable
        /// picks are skipped. The tree is refreshed once afterwards, even if the dialog was
        /// cancelled.
        /// </summary>
        private void ctlAdd_Click(object sender, RoutedEventArgs e) {
            using(var openparts = RenranoModule.UIDialog.CreateOpenPartsDialog(Data.IO.Parts.Header.SubTypes.Board, FileAccess.ReadWrite)) {
                openparts.SelectionMode = SelectionMode.Extended;
                if(openparts.ShowDialog() ?? false) {
                    foreach(var header in openparts.ObjectHeaders.Tap()) {
                        var project = ProjectManager.ReadProjectManager(header.Path, false,false);
                        if(project == null)
                            continue;
                        this.ReadProject(project, header.Path);
                    }
                }
            }

            this.Refresh();
        }

        private void ctlTest_Click(object sender, RoutedEventArgs e) {
            // Registers FailedToECODialog and IMessageListDialog as windows to skip for the whole
            // run; both sections last until their using blocks dispose them, after Test returns or
            // throws.
            using(Renrano.Utility.Debug.Setting.Test_CreateSection_AddSkipWindow(typeof(FailedToECODialog).FullName, null))
                using(Renrano.Utility.Debug.Setting.Test_CreateSection_AddSkipWindow(typeof(IMessageListDialog).FullName,null)) {
                    this.Test();
                    return;
                }

        }
        private void Test() {
            string outDir = System.IO.Path.GetTempPath();

            // The output folder is the temp path plus this fixed name plus the smallest number
            // from 1 whose folder does not yet exist. For example, if ...yyyyMMdd_HHmmss1 is
            // already present, the folder becomes ...yyyyMMdd_HHmmss2. The outer loop breaks after
            // one pass.
            var baseFileName = "yyyyMMdd_HHmmss";
            while(true) {
                outDir = outDir + baseFileName;
                int n = 1;
                while(Directory.Exists(outDir + n.ToString())) {
                    n++;
                }
                outDir += n.ToString();
                break;
            }
            Directory.CreateDirectory(outDir);

            // Each error is (label, reference path, new path); rows with empty paths only report a
            // missing project or file, and DiffDialog ignores double-clicks on them.
            var errors = new List<Pair<string, string, string>>();

            foreach(var node in this.nodes) {
                var dir = node.Path + "\\";

                // The first line of info.txt is the source project path saved by SaveInfo;
                // ReadInfo throws if the file is missing, and First throws if the file is empty.
                var infos = this.ReadInfo(node.Path);
                var project = ProjectManager.ReadProjectManager(infos.First(), false, false);
                if(project == null) {
                    errors.Add(new Pair<string, string, string>(node.Name + " is not Found.", string.Empty, string.Empty));
                    continue;
                }
                // Assigned before exporting, in the same order that ReadProject uses.
                project.ParentWindow = ParentWindow;

                Directory.CreateDirectory(outDir+"\\"+ node.Name);
                // Exports into outDir\<node name>\ with the same layout as the reference folder,
                // so CheckDiff can map each reference file to its new copy by relative path.
                this.Export(project, outDir + "\\" + node.Name + "\\");

                // The project node is passed both as the root and as the current node; the root's
                // name selects the temp subfolder while the recursion walks down.
                this.CheckDiff(node, node, dir, outDir, errors);
            }


            // DiffDialog opens modeless, so the editor stays usable while the mismatches are
            // inspected.
            if(errors.Count != 0) {
                var dig = new DiffDialog(errors);
                dig.Show();
            } else {
                RenranoModule.UIDialog.MessageDialog_Show("Finished", Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
            }
        }

        /// <summary>
        /// Walks the tree below node depth-first and compares each file node's text with the file
        /// at the same relative path under temp_path\godNode.Name. For example, with path
        /// Base\Proj\ and reference file Base\Proj\BoardA\pcb_drc.txt, the relative part is
        /// BoardA\pcb_drc.txt and the new copy is temp_path\Proj\BoardA\pcb_drc.txt. Only files
        /// present in the reference tree are checked, so extra new outputs are not reported.
        /// </summary>
        private void CheckDiff(ParentNode godNode, ParentNode node, string path, string temp_path, List<Pair<string ,string, string>> errors) {
            foreach(var n in node.Nodes) {
                // Board and folder nodes have no Path and are only descended into; file nodes
                // carry full paths.
                if(!string.IsNullOrEmpty(n.Path)) {
                    var exportPath = n.Path.Replace(path, "");
                    var tempPath = temp_path +"\\"+godNode.Name+"\\"+ exportPath;
                    var text = File.ReadAllText(n.Path);

                    if(File.Exists(tempPath)) {
                        var tText = File.ReadAllText(tempPath);
                        // The whole text is compared with ordinal string equality, so any
                        // difference in line endings or whitespace counts as a mismatch.
                        if(text!=tText) {
                            errors.Add(new Pair<string,string, string>(node.Name+"\\"+n.Name, n.Path, tempPath));
                        }
                    } else {
                        // A missing new file is reported with empty paths, so it cannot be opened
                        // in the diff.
                        errors.Add(new Pair<string, string, string>(node.Name + "\\" + n.Name +" is not exists.", string.Empty, string.Empty));
                    }
                }

                if(n is ParentNode p) {
                    this.CheckDiff(godNode, p, path, temp_path, errors);
                }
            }
        }

        /// <summary>
        /// Overwrites info.txt in Shift_JIS with four lines: the source document path, the machine
        /// name, the entry assembly version and the registration time. Test reads back only the
        /// first line; a project node double-click shows all four.
        /// </summary>
        private void SaveInfo(string path, string dataPath) {
            var sw = new StreamWriter(path + "\\" + InfoName, false, Encoding.GetEncoding("Shift_JIS"));
            var infoStrings = new List<string>();
            infoStrings.Add(dataPath);
            infoStrings.Add(Environment.MachineName);

            var v = Assembly.GetEntryAssembly().GetName().Version;
            var version = string.Format("Version : {0}.{1}.{2}.{3}", v.Major, v.Minor, v.Build, v.Revision);
            infoStrings.Add(version);

            infoStrings.Add("Regist : " + DateTime.Now.ToString());

            foreach(var info in infoStrings) {
                sw.WriteLine(info);
            }
            sw.Close();
        }

        /// <summary>
        /// Reads info.txt back line by line in the same Shift_JIS encoding that SaveInfo uses; an
        /// empty file gives an empty list.
        /// </summary>
        private List<string> ReadInfo(string path) {
            var data = new List<string>();
            var sr = new StreamReader(path + "\\" + InfoName, Encoding.GetEncoding("Shift_JIS"));
            while(sr.Peek() > -1) {
                data.Add(sr.ReadLine());
            }

            sr.Close();

            return data;
        }

        /// <summary>
        /// Stores one project as reference data in BasePath\&lt;ProjectName&gt;\. An existing
        /// folder is replaced only if the user answers Yes; on No nothing is written and no
        /// Finished message appears. The folder is deleted recursively and recreated so that no old
        /// outputs remain, then info.txt records the source path before the export.
        /// </summary>
        private void ReadProject(ProjectManager project, string path) {
            var dir = BasePath + project.ProjectName + @"\";
            if(Directory.Exists(dir)) {
                if(RenranoModule.UIDialog.MessageDialog_Show(project.ProjectName + " already exists.Do you override?", Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Alert, MessageBoxButton.YesNo) == MessageBoxResult.No)
                    return;
                var tmpDir = dir;
                Directory.Delete(tmpDir, true);
            }
            Directory.CreateDirectory(dir);
            this.SaveInfo(BasePath + project.ProjectName, path);
            project.ParentWindow = ParentWindow;
            this.Export(project, dir);

            RenranoModule.UIDialog.MessageDialog_Show("Finished", Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);

        }

        /// <summary>
        /// Writes all outputs for one project into dir, which must end with a separator because
        /// file names are appended directly. Schematic outputs are written only when the project
        /// has at least one sheet, and their rule-check CSVs come from the first sheet only. Each
        /// board then gets its own subfolder, named after its document name.
        /// </summary>
        private void Export(ProjectManager project, string dir) {
            int sheetCount = project.Sheets.Count();
            int counter = 0;

            if(sheetCount > counter) {
                var netRet = project.Commands.ExportNetList.
                    Exucecute(CadType.Pads.ToString(), dir + SchNetlist, "AsIs", "NorthEastWest",false,string.Empty, System.Text.Encoding.UTF8.CodePage);
                var logRet = project.Commands.ExportBomList.Exucecute(dir + SchBomlist, false);

                // Each rule check runs first, and its result rows are then exported as CSV through
                // the parent window's result window.
                project.Commands.SOLDAFEN.Exucecute(true);
                ParentWindow.RuleCheckResultWindow.ExportCSV((IRuleCheckTargetSheet)project.Sheets.First(), RuleCheckRowType.SCH_SOLDAFEN, dir + SchSoldafen);

                project.Commands.DRC.Exucecute(true);
                ParentWindow.RuleCheckResultWindow.ExportCSV((IRuleCheckTargetSheet)project.Sheets.First(), RuleCheckRowType.SCH_DRC, dir + SchDrc);
            }

            foreach(var board in project.PCBs) {
                var boardDir = board.DoucmentName;
                Directory.CreateDirectory(dir + boardDir);
                var boardPath = dir + boardDir + "\\";

                board.CommandManager.Commands.ExportNetList
                    .Exucecute(CadType.Pads.ToString(), boardPath + PCBNetlist, "AsIs", "NorthEastWest", false, System.Text.Encoding.UTF8.CodePage);
                board.CommandManager.Commands.ExportBomList.Exucecute(boardPath + PCBBomlist, false);
                board.CommandManager.Commands.DRC.Exucecute(true);
                ParentWindow.RuleCheckResultWindow.ExportCSV((IRuleCheckTargetSheet)board, RuleCheckRowType.PCB_DRC, boardPath + PCBDrc);
                board.CommandManager.Commands.MRC.Exucecute(true);
                ParentWindow.RuleCheckResultWindow.ExportCSV((IRuleCheckTargetSheet)board, RuleCheckRowType.PCB_MRC, boardPath + PCBMrc);
                board.CommandManager.Commands.ExportNCDrill.Exucecute(boardPath + PCBDril, true, false);
                board.CommandManager.Commands.ExportPartCoordinate.Exucecute(boardPath + PCBPartCoordinate, false);

                //Export Gerber
                var dirPath = boardPath + GerberDir;
                Directory.CreateDirectory(dirPath);
                // Gerber output goes through ExportGerberDetailCommand directly, using the board's
                // own Gerber settings rather than the command list.
                var gerberCommand = new Renrano.Command.PCB.DetailCommand.ExportGerberDetailCommand(board, dirPath, board.Environment.GerberSetting, false);
                gerberCommand.ExportGerber();

                var odbDir = boardPath + OdbDir;
                Directory.CreateDirectory(odbDir);
                // Turns off zip compression in the board's ODB setting so that the ODB output
                // lands as separate files, which the tree and CheckDiff can list and compare; the
                // change is not reverted here.
                board.Environment.OdbSetting.IsCompressZip = false;
                board.CommandManager.Commands.ExportOdb.Exucecute(odbDir, true);
            }
        }

        /// <summary>
        /// Double-clicking a selected file node passes its path to Process.Start and swallows any
        /// failure. Double-clicking a selected project node shows the lines of its info.txt and
        /// marks the event handled, so it stops bubbling to enclosing items.
        /// </summary>
        private void ctlTreeView_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            var tree = sender as TreeViewItem;
            if(sender == null) return;
            if(tree.IsSelected && tree.DataContext is FileNode f) {
                try {
                    Process.Start(f.Path);
                } catch(Exception) {
                    // ignored
                }
            } else if(tree.IsSelected && tree.DataContext is ProjectNode p) {
                var info = this.ReadInfo(p.Path);
                RenranoModule.UIDialog.MessageDialog_Show(string.Join("\r\n", info.ToArray()), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Rebuilds the tree from BasePath. Each top-level folder becomes a project node with the
        /// schematic files that exist in it, and each of its subfolders becomes a board node with
        /// its existing board files plus its Gerber and ODB folders expanded recursively. Names
        /// come from GetFileNameWithoutExtension, so a folder named A.B is shown as A.
        /// </summary>
        private ObservableCollection<ParentNode> CreateNodes() {
            var ret = new ObservableCollection<ParentNode>();

            var projectDirs = Directory.GetDirectories(TestDataEditer.BasePath);
            var dirs = projectDirs;

            foreach(var dir in dirs) {
                var name = Path.GetFileNameWithoutExtension(dir);
                var project = new ProjectNode();
                project.Name = name;
                project.Path = dir;
                ret.Add(project);
                string target;

                if(File.Exists(target = dir + "\\" + SchNetlist))
                    project.Nodes.Add(new FileNode() { Name = SchNetlist, Path = target });
                if(File.Exists(target = dir + "\\" + SchSoldafen))
                    project.Nodes.Add(new FileNode() { Name = SchSoldafen, Path = target });
                if(File.Exists(target = dir + "\\" + SchBomlist))
                    project.Nodes.Add(new FileNode() { Name = SchBomlist, Path = target });
                if(File.Exists(target = dir + "\\" + SchDrc))
                    project.Nodes.Add(new FileNode() { Name = SchDrc, Path = target });

                // Every subfolder is treated as a board, matching the one subfolder per board
                // document that Export creates.
                var boardDirs = Directory.GetDirectories(dir);
                foreach(var boardDir in boardDirs) {
                    var boardName = Path.GetFileNameWithoutExtension(boardDir);
                    var board = new ParentNode() { Name = boardName };
                    project.Nodes.Add(board);

                    if(File.Exists(target = boardDir + "\\" + PCBNetlist))
                        board.Nodes.Add(new FileNode() { Name = PCBNetlist, Path = target });
                    if(File.Exists(target = boardDir + "\\" + PCBBomlist))
                        board.Nodes.Add(new FileNode() { Name = PCBBomlist, Path = target });
                    if(File.Exists(target = boardDir + "\\" + PCBDrc))
                        board.Nodes.Add(new FileNode() { Name = PCBDrc, Path = target });
                    if(File.Exists(target = boardDir + "\\" + PCBMrc))
                        board.Nodes.Add(new FileNode() { Name = PCBMrc, Path = target });
                    if(File.Exists(target = boardDir + "\\" + PCBDril))
                        board.Nodes.Add(new FileNode() { Name = PCBDril, Path = target });
                    if(File.Exists(target = boardDir + "\\" + PCBPartCoordinate))
                        board.Nodes.Add(new FileNode() { Name = PCBPartCoordinate, Path = target });
                    if(Directory.Exists(target = boardDir + "\\" + GerberDir)) {
                        var gerberNode = new ParentNode() { Name = "Gerber" };
                        board.Nodes.Add(gerberNode);
                        CreateHieralcalNode(gerberNode, target);
                    }
                    if(Directory.Exists(target = boardDir + "\\" + OdbDir)) {
                        var odbNode = new ParentNode() { Name = "ODB" };
                        board.Nodes.Add(odbNode);
                        CreateHieralcalNode(odbNode, target);
                    }
                }
            }

            return ret;

        }

        /// <summary>
        /// Adds the files in path as file nodes named without extension, then each subfolder as a
        /// parent node filled recursively, so at every level files come before subfolders. Folder
        /// nodes get no Path, so CheckDiff only descends into them.
        /// </summary>
        private void CreateHieralcalNode(ParentNode parent, string path) {
            string[] files = Directory.GetFiles(path);
            foreach(var file in files) {
                var name = Path.GetFileNameWithoutExtension(file);
                parent.Nodes.Add(new FileNode() { Name = name, Path = file });
            }

            string[] dirs = Directory.GetDirectories(path);
            foreach(var dir in dirs) {
                var name = Path.GetFileNameWithoutExtension(dir);
                var box = new ParentNode() { Name = name };
                parent.Nodes.Add(box);
                this.CreateHieralcalNode(box, dir);
            }
        }
    }
}
