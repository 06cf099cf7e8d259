/*
 * Provides the project tree panel: a WPF Grid whose command handlers each resolve the selected
 * tree node to its project manager through _find_project_manager and then open the project folder,
 * show shell properties, run link commands, open the library cache dialog, reopen a project or
 * edit schematic sheet properties. The constructor subscribes the view to messenger traffic, which
 * _messagee handles, and IDisposable.Dispose removes those subscriptions. IProjectView.Setup must
 * follow construction: it stores the parent window, creates the drag-and-drop managers, builds the
 * view model, wires tree events and binding, and registers a periodic observer callback. Choosing
 * a project entity in the view model then triggers reading the matching kind of project.
 */
using Renrano;
using Renrano.Command.PCB;
using Renrano.Command.Project;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Interface.Messages;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts.Header;
using Renrano.Interface;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;

using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Const;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using static System.LM;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;
using Observer = Renrano.Utility.CSharp.Observer;
using UpdateStrageSettingMessage = Renrano.UI.Dialog.SystemSetting.SettingPanel.StrageSettingPanel.UpdateStrageSettingMessage;



namespace Renrano.UI.Window
{
	public partial class ProjectQprojView : Grid, IDisposable, IProjectView
	{
		private readonly object refreshLock = new object();

		private List<Pair<AbstractProjectNode, string, DateTime>> cachedNodes = new List<Pair<AbstractProjectNode, string, DateTime>>();

		/// <summary>
		/// Static, so it can be reached without an instance; it returns the same converter object
		/// as EditingStateVisibilityConverter.
		/// </summary>
		public static IValueConverter UnlockedToVisibleConverter => EditingStateVisibilityConverter;

		/// <summary>
		/// Backed by currentViewModel and assigned only inside this class; _initialize_event
		/// creates it and also makes it the DataContext, so bindings see null until Setup has run.
		/// </summary>
		public ProjectWindowViewModel ViewModel
		{
			get
			{
				return currentViewModel;
			}
			private set
			{
				currentViewModel = value;
			}
		}

		#region event

		/// <summary>
		/// With no selected project nothing happens; a null return from StartExplorer is turned
		/// into DirectoryNotFoundException so it gets the same information dialog as a real missing
		/// folder, while any other failure goes to the generic exception trap.
		/// </summary>
		private void CommandBinding_Project_OpenDirectory(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null && Renrano.Utility.IO.Process.StartExplorer(projectManager.ProjectPath) == null)
				{
					throw new DirectoryNotFoundException();
				}
			}
			catch (DirectoryNotFoundException)
			{
				MessageDialog.Show(Renrano_.Message(System.LM.Message.ERR_00388), MessageDialog.CaptionType.Information);
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// CanExecute keeps its default false when no project is found; temporary projects also
		/// stay disabled.
		/// </summary>
		private void CommandBinding_CanProject_OpenProperty(object sender, CanExecuteRoutedEventArgs e)
		{
			IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
			if (projectManager != null)
			{
				e.CanExecute = !projectManager.IsTemp;
			}
		}

		/// <summary>
		/// A false result from the shell properties call is rethrown as FileNotFoundException so
		/// the user sees the information message instead of a generic error.
		/// </summary>
		private void CommandBinding_Project_OpenProperty(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null && !USER32.SHObjectProperties(IntPtr.Zero, 2u, projectManager.ProjectPath, string.Empty))
				{
					throw new FileNotFoundException();
				}
			}
			catch (FileNotFoundException)
			{
				MessageDialog.Show(Renrano_.Message(System.LM.Message.ERR_00388), MessageDialog.CaptionType.Information);
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// The header item depends only on the application role and not on the selection, so it
		/// stays enabled with nothing selected unless the role is viewer-limited.
		/// </summary>
		private void CommandBinding_CanProject_DrariZoCom_HEAD(object sender, CanExecuteRoutedEventArgs e)
		{
			if (!ApplicationRole.IsViewerLimit())
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_CanProject_DrariZoCom_CreateQuote(object sender, CanExecuteRoutedEventArgs e)
		{
			IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
			if (projectManager != null)
			{
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// The create-quote, quotes and orders handlers for this service differ only in the
		/// looked-up resource string handed to the same LinkDrariZoCom command.
		/// </summary>
		private void CommandBinding_Project_DrariZoCom_CreateQuote(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null)
				{
					projectManager.Commands.LinkDrariZoCom.Exucecute(StringResources.LookupString(1052));
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_CanProject_DrariZoCom_Quotes(object sender, CanExecuteRoutedEventArgs e)
		{
			IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
			if (projectManager != null)
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_Project_DrariZoCom_Quotes(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null)
				{
					projectManager.Commands.LinkDrariZoCom.Exucecute(StringResources.LookupString(1040));
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_CanProject_DrariZoCom_Orders(object sender, CanExecuteRoutedEventArgs e)
		{
			IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
			if (projectManager != null)
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_Project_DrariZoCom_Orders(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null)
				{
					projectManager.Commands.LinkDrariZoCom.Exucecute(StringResources.LookupString(1257));
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_CanProject_Elefab_HEAD(object sender, CanExecuteRoutedEventArgs e)
		{
			if (!ApplicationRole.IsViewerLimit())
			{
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// Unlike Quotes and Orders, this is enabled even with no project selected; executing it
		/// then finds no manager and does nothing.
		/// </summary>
		private void CommandBinding_CanProject_Elefab_CreateQuote(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_Project_Elefab_CreateQuote(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null)
				{
					projectManager.Commands.LinkElefab.Exucecute(StringResources.LookupString(1250));
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_CanProject_Elefab_Quotes(object sender, CanExecuteRoutedEventArgs e)
		{
			IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
			if (projectManager != null)
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_Project_Elefab_Quotes(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null)
				{
					projectManager.Commands.LinkElefab.Exucecute(StringResources.LookupString(1270));
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_CanProject_Elefab_Orders(object sender, CanExecuteRoutedEventArgs e)
		{
			IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
			if (projectManager != null)
			{
				e.CanExecute = true;
			}
		}

		private void CommandBinding_Project_Elefab_Orders(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null)
				{
					projectManager.Commands.LinkElefab.Exucecute(StringResources.LookupString(1231));
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Always enabled as well; the execute handler below skips the link when no project manager
		/// is found.
		/// </summary>
		private void CommandBinding_CanProject_Elefab_Setting(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_Project_Elefab_Setting(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				if (projectManager != null)
				{
					projectManager.Commands.LinkElefab.Exucecute(StringResources.LookupString(1224));
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		/// <summary>
		/// Three conditions must all hold: a project is selected, project IO is in use, and the
		/// dialog's own open check for this window and project passes.
		/// </summary>
		private void CommandBinding_CanProject_ShowCacheDialog(object sender, CanExecuteRoutedEventArgs e)
		{
			IProjectManager projectManager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
			if (projectManager != null && Parts.UseProjectIO && global::Renrano.Interface.RenranoModule.UIDialog.LibraryCacheDialog_CanOpen(renranoWindow, projectManager))
			{
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// The node is read again here because its Name chooses which subtype the cache dialog
		/// opens on.
		/// </summary>
		private void CommandBinding_Project_ShowCacheDialog(object sender, ExecutedRoutedEventArgs e)
		{
			ProjectNodeBase node = ctlTreeView.SelectedItem as ProjectNodeBase;
			IProjectManager projectManager = _find_project_manager(node);
			if (projectManager == null)
			{
				return;
			}

			try
			{
				// symbols is the fallback when the name is null or contains none of the looked-up
				// strings.
				SubTypes select_type = SubTypes.symbols;
				string type_name = node.Name;
				if (type_name != null)
				{
					// Tests run in order and the first match wins, so a name containing both the
					// 1216 and the 1238 strings selects PartsCategory.
					if (type_name.Contains(StringResources.LookupString(1216)))
					{
						select_type = SubTypes.PartsCategory;
					}
					else if (type_name.Contains(StringResources.LookupString(1238)))
					{
						select_type = SubTypes.PartsSmartCategory;
					}
					else if (type_name.Contains(StringResources.LookupString(1199)))
					{
						select_type = SubTypes.SamacPartsCategory;
					}
					else if (type_name.Contains(StringResources.LookupString(1186)))
					{
						select_type = SubTypes.Vendor;
					}
				}
				
				global::Renrano.Interface.RenranoModule.UIDialog.LibraryCacheDialog_DoOpen(renranoWindow, projectManager, select_type);
				return;
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_CanProject_Reopen(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		
		/// <summary>
		/// Both the project manager and the file identifier come from the same selected node, and
		/// the identifier's header ID is the argument passed to the reopen command.
		/// </summary>
		private void CommandBinding_Project_Reopen(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				var manager = _find_project_manager(ctlTreeView.SelectedItem as ProjectNodeBase);
				var identifier = _find_identifer(ctlTreeView.SelectedItem as ProjectNodeBase);
				manager.Commands.CpmReopen.Exucecute(identifier.Header.ID);
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_Project_SchProperty(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				// Only a schematic file identifier gives a core here; for any other node the cast
				// chain yields null and the handler returns without showing a dialog.
				var manager = (_find_identifer(ctlTreeView.SelectedItem as ProjectNodeBase) as SchematicFileIdentifier)?.Core as IDataCore;
				if (manager == null)
				{
					return;
				}
				// The dialog edits the sheet property model taken from the core; the using block
				// disposes the dialog whether or not it was confirmed.
				using (SchPropertyDialog window = new SchPropertyDialog(manager.SafetyGetModel<SchematicSheetPropertyModel>(SettingModelKey.SettingModelSchematicSheetProperty)))
				{
					if (window.ShowDialog().GetValueOrDefault())
					{
						// Set only on a true dialog result, so a cancel or a closed dialog leaves
						// the document's dirty state unchanged.
						manager.IsDirty = true;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionTool.Trap_ShowMessage(ex);
			}
		}

		private void CommandBinding_Project_CanSchProperty(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_CanProject_skeleton(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_skeleton(object sender, ExecutedRoutedEventArgs e)
		{
		}
		
		#endregion
		
		#region Public

		/// <summary>
		/// Registers the same handler, _messagee, for several message types on both messengers,
		/// plus a lambda that reapplies the storage setting when it changes.
		/// </summary>
		public ProjectQprojView()
		{
			InitializeComponent();
			Messenger.Default.Register<GenericMessage<object>>(this, true, _messagee);
			Messenger.Default.Register<HitProjectinQdbLocalChangedMessage>(this, true, _messagee);
			Messenger.Default.Register<ProjectEdenChangedMessage>(this, true, _messagee);
			MessengerResources.DocumentSearvice.Register<ActiveDocumentChangedMessage>(this, false, _messagee);
			MessengerResources.DocumentSearvice.Register<DocumentOpenedMessage>(this, false, _messagee);
			MessengerResources.DocumentSearvice.Register<DocumentClosedMessage>(this, false, _messagee);
			Messenger.Default.Register(this, delegate(UpdateStrageSettingMessage message)
			{
				_update_strage_setting();
			});
			// isLoaded starts out true exactly when project IO is in use.
			isLoaded = Parts.UseProjectIO;
		}

		/// <summary>
		/// Explicit interface implementation, so a caller must cast to IDisposable; after it the
		/// view gets no more messages from either messenger.
		/// </summary>
		void IDisposable.Dispose()
		{
			MessengerResources.DocumentSearvice.Unregister(this);
			Messenger.Default.Unregister(this);
		}

		/// <summary>
		/// Stores the window first because the view-model subscription and the command handlers
		/// call renranoWindow.
		/// </summary>
		void IProjectView.Setup(IRenranoWindow parent_window)
		{
			renranoWindow = parent_window;
			if (Application.Current != null)
			{
				System.Windows.Window mainWindow = Application.Current.MainWindow;
				if (mainWindow != null)
				{
					// Each time a drag enters the main window, _window_dragenter sets the drag
					// adorner's effect to None.
					mainWindow.DragEnter += new DragEventHandler(_window_dragenter);
				}
			}
			// On Windows XP no drag or drop objects are created; the managers stay null, so the
			// forwarding handlers below do nothing through their null-conditional calls.
			if (!ApplicationPath.IsWindowsXP)
			{
				ctlTreeView.AllowDrop = true;


				dragDataProvider = new DragStateTracker(this);
				dropState = new ProjectDropConsumer(this);
				fileDropConsumer = new FileDropConsumer(this);

				dragManager = new DragManager(ctlTreeView, dragDataProvider);
				// The drop manager offers each drop to both consumers, one for project items and
				// one for dropped files.
				dropManager = new DropManager(ctlTreeView, new IDataConsumer[] { dropState, fileDropConsumer });
			}

			_initialize_event();
			_initialize_binding();

			// Registers _observee with the value 20000 at low priority; the callback is set only
			// after the view model and binding exist.
			Observer.Current.SetCallback(_observee, 20000, E2PriorityQueue.Priorities.Low);
		}
		
		#endregion

		#region Drag manager event

		/// <summary>
		/// dragDataProvider is null before Setup or on Windows XP, and the adorner may not be a
		/// DragIconAdorner, so either case leaves the effect untouched.
		/// </summary>
		private void _window_dragenter(object sender, DragEventArgs e)
		{
			var adorner = dragDataProvider?.DragAdorner as DragIconAdorner;
			if (adorner != null)
			{
				adorner.DragDropEffect = DragDropEffects.None;
			}
		}

		#endregion

		#region Drop manager event

		/// <summary>
		/// These four handlers only forward tree drag events to the drop manager; without a manager
		/// they are no-ops.
		/// </summary>
		private void _ctltree_dragleave(object sender, DragEventArgs e)
		{
			dropManager?.DropTarget_DragLeave(sender, e);
		}

		private void _ctltree_dragenter(object sender, DragEventArgs e)
		{
			dropManager?.DropTarget_DragEnter(sender, e);
		}

		private void _ctltree_dragover(object sender, DragEventArgs e)
		{
			dropManager?.DropTarget_DragOver(sender, e);
		}

		private void _ctltree_drop(object sender, DragEventArgs e)
		{
			dropManager?.DropTarget_Drop(sender, e);
		}

		#endregion

		#region Drag&drop event

		/// <summary>
		/// While isDragSuppressed is true, mouse press, release and move never reach the drag
		/// manager, so no drag can start from the tree.
		/// </summary>
		private void _ctltree_previewmouseleftbuttondown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			if (!isDragSuppressed)
			{
				dragManager?.DragSource_PreviewMouseLeftButtonDown(sender, e);
			}
		}

		private void _ctltree_previewmouseleftbuttonup(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			if (!isDragSuppressed)
			{
				dragManager?.DragSource_PreviewMouseLeftButtonUp(sender, e);
			}
		}

		private void _ctltree_previewmousemove(object sender, System.Windows.Input.MouseEventArgs e)
		{
			if (!isDragSuppressed)
			{
				dragManager?.DragSource_PreviewMouseMove(sender, e);
			}
		}

		#endregion

		/// <summary>
		/// Runs from Setup; the view model must be created before the subscription, and DataContext
		/// is set to the same instance so the XAML binds to it.
		/// </summary>
		private void _initialize_event()
		{
			ViewModel = new ProjectWindowViewModel();
			DataContext = ViewModel;
			ViewModel.SelectedProjectEntity.Subscribe(delegate(IProjectEntity x)
			{
				_view_mode_elected_project_entity(x);
			});
			ctlTreeView.SelectedItemChanged += _ctltreeview_selecteditemchanged;
			ctlTreeView.KeyDown += _ctltreeview_keydown;
			ctlTreeView.MouseRightButtonDown += _ctltreeview_mouserightbuttondown;
		}

		/// <summary>
		/// Dispatches by entity kind; the CPM check comes first, so an entity that implements
		/// several of these interfaces is handled only as a CPM entity.
		/// </summary>
		private void _view_mode_elected_project_entity(IProjectEntity project_entity)
		{
			if (project_entity == null)
			{
				return;
			}

			ICpmProjectEntity cpm = project_entity as ICpmProjectEntity;
			if (cpm != null)
			{
				// A CPM entity reads its project by id and name only when its SelectType is
				// Current; other select types do nothing.
				if (cpm.SelectType == CpmEntitySelectType.Current)
				{
					int id = cpm.Id;
					string name = cpm.Name;
					renranoWindow.Commands.CpmReadProjectFile.Exucecute(id, name);
				}
			}
			else if (project_entity is IQdbProjectEntity)
			{
				renranoWindow.Commands.Readv9ProjectFile.Exucecute();
			}
			else if (project_entity is IQProjProjectEntity)
			{
				// For the file-based kind the user picks one or more files; cancelling returns
				// without reading anything, and the finally block still disposes the dialog.
				FileDialog.OpenFileDialogEx ofp = FileDialog.CreateOpenQprjFileDialog();
				try
				{
					if (ofp.ShowDialog() != System.Windows.Forms.DialogResult.OK)
					{
						return;
					}
					string[] fileNames = ofp.FileNames;
					foreach (string filepath in fileNames)
					{
						string outfile = filepath;
						// When a file's extension equals the looked-up string it is removed, so a
						// path ending in that extension reaches ReadProjectFile without it, while
						// any other path is passed unchanged; each selected file is read in turn.
						if (Path.GetExtension(filepath) == StringResources.LookupString(1208))
						{
							outfile = Path.ChangeExtension(filepath, null);
						}
						renranoWindow.Commands.ReadProjectFile.Exucecute(outfile);
					}
				}
				finally
				{
					ofp?.Dispose();
				}
			}
		}
	}
}
