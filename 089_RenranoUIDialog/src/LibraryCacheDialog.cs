/*
 * A single shared window lists the library cache objects of a project and lets the user place one
 * into the active schematic or PCB document, open objects for editing, update, delete or extract
 * cache entries, and export the visible list as CSV. Static DoOpen, DoClose and SetVisibility
 * manage the one instance, using the project's Shadow string to decide when the view must reload.
 * Document events from the main window then show, clear or close it. Command handlers work on the
 * view model's selected SearchImpl. Most handlers first call edit_cache, which fills
 * _selectedParts, and then read that array.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.Parts.Header;
using ControlMessageDialog = Renrano.Utility.Dialog.MessageDialog;
using Drawing = System.Drawing;
using Forms = System.Windows.Forms;
using UtilityMessageDialog = Renrano.Utility.Dialog.MessageDialog;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using Header = Renrano.Data.IO.Parts.Header;
using IRenranoService = Renrano.Interface.IRenranoService;
using Project = Renrano.Data.Project;

namespace Renrano.UI.Dialog
{
	public partial class LibraryCacheDialog : RenranoWindow, ILibraryCacheDialog, IDialog, IDisposable, IFactoryProduct
	{
		/// <summary>
		/// Current view model, which is also the DataContext. Undo and redo replace it, so handlers
		/// read it at call time instead of keeping their own copy.
		/// </summary>
		protected LibraryCacheViewModel _vm;

		/// <summary>
		/// Main window whose DocumentManager, data cores and commands this dialog uses. It is set
		/// once, in the constructor.
		/// </summary>
		private IRenranoWindow _mainframe;

		/// <summary>
		/// Parts chosen by the last successful edit_cache call. The edit, update, delete and
		/// extract handlers read it straight after that call.
		/// </summary>
		private PartsBase[] _selectedParts;

		/// <summary>
		/// The one dialog managed by the static methods. It is null before the first open, after
		/// DoClose, or once SetVisibility finds the window handle gone.
		/// </summary>
		private static LibraryCacheDialog _instance;

		/// <summary>
		/// Shadow of the project last shown. DoOpen and SetVisibility compare it with the incoming
		/// project's Shadow and reload only when the two differ.
		/// </summary>
		private static string _currentShadow;

		/// <summary>
		/// True only when the active document is a drawing whose bit type lies in the enum range
		/// Schematic..PCB, or is Line or Symbol. The range test depends on the enum's member order.
		/// CanPost needs this before it enables placing.
		/// </summary>
		private bool HasEditableDocument
		{
			get
			{
				IRenranoWindow renranoWindow = _mainframe;
				if (renranoWindow == null)
				{
					return false;
				}
				if (((IRenranoService)renranoWindow).DocumentManager.ActiveDocument is IDrawingDocument drawingDocument)
				{
					EditType.BitType bitType = drawingDocument.DocumentType.ToBitType();
					if ((bitType >= EditType.BitType.Schematic && bitType <= EditType.BitType.PCB) || bitType == EditType.BitType.Line || bitType == EditType.BitType.Symbol)
					{
						return true;
					}
				}
				return false;
			}
		}

		/// <summary>
		/// Returns null while no dialog is open.
		/// </summary>
		public static LibraryCacheDialog GetInstance()
		{
			return _instance;
		}

		/// <summary>
		/// True when the active drawing document is a schematic or PCB whose ParentProject is the
		/// given project. A schematic that has a parent project decides the result on its own, so
		/// the PCB test is never reached for it.
		/// </summary>
		public static bool CanOpen(IRenranoWindow mainframe, IProjectManager project)
		{
			if (((IRenranoService)mainframe).DocumentManager.ActiveDrawingDocument is ISchDrawingDocument schDrawingDocument && ((IDrawingDocument)schDrawingDocument).ParentProject != null)
			{
				return ((IDrawingDocument)schDrawingDocument).ParentProject == project;
			}
			if (((IRenranoService)mainframe).DocumentManager.ActiveDrawingDocument is IPCBDrawingDocument iPCBDrawingDocument && ((IDrawingDocument)iPCBDrawingDocument).ParentProject != null && ((IDrawingDocument)iPCBDrawingDocument).ParentProject == project)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A null project is ignored. If the dialog is already visible it is reused: it reloads
		/// only when the Shadow changed, then always switches to the requested subtype and is
		/// brought forward. A hidden or closed instance is replaced by a new window.
		/// </summary>
		public static void DoOpen(IRenranoWindow mainframe, IProjectManager project, SubTypes subtype = SubTypes.Schematic)
		{
			if (project == null)
			{
				return;
			}
			string shadow = ((IProjectManagerData)project).IO.Shadow;
			if (_instance != null && _instance.IsVisible)
			{
				if (_currentShadow != shadow)
				{
					_instance.Refresh(project, subtype);
				}
				_currentShadow = shadow;
				_instance.SetSubType(subtype);
				_instance.Activate();
				return;
			}
			// The constructor loads the view for the subtype, so no separate SetSubType call is
			// needed here.
			_instance = new LibraryCacheDialog(mainframe, project, subtype);
			_currentShadow = shadow;
			_instance.Show();
		}

		/// <summary>
		/// Closes the window and forgets it, so the next DoOpen builds a fresh one.
		/// </summary>
		public static void DoClose()
		{
			LibraryCacheDialog libraryCacheDialog = _instance;
			if (libraryCacheDialog != null)
			{
				_instance.Close();
				_instance = null;
			}
		}

		/// <summary>
		/// A null project, or one without IO, gives an empty Shadow. With visible true and a new
		/// Shadow the view reloads. With visible false the list and title are cleared. In both
		/// cases the window's Visibility is set to Visible and the Shadow is stored.
		/// </summary>
		public static void SetVisibility(IProjectManager project, bool visible)
		{
			string text = string.Empty;
			if (project != null && ((IProjectManagerData)project).IO != null)
			{
				text = ((IProjectManagerData)project).IO.Shadow;
			}
			if (_instance == null)
			{
				return;
			}
			try
			{
				// A zero handle means the window no longer exists, so the static state is reset
				// instead of being touched. Any exception resets it the same way.
				if (_instance.Hwnd != IntPtr.Zero)
				{
					if (visible && _currentShadow != text)
					{
						_instance.Refresh(project);
					}
					else if (!visible)
					{
						_instance.Clear();
					}
					_currentShadow = text;
					_instance.Visibility = Visibility.Visible;
				}
				else
				{
					_instance = null;
					_currentShadow = null;
				}
			}
			catch (Exception)
			{
				_instance = null;
				_currentShadow = null;
			}
		}

		/// <summary>
		/// Decides the dialog's fate from the newly active document and from every open document.
		/// Both checks count only a schematic or PCB with a parent project whose path passes
		/// Header.IsQprojPath.
		/// </summary>
		private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
		{
			IPCBDrawingDocument iPCBDrawingDocument = e.NewDocument as IPCBDrawingDocument;
			try
			{
				ISchDrawingDocument iSchDrawingDocument = e.NewDocument as ISchDrawingDocument;
				string text = string.Empty;
				IProjectManager iProjectManager = null;
				if (iSchDrawingDocument != null && ((IDrawingDocument)iSchDrawingDocument).ParentProject != null)
				{
					text = ((IDrawingDocument)iSchDrawingDocument).DocumentPath;
					iProjectManager = ((IDrawingDocument)iSchDrawingDocument).ParentProject;
				}
				else if (iPCBDrawingDocument != null && ((IDrawingDocument)iPCBDrawingDocument).ParentProject != null)
				{
					text = ((IDrawingDocument)iPCBDrawingDocument).DocumentPath;
					iProjectManager = ((IDrawingDocument)iPCBDrawingDocument).ParentProject;
				}
				// This flag is computed before the loop below reuses text and the document
				// variables, so it still describes the new active document. iProjectManager is not
				// reused.
				bool flag = false;
				if (Header.IsQprojPath(text))
				{
					flag = true;
				}
				bool flag2 = false;
				foreach (IDocument item in (IEnumerable<IDocument>)((IRenranoService)_mainframe).DocumentManager.Documents)
				{
					iSchDrawingDocument = item as ISchDrawingDocument;
					iPCBDrawingDocument = item as IPCBDrawingDocument;
					text = string.Empty;
					if (iSchDrawingDocument != null && ((IDrawingDocument)iSchDrawingDocument).ParentProject != null)
					{
						text = ((IDrawingDocument)iSchDrawingDocument).DocumentPath;
					}
					else if (iPCBDrawingDocument != null && ((IDrawingDocument)iPCBDrawingDocument).ParentProject != null)
					{
						text = ((IDrawingDocument)iPCBDrawingDocument).DocumentPath;
					}
					if (Header.IsQprojPath(text))
					{
						flag2 = true;
					}
				}
				// If the new document qualifies, the dialog shows that project. If only other open
				// documents qualify, it is cleared but stays. If none qualify, it closes. Example:
				// switching to a plain text document while a qualifying PCB stays open takes the
				// second branch.
				if (flag)
				{
					SetVisibility(iProjectManager, visible: true);
				}
				else if (!flag && flag2)
				{
					SetVisibility(iProjectManager, visible: false);
				}
				else
				{
					DoClose();
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		/// <summary>
		/// After any document closes, the dialog closes unless some remaining open document still
		/// passes the same IsQprojPath test used on activation.
		/// </summary>
		private void DocumentService_ClosedDocument(object sender, IDocumentEventArgs e)
		{
			try
			{
				bool flag = false;
				foreach (IDocument item in (IEnumerable<IDocument>)((IRenranoService)_mainframe).DocumentManager.Documents)
				{
					string text = string.Empty;
					if (item is ISchDrawingDocument { ParentProject: not null } iSchDrawingDocument)
					{
						text = ((IDrawingDocument)iSchDrawingDocument).DocumentPath;
					}
					else if (item is IPCBDrawingDocument { ParentProject: not null } iPCBDrawingDocument)
					{
						text = ((IDrawingDocument)iPCBDrawingDocument).DocumentPath;
					}
					if (Header.IsQprojPath(text))
					{
						flag = true;
					}
				}
				if (!flag)
				{
					DoClose();
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		/// <summary>
		/// Moves the property handler from the old view model to the new one. The -= before +=
		/// keeps a single subscription if the new model was already hooked, for example the one
		/// subscribed in AddEventlistener.
		/// </summary>
		private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.OldValue is LibraryCacheViewModel libraryCacheViewModel)
			{
				libraryCacheViewModel.PropertyChanged -= _vm_PropertyChanged;
			}
			if (e.NewValue is LibraryCacheViewModel libraryCacheViewModel2)
			{
				libraryCacheViewModel2.PropertyChanged -= _vm_PropertyChanged;
				libraryCacheViewModel2.PropertyChanged += _vm_PropertyChanged;
			}
		}

		/// <summary>
		/// Does nothing while no SearchImpl is selected. The switch reads _vm rather than sender,
		/// so it works on the current model.
		/// </summary>
		private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
			if (selectedSearchImpl == null)
			{
				return;
			}
			try
			{
				switch (e.PropertyName)
				{
				// ImplObjectFilterText is ignored.
				case "ImplObjectFilterText":
					break;
				// A new ProjectManager makes the SearchImpl re-raise ObjectFilterText, which comes
				// back into this handler and takes the branch below.
				case "ProjectManager":
					selectedSearchImpl.OnPropertyChanged("ObjectFilterText");
					break;
				// Filter, key and selection changes mark the project as force-dirty and refresh
				// the project window's cache view, provided a project is loaded.
				case "SearchKeyType":
				case "ObjectFilterText":
				case "SelectedImplObject":
					if (_vm != null && _vm.ProjectManager != null && ((IProjectManagerData)_vm.ProjectManager).Project != null)
					{
						((IProjectManagerData)_vm.ProjectManager).Project.SharedIsForceDirty = true;
						((IRenranoService)_vm.ProjectManager.ParentWindow).ProjectWindow.RefreshForCache();
					}
					break;
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		/// <summary>
		/// Private, so instances come only through DoOpen. DataContext is set before
		/// AddEventlistener attaches window_DataContextChanged, so this first assignment does not
		/// run that handler. The stored GridLengths slots 0 to 3 are copied into every SearchImpl
		/// as column1, column2, row1 and row2.
		/// </summary>
		private LibraryCacheDialog(IRenranoWindow mainframe, IProjectManager project, SubTypes subtype = SubTypes.Schematic)
		{
			InitializeComponent();
			_vm = LibraryCacheViewModel.LoadView(project, subtype);
			_mainframe = mainframe;
			base.DataContext = _vm;
			base.Title = project.ProjectName;
			foreach (SearchImpl searchImpl in _vm.SearchImpls)
			{
				searchImpl.GridLength_column1 = base.GridLengths[0].ToStringOrNull();
				searchImpl.GridLength_column2 = base.GridLengths[1].ToStringOrNull();
				searchImpl.GridLength_row1 = base.GridLengths[2].ToStringOrNull();
				searchImpl.GridLength_row2 = base.GridLengths[3].ToStringOrNull();
			}
			AddEventlistener();
		}

		/// <summary>
		/// Setting DataContext to null while window_DataContextChanged is still attached detaches
		/// _vm_PropertyChanged from the old model. That is why it comes before the handler is
		/// removed. The document-service handlers are removed so the main window no longer calls
		/// into this dialog. Every exception here is swallowed.
		/// </summary>
		void IDisposable.Dispose()
		{
			try
			{
				base.DataContext = null;
				this.DataContextChanged -= window_DataContextChanged;
				if (_mainframe != null)
				{
					((IRenranoService)_mainframe).DocumentManager.DocumentService.ActiveDocumentChanged -= DocumentService_ActiveDocumentChanged;
					((IRenranoService)_mainframe).DocumentManager.DocumentService.DocumentClosed -= DocumentService_ClosedDocument;
				}
				_vm = null;
				this.DeepDispose();
			}
			catch
			{
			}
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
		}

		/// <summary>
		/// Writes only the selected SearchImpl's sizes back to the same GridLengths slots the
		/// constructor reads. It then saves the view model's UI state before the base call, so the
		/// base receives the updated values.
		/// </summary>
		protected override void SavedWindowLayout(Cache state)
		{
			LibraryCacheViewModel vm = _vm;
			if (vm != null)
			{
				SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
				if (selectedSearchImpl != null)
				{
					base.GridLengths[0] = selectedSearchImpl.GridLength_column1.ToGridLengthOrNull();
					base.GridLengths[1] = selectedSearchImpl.GridLength_column2.ToGridLengthOrNull();
					base.GridLengths[2] = selectedSearchImpl.GridLength_row1.ToGridLengthOrNull();
					base.GridLengths[3] = selectedSearchImpl.GridLength_row2.ToGridLengthOrNull();
				}
				_vm.SaveUI();
			}
			base.SavedWindowLayout(state);
		}

		/// <summary>
		/// The selected SearchImpl sees the key before the window's own handling.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (_vm != null && _vm.SelectedSearchImpl != null)
			{
				_vm.SelectedSearchImpl.HookKeyDown(e);
			}
			base.OnKeyDown(e);
		}

		public override bool DoOk()
		{
			return true;
		}

		/// <summary>
		/// Selects the subtype in the first SearchSelectTypePanel found in the window. It does
		/// nothing if no such panel is found.
		/// </summary>
		private void SetSubType(SubTypes subtype)
		{
			SearchSelectTypePanel descendantByType = this.GetDescendantByType<SearchSelectTypePanel>();
			if (descendantByType != null)
			{
				descendantByType.ctlSelectType.SelectedItem = subtype;
			}
		}

		/// <summary>
		/// SubTypes.none keeps the current subtype.
		/// </summary>
		private void Refresh(IProjectManager project)
		{
			Refresh(project, SubTypes.none);
		}

		/// <summary>
		/// SubTypes.none means keep the current sub-type, so the one-argument ReloadView is used.
		/// Any other value also switches the view to it.
		/// </summary>
		private void Refresh(IProjectManager project, SubTypes subtype)
		{
			if (_vm == null || project == null)
			{
				return;
			}
			if (((IProjectManagerData)project).IO == null)
			{
				return;
			}
			// SaveUI runs before ReloadView so the state of the view being replaced is kept.
			_vm.SaveUI();
			switch (subtype)
			{
			default:
				_vm.ReloadView(project, subtype);
				break;
			case SubTypes.none:
				_vm.ReloadView(project);
				break;
			}
			string text = string.Empty;
			if (project != null)
			{
				text = project.ProjectName;
			}
			base.Title = text;
		}

		/// <summary>
		/// Assumes _vm is not null. The caller, SetVisibility, does not check it.
		/// </summary>
		private void Clear()
		{
			_vm.ClearView();
			base.Title = string.Empty;
		}

		/// <summary>
		/// Each document-service handler is removed before it is added, so a second call never
		/// doubles the subscriptions.
		/// </summary>
		private void AddEventlistener()
		{
			this.DataContextChanged += window_DataContextChanged;
			_vm.PropertyChanged += _vm_PropertyChanged;
			((IRenranoService)_mainframe).DocumentManager.DocumentService.ActiveDocumentChanged -= DocumentService_ActiveDocumentChanged;
			((IRenranoService)_mainframe).DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
			((IRenranoService)_mainframe).DocumentManager.DocumentService.DocumentClosed -= DocumentService_ClosedDocument;
			((IRenranoService)_mainframe).DocumentManager.DocumentService.DocumentClosed += DocumentService_ClosedDocument;
		}

		/// <summary>
		/// Queued by DoPost at Input priority. After placing an object, it gives focus to the first
		/// WindowsFormsHost child inside the active document, or to ctlCacheBtn if there is none.
		/// Failures are ignored.
		/// </summary>
		private void _dopost_after_focus()
		{
			try
			{
				Forms.Integration.WindowsFormsHost windowsFormsHost = (((IRenranoService)_mainframe).DocumentManager.ActiveDocument as UIElement).GetDescendantsByType<Forms.Integration.WindowsFormsHost>().FirstOrDefault();
				if (windowsFormsHost != null && windowsFormsHost.Child != null)
				{
					windowsFormsHost.Child.Focus();
				}
				else
				{
					ctlCacheBtn.Focus();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Fills _selectedParts and returns true. It returns false when there is no view model or
		/// SearchImpl, or when header conversion throws UnsupportedOperationException or
		/// InvalidUnknownModelException, after showing the message. Other exceptions reach the
		/// caller.
		/// </summary>
		private bool edit_cache()
		{
			LibraryCacheViewModel vm = _vm;
			if (vm != null)
			{
				SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
				if (selectedSearchImpl != null)
				{
					if (selectedSearchImpl.GetCustomIO() == null)
					{
						_ = Parts.DefaultIO;
					}
					List<ObjectImpl> list = new List<ObjectImpl>();
					List<ObjectImpl> list2 = new List<ObjectImpl>();
					// Only the first ListView bound to the selected SearchImpl's SearchObjects is
					// used. list gets its selected items and list2 gets the items whose Name
					// equals _vm.Name.
					foreach (ListView descendantsByType in this.GetDescendantsByType<ListView>())
					{
						if (descendantsByType.ItemsSource != _vm.SelectedSearchImpl.SearchObjects)
						{
							continue;
						}
						foreach (ObjectImpl item in descendantsByType.SelectedItems.OfType<ObjectImpl>())
						{
							list.Add(item);
						}
						foreach (ObjectImpl item2 in descendantsByType.ItemsSource.OfType<ObjectImpl>())
						{
							if (_vm.Name == item2.Name)
							{
								list2.Add(item2);
							}
						}
						break;
					}
					// The current object is moved to the front of both lists, so the first part
					// opened or processed is the one the user last clicked.
					if (selectedSearchImpl.SelectedSearchObject != null)
					{
						if (list.Contains(selectedSearchImpl.SelectedSearchObject))
						{
							list.Remove(selectedSearchImpl.SelectedSearchObject);
							list.Insert(0, selectedSearchImpl.SelectedSearchObject);
						}
						if (list2.Contains(selectedSearchImpl.SelectedSearchObject))
						{
							list2.Remove(selectedSearchImpl.SelectedSearchObject);
							list2.Insert(0, selectedSearchImpl.SelectedSearchObject);
						}
					}
					try
					{
						// When _vm.Name is set and the current object has another name, only the
						// first item with that name is used. Otherwise all selected items are
						// used. Example: name "R1", selection [A, B] with current B gives [first
						// item named R1]. With an empty name, the same selection gives [B, A].
						ObjectImpl[] array = ((!_vm.Name.IsEmpty() && (selectedSearchImpl.SelectedSearchObject == null || selectedSearchImpl.SelectedSearchObject.Name != _vm.Name)) ? new ObjectImpl[1] { list2.FirstOrDefault() } : list.ToArray());
						List<PartsBase> list3 = new List<PartsBase>();
						ObjectImpl[] array2 = array;
						foreach (ObjectImpl objectImpl in array2)
						{
							list3.Add(objectImpl.ToPartsHeader());
						}
						_selectedParts = list3.ToArray();
					}
					catch (RenranoException e) when (e is UnsupportedOperationException || e is InvalidUnknownModelException)
					{
						ExceptionTool.Trap_ShowMessage(e);
						return false;
					}
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Enables the edit and cache commands only when project IO is used. It checks the
		/// IsSelected flags on SearchObjects. With an empty name, one selected object is enough.
		/// With a name, the current object must carry it or exactly one object must. Example: name
		/// "U3" on two objects, with the current object named otherwise, gives false.
		/// </summary>
		private bool IsSelectedObjects()
		{
			if (!Parts.UseProjectIO)
			{
				return false;
			}
			LibraryCacheViewModel vm = _vm;
			if (vm == null)
			{
				return false;
			}
			SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
			if (selectedSearchImpl == null)
			{
				return false;
			}
			List<ObjectImpl> list = new List<ObjectImpl>();
			List<ObjectImpl> list2 = new List<ObjectImpl>();
			foreach (ObjectImpl item in _vm.SelectedSearchImpl.SearchObjects.Tap())
			{
				if (item.IsSelected)
				{
					list.Add(item);
				}
				if (_vm.Name == item.Name)
				{
					list2.Add(item);
				}
			}
			if (_vm.Name.IsEmpty())
			{
				if (list.Count == 0)
				{
					return false;
				}
				return true;
			}
			if (selectedSearchImpl.SelectedSearchObject != null && selectedSearchImpl.SelectedSearchObject.Name == _vm.Name)
			{
				return true;
			}
			if (list2.Count == 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// CanExecute keeps its default of false for a viewer-limited role, for no project IO or
		/// view model, for no current object, for no editable document, or when more than one list
		/// item is selected.
		/// </summary>
		private void CommandBinding_CanPost(object sender, CanExecuteRoutedEventArgs e)
		{
			if (ApplicationRole.IsViewerLimit() || !Parts.UseProjectIO || _vm == null)
			{
				return;
			}
			SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
			if (selectedSearchImpl != null)
			{
				ObjectImpl selectedSearchObject = selectedSearchImpl.SelectedSearchObject;
				if (selectedSearchObject != null && HasEditableDocument)
				{
					IList selectedItems = ctlSearchImplPanel.SearchObjectsControl.SelectedItems;
					if (selectedItems == null || ctlSearchImplPanel.SearchObjectsControl.SelectedItems.Count <= 1)
					{
						IDataCore currentDataCore = _mainframe.CurrentDataCore;
						IPCBDataCore currentPCBDataCore = _mainframe.CurrentPCBDataCore;
						// The subtype comes from the header with its version dropped. Libraries
						// are enabled by CurrentDataCore when the symbol is linked, or by
						// CurrentPCBDataCore when the footprint is linked. Symbols need
						// CurrentDataCore, and both footprint kinds need CurrentPCBDataCore. Any
						// other subtype stays disabled.
						switch (Header.Create(selectedSearchObject.Path, selectedSearchObject.Name).CloneWithoutVersion().SubType)
						{
						case SubTypes.libraries:
							if (currentDataCore != null && !selectedSearchObject.IsUnlinkedSymbol)
							{
								e.CanExecute = true;
							}
							if (currentPCBDataCore != null && !selectedSearchObject.IsUnlinkedFootPrint)
							{
								e.CanExecute = true;
							}
							break;
						case SubTypes.symbols:
							e.CanExecute = currentDataCore != null;
							break;
						case SubTypes.foot_prints:
							e.CanExecute = currentPCBDataCore != null;
							break;
						case SubTypes.StandaloneFootPrint:
							e.CanExecute = currentPCBDataCore != null;
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Places the current object into the active document. The reference attribute text and its
		/// visibility are taken from whichever kind of cached header iO.At returns. They default to
		/// an empty string and visible when none is found.
		/// </summary>
		private void CommandBinding_DoPost(object sender, ExecutedRoutedEventArgs e)
		{
			if (_vm == null || _vm.ProjectManager == null || ((IProjectManagerData)_vm.ProjectManager).IO == null)
			{
				return;
			}
			SearchImpl selectedSearchImpl = _vm.SelectedSearchImpl;
			if (selectedSearchImpl == null)
			{
				return;
			}
			ObjectImpl selectedSearchObject = selectedSearchImpl.SelectedSearchObject;
			if (selectedSearchObject != null)
			{
				IPartsIO iO = ((IProjectManagerData)_vm.ProjectManager).IO;
				try
				{
					string text = "";
					bool visibility = true;
					// Version is dropped and the header's spatial is left unknown, so the lookup hits the
					// cached entry whatever version was listed.
					Header header = Header.Create(selectedSearchObject.Path, selectedSearchObject.Name).CloneWithoutVersion().TouchSpatial(Header.Spatials.unknown);
					IDataCore currentDataCore = _mainframe.CurrentDataCore;
					IPCBDataCore currentPCBDataCore = _mainframe.CurrentPCBDataCore;
					AbstractHeader abstractHeader = iO.At(header.Path);
					if (abstractHeader is Renrano.Data.Web.Library library)
					{
						AttributeAssign attribute = library.GetAttribute(DefinitionedAttribute.Reference.ToString());
						if (attribute != null)
						{
							text = attribute.Value;
							visibility = attribute.Visible;
						}
					}
					// A symbol header is loaded as a full Symbol object so its inner reference
					// attribute can be read.
					if (abstractHeader is Renrano.Data.Web.Symbol)
					{
						Renrano.Data.Symbol symbol = iO.LoadObjectIncludingForce<Renrano.Data.Symbol>(header);
						if (symbol != null)
						{
							AttributeText innerAttributeText = symbol.GetInnerAttributeText(DefinitionedAttribute.Reference);
							if (innerAttributeText != null)
							{
								text = innerAttributeText.Content;
								visibility = innerAttributeText.Visible;
							}
						}
					}
					// Footprint headers are loaded through LoadPcbBodyToPlace, and the reference
					// comes from that body's shared reference fields.
					if (abstractHeader is Renrano.Data.Web.FootPrint || abstractHeader is Renrano.Data.Web.IPCFootPrint)
					{
						Renrano.Data.PCB.AbstractData abstractData = Parts.LoadPcbBodyToPlace(header.Path, null, null, false, true, false);
						if (abstractData != null)
						{
							text = abstractData.SharedReference;
							visibility = abstractData.SharedReferenceVisible;
						}
					}
					switch (header.SubType)
					{
					// For libraries the schematic core takes precedence. The PCB core is used only
					// when no schematic core is present.
					case SubTypes.libraries:
						if (currentDataCore != null)
						{
							currentDataCore.CommandManager.Commands.Library.Exucecute(header.Path, header.Name, text, visibility, null, null);
						}
						else if (currentPCBDataCore != null)
						{
							currentPCBDataCore.CommandManager.Commands.Library.Exucecute(header.Path, header.Name, text, visibility, 0, 0L);
						}
						break;
					case SubTypes.symbols:
						if (currentDataCore != null)
						{
							currentDataCore.CommandManager.Commands.Symbol.Exucecute(header.Path, header.Name, text, visibility);
						}
						break;
					case SubTypes.foot_prints:
						if (currentPCBDataCore != null)
						{
							currentPCBDataCore.CommandManager.Commands.FootPrint.Exucecute(header.Path, text, visibility, 0L);
						}
						break;
					case SubTypes.StandaloneFootPrint:
						if (currentPCBDataCore != null)
						{
							// Under the community role, StandaloneFootPrint placement stops here,
							// and focus is not handed back.
							if (ApplicationRole.IsCommunityWithMessage())
							{
								return;
							}
							currentPCBDataCore.CommandManager.Commands.FootPrint.Exucecute(header.Path, text, visibility, 0L);
						}
						break;
					}
					// BeginInvoke defers the refocus until the current command has finished
					// processing.
					base.Dispatcher.BeginInvoke(new Action(_dopost_after_focus), DispatcherPriority.Input);
				}
				catch (Exception e2)
				{
					ExceptionTool.Trap_ShowMessage(e2);
				}
			}
		}

		private void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = IsSelectedObjects();
		}

		/// <summary>
		/// With more than one selected item, the user confirms first; the message shows the count,
		/// and anything but Yes stops. Each selected part's path is then opened through the main
		/// window's ReadFile command, in edit_cache's order.
		/// </summary>
		private void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				IList selectedItems = ctlSearchImplPanel.SearchObjectsControl.SelectedItems;
				if (selectedItems == null)
				{
					if (!edit_cache())
					{
						return;
					}
				}
				else
				{
					int count = ctlSearchImplPanel.SearchObjectsControl.SelectedItems.Count;
					if (count > 1 && ControlMessageDialog.Show(Renrano_.Message(LM.Message.MessageId_511).F(count), ControlMessageDialog.CaptionType.Warning, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
					{
						return;
					}
					if (!edit_cache())
					{
						return;
					}
				}
				PartsBase[] array = _selectedParts;
				foreach (PartsBase partsBase in array)
				{
					_mainframe.Commands.ReadFile.Exucecute(partsBase.Path);
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		private void CommandBinding_CanDelete(object sender, CanExecuteRoutedEventArgs e)
		{
		}

		private void CommandBinding_DoDelete(object sender, ExecutedRoutedEventArgs e)
		{
		}

		/// <summary>
		/// Cancel is always enabled. It goes through DoClose, so the static instance is cleared as
		/// well.
		/// </summary>
		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				DoClose();
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		/// <summary>
		/// When project IO is used, the named parameter enables the command unconditionally. Any
		/// other parameter depends on IsSelectedObjects.
		/// </summary>
		private void CommandBinding_CanUpdateLibraryCache(object sender, CanExecuteRoutedEventArgs e)
		{
			if (Parts.UseProjectIO)
			{
				if (e.Parameter.ToStringOrEmpty() == "_LibraryCacheDialog_UPDATECACHEISLACK_ID_")
				{
					e.CanExecute = true;
				}
				else
				{
					e.CanExecute = IsSelectedObjects();
				}
			}
		}

		/// <summary>
		/// The named parameter updates the whole cache. Otherwise only the paths of the parts
		/// chosen by edit_cache are updated. The view reloads afterwards in both cases.
		/// </summary>
		private void CommandBinding_DoUpdateLibraryCache(object sender, ExecutedRoutedEventArgs e)
		{
			if (_vm == null)
			{
				return;
			}
			IProjectManager projectManager = _vm.ProjectManager;
			if (projectManager == null)
			{
				return;
			}
			try
			{
				bool flag = e.Parameter.ToStringOrEmpty() == "_LibraryCacheDialog_UPDATECACHE_ID_";
				if (!flag)
				{
					if (!edit_cache())
					{
						return;
					}
					int num = _selectedParts.CountOrZero();
					List<string> list = new List<string>();
					PartsBase[] array = _selectedParts;
					foreach (PartsBase partsBase in array)
					{
						list.Add(partsBase.Path);
					}
					using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
					{
						// The sub-navigator's step count is the number of chosen parts, so
						// progress follows the per-path update.
						using (client.CreateSubNavigator(1.0, num))
						{
							_vm.ProjectManager.UpdateCache(list, true);
							_vm.RefreshView();
						}
					}
				}
				else
				{
					using (ProgressNavigator.IClient client2 = ProgressNavigator.CreateNavigator())
					{
						_vm.ProjectManager.UpdateCacheALL(true);
						_vm.RefreshView();
					}
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		/// <summary>
		/// Either of the two named parameters enables the command when project IO is used.
		/// Otherwise IsSelectedObjects decides.
		/// </summary>
		private void CommandBinding_CanDeleteLibraryCache(object sender, CanExecuteRoutedEventArgs e)
		{
			if (Parts.UseProjectIO)
			{
				string text = e.Parameter.ToStringOrEmpty();
				if (!(text == "_SymbolDialog_DELETECACHEISLACK_ID_") && !(text == "_FootprintDialog_DELETECACHEISLACK_ID_"))
				{
					e.CanExecute = IsSelectedObjects();
					return;
				}
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// The two named parameters call DeleteCacheALL with true or false. Any other parameter
		/// deletes only the chosen parts, keyed by the ID taken from each path.
		/// </summary>
		private void CommandBinding_DoDeleteLibraryCache(object sender, ExecutedRoutedEventArgs e)
		{
			if (_vm == null)
			{
				return;
			}
			IProjectManager projectManager = _vm.ProjectManager;
			if (projectManager == null)
			{
				return;
			}
			try
			{
				string text = e.Parameter.ToStringOrEmpty();
				bool flag = text == "_LibraryCacheDialog_DELETEALLCACHE_ID_";
				if (flag)
				{
					_vm.ProjectManager.DeleteCacheALL(true);
					_vm.RefreshView();
				}
				else if (text == "_LibraryCacheDialog_DELETECACHE_ID_")
				{
					_vm.ProjectManager.DeleteCacheALL(false);
					_vm.RefreshView();
				}
				else
				{
					if (!edit_cache())
					{
						return;
					}
					int num = _selectedParts.CountOrZero();
					List<ObjectKey> list = new List<ObjectKey>();
					PartsBase[] array = _selectedParts;
					foreach (PartsBase partsBase in array)
					{
						list.Add(new ObjectKey(Header.Path2ID(partsBase.Path)));
					}
					using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
					{
						using (client.CreateSubNavigator(1.0, num))
						{
							_vm.ProjectManager.DeleteCache(list, false);
							_vm.RefreshView();
						}
					}
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		/// <summary>
		/// Redo and undo are enabled by whether the view model has a Next or Prev model.
		/// </summary>
		private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = _vm.Next != null;
		}

		private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = _vm.Prev != null;
		}

		/// <summary>
		/// Only a LibraryCacheViewModel is accepted. Assigning DataContext runs
		/// window_DataContextChanged, which moves the property handler to the new model.
		/// </summary>
		private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
		{
			if (_vm.Prev is LibraryCacheViewModel libraryCacheViewModel)
			{
				_vm = libraryCacheViewModel;
				base.DataContext = _vm;
			}
		}

		private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
		{
			if (_vm.Next is LibraryCacheViewModel libraryCacheViewModel)
			{
				_vm = libraryCacheViewModel;
				base.DataContext = _vm;
			}
		}

		private void CommandBinding_CanSearchObjectsExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		/// <summary>
		/// Raises the Post command with this window as its target.
		/// </summary>
		private void CommandBinding_DoSearchObjectsExecute(object sender, ExecutedRoutedEventArgs e)
		{
			Commands.Post.Execute(null, this);
		}

		private void CommandBinding_CanReloadExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = true;
		}

		private void CommandBinding_DoReloadExecute(object sender, ExecutedRoutedEventArgs e)
		{
			try
			{
				_vm.RefreshView();
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		/// <summary>
		/// Enabled only with project IO and a project manager that has both a Project and IO.
		/// </summary>
		private void CommandBinding_CanExtractToLibraryCacheExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			if (!Parts.UseProjectIO)
			{
				return;
			}
			LibraryCacheViewModel vm = _vm;
			if (vm == null)
			{
				return;
			}
			IProjectManager projectManager = _vm.ProjectManager;
			if (projectManager != null && ((IProjectManagerData)projectManager).Project != null && ((IProjectManagerData)projectManager).IO != null)
			{
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// Does nothing if the settings dialog is cancelled. A null result from
		/// ExtractAllInstanceObjectsToCache counts as false, so the refresh is skipped.
		/// </summary>
		private void CommandBinding_DoExtractToLibraryCacheExecute(object sender, ExecutedRoutedEventArgs e)
		{
			LibraryCacheViewModel vm = _vm;
			IProjectManager projectManager = vm.ProjectManager;
			Project project = ((IProjectManagerData)projectManager).Project;
			try
			{
				using ExtractToLibraryCacheSetting extractToLibraryCacheSetting = new ExtractToLibraryCacheSetting();
				extractToLibraryCacheSetting.ViewModel.Setup(projectManager, project);
				if (!extractToLibraryCacheSetting.ShowDialog().GetValueOrDefault())
				{
					return;
				}
				string optionName = extractToLibraryCacheSetting.ViewModel.GetOptionName();
				bool valueOrDefault = projectManager.ExtractAllInstanceObjectsToCache(optionName).GetValueOrDefault();
				if (valueOrDefault)
				{
					((IRenranoService)projectManager.ParentWindow).ProjectWindow.RefreshForCache();
					vm.RefreshView();
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		private void CommandBinding_CanExtractFromLibraryCacheExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			if (!Parts.UseProjectIO)
			{
				return;
			}
			LibraryCacheViewModel vm = _vm;
			if (vm != null)
			{
				IProjectManager projectManager = _vm.ProjectManager;
				if (projectManager != null && ((IProjectManagerData)projectManager).Project != null && ((IProjectManagerData)projectManager).IO != null)
				{
					if (e.Parameter.ToStringOrEmpty() == "_LibraryCacheDialog_EXTRACTALLCACHEISLACK_ID_")
					{
						e.CanExecute = true;
					}
					else
					{
						e.CanExecute = IsSelectedObjects();
					}
				}
			}
		}

		/// <summary>
		/// Packs cached objects into a compressed export. The File output type saves to a file the
		/// user picks. The Both type writes a temporary file and imports it straight away, so
		/// the temporary file must outlive the import inside this using block.
		/// </summary>
		private void CommandBinding_DoExtractFromLibraryCacheExecute(object sender, ExecutedRoutedEventArgs e)
		{
			// Precondition: the CanExecute checks ensured a project manager with a Project and IO.
			IProjectManager projectManager = _vm.ProjectManager;
			Project project = ((IProjectManagerData)projectManager).Project;
			try
			{
				using ExtractFromLibraryCacheSetting extractFromLibraryCacheSetting = new ExtractFromLibraryCacheSetting();
				extractFromLibraryCacheSetting.ViewModel.Setup(projectManager, project);
				if (!extractFromLibraryCacheSetting.ShowDialog().GetValueOrDefault())
				{
					return;
				}
				string fileName = string.Empty;
				if (extractFromLibraryCacheSetting.ViewModel.GetOutputType() == ExtractObjectsSettingOutputType.File)
				{
					using FileDialog.OperationFileDialog saveFileDialogEx = FileDialog.CreateSaveQcomFileDialog();
					// GetFileNameWithoutExtension drops the project's extension. Example: project
					// name "Amp.x" suggests "Amp_Cache_Objects".
					saveFileDialogEx.FileName = "{0}_{1}_{2}".F(System.IO.Path.GetFileNameWithoutExtension(projectManager.ProjectName), "Cache", "Objects");
					if (saveFileDialogEx.ShowDialog() != Forms.DialogResult.OK)
					{
						return;
					}
					fileName = saveFileDialogEx.FileName;
				}
				using TemporaryFile temporaryFile = new TemporaryFile(false);
				if (extractFromLibraryCacheSetting.ViewModel.GetOutputType() == ExtractObjectsSettingOutputType.Both)
				{
					fileName = temporaryFile.Path;
				}
				using (PartsExportCompressIO partsExportCompressIO = PartsExportCompressIO.CreateNew())
				{
					// A header for TemporaryImportDirectory is saved first, and the exported cache
					// objects are written after it.
					IPartsIO iPartsIO = partsExportCompressIO.Setup();
					iPartsIO.Save(new IPartsIO_SaveArgs
					{
						header = Renrano.Data.Web.Directory.TemporaryImportDirectory
					});
					// The named parameter exports everything. Otherwise the keys of the parts
					// chosen by edit_cache are used. If edit_cache fails, the set stays empty and
					// the export still runs.
					bool is_all = false;
					HashSet<ObjectKey> hashSet = new HashSet<ObjectKey>();
					if (e.Parameter.ToStringOrEmpty() == "_LibraryCacheDialog_EXTRACTALLCACHE_ID_")
					{
						is_all = true;
					}
					else if (edit_cache())
					{
						PartsBase[] array = _selectedParts;
						foreach (PartsBase partsBase in array)
						{
							hashSet.Add(ObjectKey.Create(partsBase.Path));
						}
					}
					projectManager.ExportCache(iPartsIO, is_all, hashSet);
					partsExportCompressIO.Save(fileName);
					if (extractFromLibraryCacheSetting.ViewModel.GetOutputType() == ExtractObjectsSettingOutputType.File)
					{
						UtilityMessageDialog.Show(Renrano_.Message(LM.Message.MessageId_567), UtilityMessageDialog.CaptionType.Information);
					}
					else
					{
						// For Both, the file just written is imported at once through the main
						// window's import command.
						using (ProgressNavigator.CreateSection_EmptyServer())
						{
							projectManager.ParentWindow.Commands.ImportObjectsFile.Exucecute(fileName);
						}
					}
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}

		/// <summary>
		/// Enabled whenever a SearchImpl is selected.
		/// </summary>
		private void CommandBinding_CanExportObjectsList(object sender, CanExecuteRoutedEventArgs e)
		{
			if (_vm != null && _vm.SelectedSearchImpl != null)
			{
				e.CanExecute = true;
			}
		}

		/// <summary>
		/// The header row holds the visible custom attribute names. Each object then gets one row
		/// whose cells follow the same columns in the same order, so headers and cells line up.
		/// </summary>
		private void CommandBinding_DoExportObjectsList(object sender, ExecutedRoutedEventArgs e)
		{
			if (!(base.DataContext is LibraryCacheViewModel libraryCacheViewModel))
			{
				return;
			}
			SearchImpl selectedSearchImpl = libraryCacheViewModel.SelectedSearchImpl;
			if (selectedSearchImpl == null)
			{
				return;
			}
			LM.GetResource("CONFIG_LIBRARYCACHEDIALOG_CSVNAME_VALUE");
			try
			{
				CSVBuilder cSVBuilder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
				foreach (GridViewColumnHeaderModel customAttribute in selectedSearchImpl.CustomAttributes)
				{
					if (customAttribute.Visibility == Visibility.Visible)
					{
						cSVBuilder.Write(customAttribute.Name);
					}
				}
				cSVBuilder.NewLine();
				string cSVFilePath = null;
				// The dialog starts with the builder's separator and encoding. The user's choices
				// are copied back before writing.
				using (FileDialog.SaveCsvFileDialog operationFileDialog = FileDialog.CreateSaveCsvFileDialog(cSVBuilder.FS, cSVBuilder.Encoding))
				{
					operationFileDialog.FileName = Path.SanitizeFileName("SearchObjects_for_Project");
					if (operationFileDialog.ShowDialog() != Forms.DialogResult.OK)
					{
						return;
					}
					cSVFilePath = operationFileDialog.FileName;
					cSVBuilder.FS = operationFileDialog.FS;
					cSVBuilder.Encoding = operationFileDialog.Encoding;
				}
				using (ProgressNavigator.IClient client = ProgressNavigator.CreateNavigator())
				{
					ObservableCollection<ObjectImpl> searchObjects = libraryCacheViewModel.SelectedSearchImpl.SearchObjects;
					client.CurrentStep = 1.0;
					foreach (ObjectImpl searchObject in searchObjects)
					{
						foreach (Pair<int, GridViewColumnHeaderModel> item in selectedSearchImpl.CustomAttributes.ToIndexPair())
						{
							if (item.Type2.Visibility == Visibility.Visible)
							{
								// Cells are looked up under "custom{n}", with n taken from
								// ToIndexPair, unless the column tag is one of the listed names,
								// which is then used as the key. Example: a visible column tagged
								// "Reference" reads the "Reference" cell.
								string value = "custom{" + item.Type1 + "}";
								if (Object_.EqualsAny(item.Type2.Tag, "Reference", "Signal", "LibraryName", "ModelName", "LibraryModelName", "PackageName", "ModelType", "Rated", "Candidates", "Part Name", "FirmID"))
								{
									value = item.Type2.Tag;
								}
								// A missing cell is written as an empty string, so the column
								// count per row stays the same.
								object obj = ((Renrano.Utility.Wpf.GridViewSortHelper.IRow)searchObject).GetCell(value) ?? string.Empty;
								cSVBuilder.Write(obj.ToString());
							}
						}
						cSVBuilder.NewLine();
					}
					client.CurrentStep = 1.0;
					cSVBuilder.ExportCSVFile(cSVFilePath);
					// The completion message appears only if the file exists after export.
					if (System.IO.File.Exists(cSVFilePath))
					{
						MessageDialog.Show(LM.GetResource(LM.Message.MessageId_567), MessageDialog_CaptionType.Information);
					}
				}
			}
			catch (Exception e2)
			{
				ExceptionTool.Trap_ShowMessage(e2);
			}
		}
	}
}
