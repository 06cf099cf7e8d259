/*
 * Represents one folder as a tree node: its path, expansion and selection flags, child nodes, and
 * a count of files with the configured extension. The constructor counts the files and starts a
 * FileSystemWatcher that recounts when a file is created, deleted or changed. When subfolders are
 * visible and the path is accepted, it also builds child nodes recursively. Static drop commands
 * move a dropped file into the target node's folder, then ask the owning parent to raise a
 * selection change. Routed menu commands add or remove folders through the configuration or open
 * the folder, and Dispose stops the watchers bottom-up through the subtree.
 */
namespace Renrano.UI.UserControlLibrary.DeviceBlock
{
	using System;
	using System.Linq;
	using System.Windows.Controls;
	using System.Windows.Input;

	using Renrano.Data.Serialize.Config;
	using Renrano.Utility;
	using Renrano.Utility.Command;
	using Renrano.Utility.IO;
	using Renrano.Utility.Wpf;

	public class FolderNodeViewModel : ViewModelBase, IDisposable
	{
		#region IDisposable Support

		#region メソッド

		/// <summary>
		/// このクラスのインスタンス分含めて使用しているリソースを解放します。
		/// </summary>
		public void Dispose()
		{
			// Children are released first, recursively, so every watcher in the subtree is stopped
			// before this node's own.
			foreach (FolderNodeViewModel subNode in this.Nodes)
			{
				subNode.Dispose();
			}

			this.End();
		}

		#endregion

		#endregion

		#region プロパティ名

		public const string FolderPathProperty = "FolderPath";
		public const string NodesProperty = "Nodes";
		public const string IsExpandedProperty = "IsExpanded";
		public const string IsSelectedProperty = "IsSelected";
		public const string VisibleSubFolderProperty = "VisibleSubFolder";
		public const string FileCountProperty = "FileCount";

		#endregion

		#region プロパティ

		public ViewModel ViewModel { get; private set; }

		public string FolderPath
		{
			get => this._FolderPath;
			set
			{
				if (value == this._FolderPath)
					return;
				this._FolderPath = value;
				this.OnPropertyChanged("FolderPath");
			}
		}
		/// <summary>
		/// Last path segment, e.g. "C:\Data\Logs" gives "Logs"; a path ending in a separator gives
		/// an empty name.
		/// </summary>
		public virtual string Name => System.IO.Path.GetFileName(this.FolderPath);

		public virtual NodeViewModelCollection Nodes
		{
			get => this._Nodes;
			set
			{
				if (value.Equals(this._Nodes))
					return;
				this._Nodes = value;
				this.OnPropertyChanged("Nodes");
			}
		}

		public bool IsExpanded
		{
			get => this._IsExpanded;
			set
			{
				if (value.Equals(this._IsExpanded))
					return;
				this._IsExpanded = value;
				this.OnPropertyChanged("IsExpanded");
			}
		}

		public bool IsSelected
		{
			get => this._IsSelected;
			set
			{
				if (value == this._IsSelected)
					return;
				this._IsSelected = value;
				this.OnPropertyChanged("IsSelected");
			}
		}

		public bool VisibleSubFolder
		{
			get => this._VisibleSubFolder;
			set
			{
				if (value == this._VisibleSubFolder)
					return;
				this._VisibleSubFolder = value;
				this.OnPropertyChanged("VisibleSubFolder");
			}
		}

		public int FileCount
		{
			get => this._FileCount;
			set
			{
				if (value == this._FileCount)
					return;
				this._FileCount = value;
				this.OnPropertyChanged("FileCount");
			}
		}

		#endregion

		#region コマンド

		public RoutedUICommand ADDFOLDER { get; private set; }
		public RoutedUICommand REMOVEFOLDER { get; private set; }
		public RoutedUICommand OPENEXPLORER { get; private set; }

		/// <summary>
		/// Both drop commands are static and shared by every node; the handler finds the target
		/// node from the drop parameter, not from the instance the binding was read from.
		/// </summary>
		public ICommand DropCommand => _DropCommand;

		public ICommand DragDropCommand => _DragDropCommand;

		private static ICommand _DropCommand { get; set; }
		private static ICommand _DragDropCommand { get; set; }

		#endregion

		#region コンストラクタ

		static FolderNodeViewModel()
		{
			_DropCommand = new ArgumentDelegateCommand(OnDrop);
			_DragDropCommand = new ArgumentDelegateCommand(OnDragDrop);
		}

		private static void OnDrop(object sender)
		{
			DropParameter param = sender as DropParameter;

			// The drop target's DataContext is the node whose folder receives the file.
			FolderNodeViewModel targetViewModel = (param.Type2.DataContext as FolderNodeViewModel);

			string targetFolderPath = targetViewModel.FolderPath;

			// Destination is the target folder run through Path.AddEndsSeparator, followed by the
			// source file's name, so the file keeps its name.
			FileEditer.MoveFile(param.Type1, Path.AddEndsSeparator(targetFolderPath) + System.IO.Path.GetFileName(param.Type1));

			targetViewModel.ViewModel.Parent.RaiseSelectedItemChanged();
		}

		private static void OnDragDrop(object sender)
		{
			DragDropParameter param = sender as DragDropParameter;
			// The dragged item may be a ContentControl, whose Content text is taken as the path;
			// anything else is converted with ToString.
			string path = param.Type1 is ContentControl ? (param.Type1 as ContentControl).Content.ToString() : param.Type1.ToString();

			FolderNodeViewModel targetViewModel = (param.Type2.DataContext as FolderNodeViewModel);

			FileEditer.MoveFileToFolder(path, targetViewModel.FolderPath);

			targetViewModel.ViewModel.Parent.RaiseSelectedItemChanged();
		}

		protected override void Initialize()
		{
			// Each call registers class-level bindings for all MenuItem instances, and each
			// handler closes over this node, so a command runs against the node whose Initialize
			// registered that binding.
			new RoutedUICommand[]
			{
				this.ADDFOLDER = new RoutedUICommand(System.LM.GetResource(System.LM.String.Str_AddDirectory),"ADDFOLDER",typeof(FolderNodeViewModel)),
				this.REMOVEFOLDER = new RoutedUICommand(System.LM.GetResource(System.LM.String.Str_Delete),"REMOVEFOLDER",typeof(FolderNodeViewModel)),
				this.OPENEXPLORER = new RoutedUICommand(System.LM.GetResource(System.LM.Menus.Menu_OpenFolderExplorer),"OPENEXPLORER",typeof(FolderNodeViewModel)),
			}.ToList().ForEach(
				cmd =>
					CommandManager.RegisterClassCommandBinding(typeof(MenuItem),
					new CommandBinding(
					cmd,
					(sender, e) =>
					{
						this.CommandBinding_Executed(this, cmd);
					},
					this.CommandBinding_CanExecute)));

		}

		/// <summary>
		/// Dispatches on the Name given to each command in Initialize; any other name does nothing.
		/// </summary>
		public void CommandBinding_Executed(object sender, RoutedUICommand cmd)
		{
			switch (cmd.Name)
			{
				case "ADDFOLDER":
					System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
					if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// Only a confirmed dialog adds the chosen folder to the configuration;
						// cancelling leaves it unchanged.
						this.ViewModel.Config.AddFolder(dlg.SelectedPath);
					}
					break;
				case "REMOVEFOLDER":
					{
						this.ViewModel.Config.RemoveFolder(this.FolderPath);
					}
					break;
				case "OPENEXPLORER":
					{
						// Opening is attempted only for a path accepted by Path.IsEnablePath that
						// also exists as a directory, and any exception from the launch is
						// swallowed.
						if (Path.IsEnablePath(_FolderPath))
						{
							if (System.IO.Directory.Exists(_FolderPath))
							{
								try
								{
									Process.Start(_FolderPath, null);
								}
								catch { }
							}
						}
					}
					break;
			}
		}
		/// <summary>
		/// All three commands are always enabled.
		/// </summary>
		public void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e) => e.CanExecute = true;

		#endregion

		#region フィールド

		private string _FolderPath = null;
		protected NodeViewModelCollection _Nodes = new NodeViewModelCollection();
		private bool _IsExpanded = false;
		private bool _IsSelected = false;
		private bool _VisibleSubFolder = false;
		private int _FileCount = 0;
		private System.IO.FileSystemWatcher watcher = null;

		#endregion

		#region 公開メソッド

		public FolderNodeViewModel(ViewModel viewModel, string folderPath, bool visibleSubFolder)
		{
			this.ViewModel = viewModel;

			this.IsExpanded = true;

			// Fields are assigned directly, so only IsExpanded raises a change notification during
			// construction.
			this._FolderPath = folderPath;

			this._VisibleSubFolder = visibleSubFolder;

			// The count reads ViewModel.Config, so ViewModel must be assigned before this call.
			this.RecalcFileCount();

			this.Begin();

			// Each subdirectory becomes a child built with the same flag, so the whole subtree
			// loads eagerly and every node gets its own watcher.
			if (Path.IsEnablePath(_FolderPath) && visibleSubFolder)
			{
				foreach (string folder in System.IO.Directory.GetDirectories(this._FolderPath))
				{
					this.Nodes.Add(new FolderNodeViewModel(viewModel, folder, visibleSubFolder));
				}
			}
		}
		~FolderNodeViewModel()
		{
			this.Dispose();
		}

		#endregion

		#region プライベートメソッド

		private void RecalcFileCount()
		{
			// Counts files in FolderPath matching the configuration's ExtensionType; assigning
			// FileCount raises a notification only when the number differs.
			this.FileCount = AbstractDirectoryConfig.RegistFolder.GetFiles(this.FolderPath, this.ViewModel.Config.ExtensionType).Count;
		}

		private void Begin()
		{
			// パスが指定されていない場合は何もしない
			if (string.IsNullOrEmpty(this.FolderPath))
				return;

			// 既に通知準備済みの場合には何もしない
			if (this.watcher != null)
				return;

			// Watches only file-name changes for the configured extension, e.g. ExtensionType
			// "txt" gives the filter "*.txt".
			this.watcher = new System.IO.FileSystemWatcher()
			{
				Path = this.FolderPath,
				NotifyFilter = System.IO.NotifyFilters.FileName,
				Filter = "*." + this.ViewModel.Config.ExtensionType,
			};

			this.watcher.Changed += watcher_Changed;
			this.watcher.Created += watcher_Changed;
			this.watcher.Deleted += watcher_Changed;
			// 通知を開始する
			this.watcher.EnableRaisingEvents = true;
		}
		private void End()
		{
			// 通知準備されていない場合には何もしない
			if (this.watcher == null)
				return;

			// ファイル監視を終了するため通知を終了する
			this.watcher.EnableRaisingEvents = false;
			// Disposing and nulling the watcher lets a later Begin create a new one and makes
			// repeated End calls no-ops.
			this.watcher.Dispose();
			this.watcher = null;
		}

		/// <summary>
		/// Runs on the watcher's callback thread; every handled change type triggers a full recount
		/// rather than adjusting FileCount incrementally.
		/// </summary>
		private void watcher_Changed(object source, System.IO.FileSystemEventArgs e)
		{
			switch (e.ChangeType)
			{
				case System.IO.WatcherChangeTypes.Created:
				case System.IO.WatcherChangeTypes.Deleted:
				case System.IO.WatcherChangeTypes.Changed:
					this.RecalcFileCount();
					break;
			}
		}

		#endregion
	}
}
