/*
 * Builds the view model for a panel update dialog. It groups the given panels into PanelPCBItem
 * rows by referenced project path, PCB identifier and panel name. It checks whether each
 * referenced PCB can still be found and marks rows whose reference is missing for replacement. For
 * Cpm projects the lookup downloads the project's files and parses its PCB models, caching both by
 * project ID so that panels pointing at the same project reuse them. Each row lets the user pick a
 * replacement PCB from an open project, a Cpm project or a local project file. GetUpdate and
 * GetReplace then split the panels by each row's update type, while the OK and Cancel commands
 * only send messenger notifications.
 */
using System.Linq;
using System.Collections.ObjectModel;
using Renrano.Interface.Manager;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using Renrano.Utility.Const;
using static Renrano.Utility.Const.Resources;
using static System.Renrano_;
using Renrano.Interface;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using System;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Dialog;
using Renrano.Data.IO;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Windows.Threading;
using static System.LM;
using Renrano.Data.Interface;
using Reactive.Bindings;
using Project = Renrano.Data.IO.Project;

namespace Renrano.UI.Dialog
{
	public partial class PCBUpdatePanelViewModels : ObservableObject
	{
		/// <summary>
		/// Maps panel ID to panel. A later panel with an ID already seen replaces the earlier one,
		/// so each ID is processed once and rows refer back to panels only through these IDs.
		/// </summary>
		Dictionary<int, Panel> dic;
		IPCBDataCore core;
		Messenger messenger;
		public PCBUpdatePanelViewModels(IPCBDataCore window, List<Panel> panels, Messenger messenger)
		{
			core = window;
            this.messenger = messenger;
			dic = new Dictionary<int, Panel>();
			foreach (var panel in panels) dic[panel.ID] = panel;
			//外部のPCBは存在しているかを判定
			var isNotFoundPanel = false;
            // Rows are keyed by GeneratePanelItemKey so panels that point at the same project, PCB
            // and name share one row. For example, two panels with project "P", PCB "7" and name
            // "Board" both map to "P/7/Board", and one item holds both IDs.
            Dictionary<string, PanelPCBItem> view = new Dictionary<string, PanelPCBItem>();

            foreach (var panel in dic.Values)
			{
                var projectPath = GetReferenceProjectPath(panel);
                var pcbPath = panel.PCBPath;
                var panelName = GetPanelName(panel);

                var key = GeneratePanelItemKey(projectPath, pcbPath, panelName);

                var item = view.At(key);
                // A null result means this key has no row yet; new rows start as Update with
                // IsNotFound false.
                if (item == null)
                {
                    item = new PanelPCBItem(false, UpdateType.Update, projectPath, pcbPath, panelName, core, messenger);
                }

                // Existence is checked for every panel, even when its row already exists.
                var (exist, viewName) = ExistReferencePCB(panel, projectPath, pcbPath);
                // A missing reference switches the row to Replace. A later panel of the same row
                // that is found only renames it and does not switch it back to Update.
                if (!exist)
				{
					item.PanelUpdateType = UpdateType.Replace;
					item.IsNotFound = true;
					isNotFoundPanel = true;
				}
				else
				{
                    // The name reported by the reference replaces the name taken from the panel's
                    // view name.
                    item.UpdateName(viewName);
				}

                item.PanelIDs.Add(panel.ID);
                view[key] = item;
			}
            this.ListPanelPCBItem = new ObservableCollection<PanelPCBItem>(view.Values);
			// Any missing reference selects the warning icon and message; otherwise the suggestion
			// pair is shown.
			this.SetTopIconAndMessage(isNotFoundPanel);
		}

		public Uri TopIconUri
		{
			get => topIconUri;
			set => this.Set(ref topIconUri, value);
		}
		public string TopMessage
		{
			get => topMessage;
			set => this.Set(ref topMessage, value);
		}

		public ObservableCollection<PanelPCBItem> ListPanelPCBItem
		{
			get => listPanelPCBItem;
			set => this.Set(ref listPanelPCBItem, value);
		}

		private void SetTopIconAndMessage(bool is_not_found_panel) => (TopIconUri, TopMessage) = is_not_found_panel ? (GetUri(DrawingImages.Warning), LM.GetResource(LM.Message.pcb_update_panel_top_message_warning)) : (GetUri(DrawingImages.Suggest), LM.GetResource(LM.Message.pcb_update_panel_top_message_suggest));

		/// <summary>
		/// First asks the panel's data core for the PCB by path and ID. If that yields nothing and
		/// the panel's project is a Cpm project, it looks for a parsed PCB model whose header ID
		/// equals pcb_id (the panel's PCBPath). Local projects unknown to the data core, and panels
		/// whose data core is not an IPanelDataCore, count as missing with an empty name.
		/// </summary>
		private (bool viewName_is_exist, string viewName) ExistReferencePCB(Panel panel, string project_path, string pcb_id)
		{
			switch (panel.BelongDataCore)
			{
				case IPanelDataCore panel_ddataCore:
					var viewName = panel_ddataCore.GetOriginalModifiedAt(project_path, pcb_id);
					if (viewName != null) return (true, viewName.Value.Item2);

					// The key is built from panel.ProjectPath, not from the resolved project_path
					// argument.
					var projectKey = RenranoModule.CommonServiceFactory.CreateProjectKey(panel.ProjectPath);
					if (projectKey.IsLocalProject) return (false,string.Empty);

					// A non-local key is expected to carry a Cpm project ID; Value throws if it is
					// null.
					int projectId = projectKey.CpmCadProjectId!.Value;
					if (!_try_get_cpm_project_pcb_models(projectId, out var pcb_file_models)) return (false, string.Empty);
					var model = pcb_file_models.FirstOrDefault(x => x.Header.ID == pcb_id);
					if (model == null) return (false, string.Empty);

					return (true, model.Header.Name);

				default:
                    return (false, string.Empty);
			}
		}

        /// <summary>
        /// Returns false when the files cannot be obtained or none parse. Only non-empty results
        /// are cached in cpm_project_pcb, so a project without parsable PCBs has its files analyzed
        /// again on each call.
        /// </summary>
        private bool _try_get_cpm_project_pcb_models(int cpm_project_id, out SchemaPcbFileModel[] pcb_file_models)
		{
            pcb_file_models = null;
			if (!_try_get_cpm_project_files(cpm_project_id, out var files)) return false;
			// A cached null marks an earlier failed download, so this ends without downloading
			// again.
			if (files == null) return false;

            if (this.cpm_project_pcb.ContainsKey(cpm_project_id))
			{
                pcb_file_models = cpm_project_pcb[cpm_project_id];
                return true;
			}

            // Only files typed as PCB files are parsed. Each goes through analysis, strategy
            // deserialization and model creation, and any file that fails analysis or does not
            // yield a SchemaPcbFileModel is skipped.
            var files_ = files.Where(x => x.Info.FileId.Type == CpmFileType.CpmFileTypePcbFile);
            var file_models = new List<SchemaPcbFileModel>();
            foreach (var file in files_)
            {
                var (result, fileInfo) = new FileAnalyzer().Analyze(file.File);
                if (result != AnalyzeResult.Success) continue;

                var dto = RenranoModule.StrategyFactory.Create(fileInfo).Deserialize(fileInfo);
                var model = RenranoModule.ModelFactory.Create(dto) as SchemaPcbFileModel;
                if (model == null) continue;
                file_models.Add(model);
            }

            if (file_models.Count <= 0) return false;
            pcb_file_models = file_models.ToArray();
            this.cpm_project_pcb[cpm_project_id] = pcb_file_models;
            return true;
        }

		/// <summary>
		/// An empty or null ProjectPath on the panel means it refers to the data core's own
		/// project.
		/// </summary>
		private string GetReferenceProjectPath(Panel panel) => string.IsNullOrEmpty(panel.ProjectPath) ? core.ProjectPath : panel.ProjectPath;

		/// <summary>
		/// Downloads the file list once per project ID. It requires Project.CpmIO to be a
		/// ProjectCpmIO; otherwise it returns false and caches nothing. A cache hit returns true
		/// even when the stored value is null.
		/// </summary>
		private bool _try_get_cpm_project_files(int id,out ICpmFile[] info)
		{
			info = null;
			if (!(Project.CpmIO is ProjectCpmIO cpm_io)) return false;
			if (cpm_project_files.ContainsKey(id))
			{
				info = cpm_project_files[id];
				return true;
			}
			var projectId = new CpmCadProjectId(id);
			try
			{
				info = cpm_io.DownloadFile(projectId);
                cpm_project_files[id] = info;
				return true;
            }
			catch
			{
                // The exception is swallowed and the failure is stored as null, so later calls for
                // the same ID do not retry.
                cpm_project_files[id] = null;
			}
			return false;
		}

		private string GetPanelName(Panel panel)
		{
			var viewName = panel.ViewName.ToStringOrEmpty();
			// Drops everything up to and including the first backslash: "Group\Board" gives
			// "Board" and "A\B\C" gives "B\C". Without a backslash IndexOf returns -1, so the
			// start index is 0 and the whole string is kept.
			return viewName.Substring(viewName.IndexOf('\\') + 1);
		}

		/// <summary>
		/// パネルアイテムを一意に表す文字列を取得
		/// 外部PCB参照なし : 面付けのあるプロジェクトパス / プロジェクトID / パネルのPCBの名前
		/// 外部PCB参照あり : パネルに紐付くプロジェクトパス / プロジェクトID / パネルのPCBの名前
		/// を "/" で結合したもの
		/// </summary>
		private string GeneratePanelItemKey(string project_path,string project_id,string panel_name) => "{0}/{1}/{2}".F(project_path, project_id, panel_name);

		#region 面付け更新ダイアログでOK押下時にディクショナリで保持してる情報を編集

		/// <summary>
		/// Collects the panels of rows left as Update. Every ID in PanelIDs was taken from dic in
		/// the constructor, so the lookup finds it.
		/// </summary>
		public List<Panel> GetUpdate()
		{
			var result = new List<Panel>();
			foreach (var item in ListPanelPCBItem)
			{
				if (item.PanelUpdateType != UpdateType.Update) continue;
				foreach (var panelID in item.PanelIDs)
				{
					result.Add(dic[panelID]);
				}
			}
			return result;
		}

		/// <summary>
		/// Pairs each panel of a Replace row with the row's target project path, PCB ID and name.
		/// If the user picked nothing, these still hold the original reference set by the item
		/// constructor.
		/// </summary>
		public List<Pair<Panel, string, string, string>> GetReplace()
		{
			var result = new List<Pair<Panel, string, string, string>>();
			foreach (var item in ListPanelPCBItem)
			{
				if (item.PanelUpdateType != UpdateType.Replace) continue;
				foreach (var panelID in item.PanelIDs)
				{
					var pair = new Pair<Panel, string, string, string>
					{
						Type1 = dic[panelID],
						Type2 = item.ReplacePath,
						Type3 = item.ReplacePCBPath,
						Type4 = item.ReplaceName
					};
					result.Add(pair);
				}
			}
			return result;
		}

		#endregion

		#region PanelChangeList用の内包クラス
		public class PanelPCBItem : ObservableObject
		{
			public const bool PanelFound = false;
			public const bool PanelNotFound = true;

			/// <summary>
			/// IDs of every panel that shares this row's key; the outer constructor fills this
			/// list.
			/// </summary>
			public List<int> PanelIDs;

			IRenranoWindow RenranoWindow;
			IPCBDataCore core;
			Messenger messenger;

			public const string IsNotFoundPropertyName = "IsNotFound";
			private bool isNotFound;
			public bool IsNotFound
			{
				get => isNotFound;
				set => Set(ref isNotFound, value);
			}

			public const string PanelUpdateTypePropertyName = "PanelUpdateType";
			UpdateType panelUpdateType = UpdateType.Update;
			public UpdateType PanelUpdateType
			{
				get => panelUpdateType;
				set => Set(ref panelUpdateType, value);
			}
		
			public const string ProjectPathPropertyName = "ProjectPath";
			string projectPath = string.Empty;
			public string ProjectPath
			{
				get => projectPath;
				set => Set(ref projectPath, value);
			}

			public const string PCBPathPropertyName = "PCBPath";
			string pcbPath = string.Empty;
			public string PCBPath
			{
				get => pcbPath;
				set => Set(ref pcbPath, value);
			}
	
			public const string PanelNamePropertyName = "PanelName";
			string panelName = string.Empty;
			public string PanelName
			{
				get => panelName;
				set => Set(ref panelName, value);
			}
	
			public const string ReplacePathPropertyName = "ReplacePath";
			string replacePath = string.Empty;
			public string ReplacePath
			{
				get => replacePath;
				set => Set(ref replacePath, value);
			}
	
			public const string ReplacePCBPathPropertyName = "ReplacePCBPath";
			string replacePCBPath = string.Empty;
			public string ReplacePCBPath
			{
				get => replacePCBPath;
				set => Set(ref replacePCBPath, value);
			}
	
			public const string ReplaceNamePropertyName = "ReplaceName";
			string replaceName = string.Empty;
			public string ReplaceName
			{
				get => replaceName;
				set => Set(ref replaceName, value);
			}
	
			public const string ContentsPropertyName = "Contents";
			string contents = string.Empty;
			public string Contents
			{
				get => contents;
				set => Set(ref contents, value);
			}
	
			public const string ContentsPCBPropertyName = "ContentsPCB";
			string contentsPCB = string.Empty;
			public string ContentsPCB
			{
				get => contentsPCB;
				set => Set(ref contentsPCB, value);
			}

			RelayCommand setReplacePathCommand;
			/// <summary>
			/// The command is enabled only while the row is Replace. Exceptions are shown and
			/// swallowed, so the end message always follows the start message.
			/// </summary>
			public RelayCommand SetReplacePathCommand
			{
				get => setReplacePathCommand ??
					(setReplacePathCommand = new RelayCommand(() =>
                {
                    messenger?.Send(new MessageBase(this, message_pcb_update_panel_dialog_viewmodel_set_replace_path_start));
                    try
                    {
                        _replace_path();
                    }
                    catch (Exception e)
                    {
                        ExceptionTool.Trap_ShowMessage(e);
                    }
                    messenger?.Send(new MessageBase(this, message_pcb_update_panel_dialog_viewmodel_set_replace_path_end));
                }, () => PanelUpdateType == UpdateType.Replace));
			}

			private void _replace_path()
			{
				// Builds the list of open projects offered in the project selection dialog.
				var list = RenranoWindow.Projects.Select(a => a.Value).ToList();

				//自身のプロジェクトをリストの一番最初に配置する
				if (list == null) return;
				// Removing before inserting keeps the parent project exactly once, at index 0,
				// even when it was already in the list.
				list.Remove(core.ParentProject);
				list.Insert(0, core.ParentProject);

				using (var dialog = RenranoModule.UIDialog.CreateSelectProjectWindowSheetDialog(ProjectNodeType.ProjectNodePcb, list))
				{
                    // A cancelled dialog leaves the row unchanged.
                    if (!(dialog.ShowDialog() ?? false)) return;

                    var node = dialog.SelectedProjectNode;
                    // A non-empty path means a node inside a project was chosen. An empty path
                    // falls through to browsing a Cpm project or a local project file.
                    if(!node.Path.IsEmpty())
                    {
                        // The node must be a PCB under an IProjectManager that can resolve an
                        // identifier; otherwise nothing changes.
                        if (node.NodeType != ProjectNodeType.ProjectNodePcb) return;

                        if (!(node.ParentGetableProjectNode is IProjectManager parent)) return;
                        var identifier = parent.GetIdentifier(node.Path);
                        if (identifier == null) return;
                        var id = identifier.Header.ID;

                        // The PCB limit check is chosen by project kind, and a failed check leaves
                        // the row unchanged.
                        if (parent is ICpmProjectManager)
                        {
                            if (!PlacePanelDialog.CheckCpmCadProjectPcbLimit(parent, id)) return;
                        }
                        else
                        {
                            if (!PlacePanelDialog.CheckLocalCadProjectPcbLimit(parent, id)) return;
                        }

                        // ReplacePCBPath receives the header ID, the same kind of value
                        // ExistReferencePCB matches against. Clearing IsNotFound keeps
                        // PanelUpdateType at Replace.
                        ReplacePath = parent.ProjectPath;
                        ReplacePCBPath = identifier.Header.ID;
                        ReplaceName = identifier.Name;
                        Contents = parent.ProjectPath;
                        ContentsPCB = identifier.Name;
                        IsNotFound = false;
                        return;
                    }

                    // With CpmIO in use, the Cpm explorer is tried first. Cancelling it ends the
                    // selection, but a selected entity that is not an ICpmProjectEntity falls
                    // through to picking a local project file.
                    if (Project.UseCpmIO)
                    {
                        using (var cpm_dialog = RenranoModule.UIDialog.CreateCpmExplorerProjectDialog(false))
                        {
                            if (!(cpm_dialog.ShowDialog() ?? false)) return;
                            if (cpm_dialog.SelectedProjectEntity is ICpmProjectEntity cpm_project)
                            {
                                _select_form_cpm_cad_project(cpm_project);
                                return;
                            }
                        }
                    }

                    _replace_form_local_project();
                }
			}

			/// <summary>
			/// Reads the Cpm project by ID and warns if it is gone. It lists the project's PCB
			/// identifiers, warns if there are none, and otherwise lets the user pick one as the
			/// row's target.
			/// </summary>
			private void _select_form_cpm_cad_project(ICpmProjectEntity cpm_entity)
			{
                int id = cpm_entity.Id;
                var project = core.ParentWindow.ReadCpmProject(id);

				if (project == null)
				{
                    MessageDialog.Show(Renrano_.Message(LM.Message.file_already_deleted), MessageDialog_CaptionType.Warning);
                    return;
				}

                var pcbIdentifiers = project.Project.GetIdentifiers().Type2s().OfType<PCBFileIdentifier>()
                    .Select(pcb_identifier => SelectTargetPCBForPanelDialog.CreateISelectTargetPCBForPanelDialogFile(pcb_identifier.Header.ID, pcb_identifier.Header.Path, pcb_identifier.Name)).ToArray();
                if (pcbIdentifiers.Length == 0)
                {
                    MessageDialog.Show(Renrano_.Message(LM.Message.did_not_show_need_container), MessageDialog_CaptionType.Warning);
                    return;
                }

                var dialog = new SelectTargetPCBForPanelDialog(project, pcbIdentifiers, true);
                if (!(dialog.ShowDialog() ?? false)) return;

                var identifier = dialog.SelectedFile;
                ReplacePath = project.ProjectPath;
                ReplacePCBPath = identifier.ID;
                ReplaceName = identifier.ViewName;
                Contents = project.ProjectPath;
                ContentsPCB = identifier.ViewName;
                IsNotFound = false;
            }

			private void _replace_form_local_project()
			{
				IProjectManager project = null;
				// Only the first selected file that reads as a project is used; its ParentWindow
				// is set before the PCB list is built.
				using (OpenFileDialogEx dialog = CreateOpenQprjFileDialog())
				{
					if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						foreach (var filename in dialog.FileNames)
						{
							project = RenranoWindow.ReadProject(filename, true);
							if (project != null)
							{
								project.ParentWindow = RenranoWindow;
								break;
							}
						}
					}
				}

				if (project == null) return;

				var list = new List<ISelectTargetPCBForPanelDialogInnerFile>();
				foreach (var item in project.Project.GetIdentifiers().Type2s().OfType<PCBFileIdentifier>())
				{
					ISelectTargetPCBForPanelDialogInnerFile file = SelectTargetPCBForPanelDialog.CreateISelectTargetPCBForPanelDialogFile(item.Header.ID, item.Header.Path, item.Name);
					list.Add(file);
				}

				// A project without PCBs gives a warning and leaves the row unchanged.
				if (list.Count == 0)
				{
					MessageDialog.Show(Renrano_.Message(LM.Message.did_not_show_need_container), MessageDialog_CaptionType.Warning);
					return;
				}

				var identifier = (ISelectTargetPCBForPanelDialogInnerFile)null;
				var dialog2 = new SelectTargetPCBForPanelDialog(project, list, true);
				// Only a confirmed selection updates the target; otherwise the row keeps its
				// previous target.
				if (dialog2.ShowDialog() ?? false)
				{
					identifier = dialog2.SelectedFile;
                    ReplacePath = project.ProjectPath;
					ReplacePCBPath = identifier.ID;
                    ReplaceName = identifier.ViewName;
                    Contents = project.ProjectPath;
					ContentsPCB = identifier.ViewName;
					IsNotFound = false;
				}
			}

			/// <summary>
			/// Replace targets and contents start equal to the original reference, so an untouched
			/// Replace row still yields that reference from GetReplace. The window is taken from
			/// core.ParentWindow.
			/// </summary>
			public PanelPCBItem(bool isNotFound,UpdateType updateType,string projectPath, string pcbPath,string name,IPCBDataCore core, Messenger messenger)
			{
				PanelIDs = new List<int>();

				IsNotFound = isNotFound;
				PanelUpdateType = updateType;

				ProjectPath = projectPath;
				PCBPath = pcbPath;
				PanelName = name;

				ReplacePath = projectPath;
				ReplacePCBPath = pcbPath;
				ReplaceName = name;

				Contents = ReplacePath;
				ContentsPCB = ReplaceName;

				this.RenranoWindow = core.ParentWindow;
				this.core = core;
				this.messenger = messenger;
			}

            /// <summary>
            /// Sets the name in the original, the replace target and the contents; paths are not
            /// touched.
            /// </summary>
            public void UpdateName(string name)
            {
                PanelName = name;
                ReplaceName = name;
                ContentsPCB = name;
            }
        }
		#endregion

		public const string ListPanelPCBItemPropertyName = "ListPanelPCBItem";
		private ObservableCollection<PanelPCBItem> listPanelPCBItem = new ObservableCollection<PanelPCBItem>();

		public const string TopIconUriPropertyName = "TopIconUri";
		private Uri topIconUri;

		public const string TopMessagePropertyName = "TopMessage";
		private string topMessage;

		// 面付けの参照が外部PCBの場合、PCBファイルの情報をロードするためにアクセスが大量に発生する
		// ロード済みのデータを保持するために、以下を導入
		Dictionary<int, ICpmFile[]> cpm_project_files = new Dictionary<int, ICpmFile[]>();
		/// <summary>
		/// Holds only non-empty model arrays, keyed by Cpm project ID.
		/// </summary>
		Dictionary<int, SchemaPcbFileModel[]> cpm_project_pcb = new Dictionary<int, SchemaPcbFileModel[]>();

		RelayCommand okCommand;
		public RelayCommand OkCommand
		{
			get
			{
				// OK performs no edit itself; it only sends its message with this view model as
				// the sender.
				return okCommand
					?? (okCommand = new RelayCommand(() =>
					{
                        messenger?.Send(new MessageBase(this, message_pcb_update_panel_dialog_viewmodel_update_item_replace_ok));
                    },  () => true));
			}
		}

		RelayCommand cancelCommand;
		public RelayCommand CancelCommand
		{
			get
			{
				// Cancel likewise only sends its message and changes no row.
				return cancelCommand ??
					(cancelCommand = new RelayCommand(() =>
					{
                        messenger?.Send(new MessageBase(this, message_pcb_update_panel_dialog_viewmodel_update_item_replace_cancel));
                    }, () => true));
			}
		}
	}
}
