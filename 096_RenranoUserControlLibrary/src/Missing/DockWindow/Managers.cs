using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// Moves the tool panes in the layout: docks them at a side, into a group or beside one, floats them in their own
    /// window and brings them back to the place their ghost keeps.
    /// </summary>
    public partial class DockManager
    {
        /// <summary>
        /// The groups shown in floating windows.
        /// </summary>
        public List<FloatView> FloatViews { get; } = new List<FloatView>();

        internal MainDockContainer MainDockContainer => WorkspaceManager.Instance.MainDockContainer;

        /// <summary>
        /// The element that shows the docked layout (the drop targets are hit-tested in it).
        /// </summary>
        internal FrameworkElement ContainerControl => MainDockContainer?.Visual ?? WorkspaceManager.Instance.MainRoot;

        internal FrameworkElement RibbonContainerControl => WorkspaceManager.Instance.RibbonContainer?.Visual ?? WorkspaceManager.Instance.MainRoot;

        /// <summary>
        /// The panes (content views) in and below the view.
        /// </summary>
        internal static List<ContentView> ContentsOf(View view)
        {
            return view.GetViewAndContents().Type1s().OfType<ContentView>().Where(v => !(v is GhostView)).ToList();
        }

        /// <summary>
        /// Takes the view out of its place; groups left empty go too, and a floating window left empty is closed.
        /// </summary>
        internal void TakeOut(View view)
        {
            var root = view.GetRootView();
            var parent = view.Parent;
            view.Detatch();
            while (parent != null && !(parent is FloatView) && !IsContainer(parent) && parent.Children.Count == 0)
            {
                var next = parent.Parent;
                parent.Detatch();
                parent = next;
            }
            if (root is FloatView floatView && root != view && ContentsOf(floatView).Count == 0)
            {
                if (floatView.IsDocument) DocumentDockManager.Instance.UnFloat(floatView);
                else UnFloat(floatView);
                floatView.Children.Clear();
            }
        }

        /// <summary>
        /// The floating size: the one the view was given, else its shown size, else the given default.
        /// </summary>
        internal static double FloatingSize(double floating, double actual, double fallback)
        {
            return floating > 0 ? floating : actual > 0 ? actual : fallback;
        }

        static bool IsContainer(View view)
        {
            return view is MainDockContainer || view is RibbonContainer || view is HidableContainer || view is DocumentContainer || view is HidableDocGroup;
        }

        /// <summary>
        /// Keeps the view's place with a ghost (a hidden placeholder) while it is moved elsewhere.
        /// </summary>
        internal void LeaveGhost(View view)
        {
            if (!(view is ContentView) || view.Parent == null || !view.IsHidable)
            {
                return;
            }
            ClearGhostView(view);
            var ghost = new GhostView(view);
            var parent = view.Parent;
            parent.Children.Insert(parent.Children.IndexOf(view), ghost);
            GhostViews.Add(ghost);
        }

        /// <summary>
        /// Removes the view's ghost from the layout.
        /// </summary>
        public void ClearGhostView(View view)
        {
            var ghost = view?.Ghost;
            if (ghost == null)
            {
                return;
            }
            ghost.Detatch();
            GhostViews.Remove(ghost);
            view.Ghost = null;
        }

        /// <summary>
        /// Shows the view in a floating window of its own (its place keeps a ghost).
        /// </summary>
        public void Float(View view)
        {
            var floatView = new FloatView()
            {
                IsDocument = view.IsDocument,
                IsRibbon = view.IsRibbon,
                IsToolBar = view.IsToolBar,
                IsFloating = true,
                Dock = view.Dock,
                DefalutDock = view.DefalutDock,
                FloatingLeft = view.FloatingLeft,
                FloatingTop = view.FloatingTop,
                FloatingWidth = FloatingSize(view.FloatingWidth, view.ActualWidth, 300),
                FloatingHeight = FloatingSize(view.FloatingHeight, view.ActualHeight, 200),
            };
            LeaveGhost(view);
            TakeOut(view);
            View child = view;
            if (view is ContentView)
            {
                var group = view.IsDocument ? (ViewGroup)new DocumentViewGroup() : new DockViewGroup();
                group.Dock = view.Dock;
                group.IsToolBar = view.IsToolBar;
                group.IsRibbon = view.IsRibbon;
                group.Children.Add(view);
                group.SelectedItem = view;
                child = group;
            }
            child.IsFloating = true;
            floatView.Children.Add(child);
            RegistFloat(floatView);
        }

        /// <summary>
        /// Opens the floating window of a floating group.
        /// </summary>
        public void RegistFloat(FloatView floatView)
        {
            if (!FloatViews.Contains(floatView))
            {
                FloatViews.Add(floatView);
            }
            FloatingManager.Instance.AddFloat(floatView);
        }

        /// <summary>
        /// Closes the floating window of a floating group.
        /// </summary>
        public void UnFloat(FloatView floatView)
        {
            FloatingManager.Instance.RemoveFloat(floatView);
            FloatViews.Remove(floatView);
        }

        /// <summary>
        /// Brings the panes of a floating window back to the places their ghosts keep (else docks them at their side).
        /// </summary>
        public void BackDock(View view)
        {
            var root = view.GetRootView();
            foreach (var content in ContentsOf(root))
            {
                Restore(content);
            }
        }

        /// <summary>
        /// Puts the pane back at the place its ghost keeps (else docks it at its side).
        /// </summary>
        internal void Restore(ContentView content)
        {
            var ghost = content.Ghost;
            content.IsFloating = false;
            if (ghost != null && ghost.Parent != null)
            {
                var parent = ghost.Parent;
                TakeOut(content);
                parent.Children.Insert(parent.Children.IndexOf(ghost), content);
                ClearGhostView(content);
                parent.Activate(content, false);
            }
            else
            {
                ClearGhostView(content);
                Dock(content);
            }
        }

        /// <summary>
        /// Docks the view at its side (view.Dock) of the main container (the ribbon's container for the ribbon).
        /// </summary>
        public void Dock(View view)
        {
            if (view.IsRibbon)
            {
                var ribbonContainer = WorkspaceManager.Instance.RibbonContainer;
                TakeOut(view);
                view.IsFloating = false;
                int index = ribbonContainer.Children.IndexOf(WorkspaceManager.Instance.HidableContainer);
                if (view.Dock == DockDirection.Bottom || index < 0)
                {
                    ribbonContainer.Children.Add(view);
                }
                else
                {
                    ribbonContainer.Children.Insert(index, view);
                }
                return;
            }
            Dock(MainDockContainer, view, view.Dock);
        }

        /// <summary>
        /// Docks the view at the side of the target group: into the group's docked group of that side, made when none is.
        /// </summary>
        public void Dock(View target, View view, DockDirection direction)
        {
            var container = target as ViewGroup ?? target.Parent;
            TakeOut(view);
            view.IsFloating = false;
            view.Dock = direction;
            var side = container.Children.OfType<DockGroup>().FirstOrDefault(g => g.Dock == direction);
            if (side == null)
            {
                side = new DockGroup()
                {
                    Dock = direction,
                    Orientation = direction == DockDirection.Top || direction == DockDirection.Bottom ? Orientation.Horizontal : Orientation.Vertical,
                };
                container.Children.Insert(0, side);
            }
            side.IsVisible = true;
            side.Children.Add(WrapInGroup(view));
        }

        /// <summary>
        /// A pane goes into a tab group of its own; a group stays as it is.
        /// </summary>
        static View WrapInGroup(View view)
        {
            if (!(view is ContentView))
            {
                return view;
            }
            var group = view.IsDocument ? (ViewGroup)new DocumentViewGroup() : new DockViewGroup();
            group.Dock = view.Dock;
            group.IsToolBar = view.IsToolBar;
            group.Children.Add(view);
            group.SelectedItem = view;
            return group;
        }

        /// <summary>
        /// Puts the panes of the view into the target group (as tabs) at the index (at the end for -1).
        /// </summary>
        public void InDock(View target, View view, int index = -1)
        {
            var group = target as ViewGroup ?? target.Parent;
            ContentView first = null;
            foreach (var content in ContentsOf(view))
            {
                TakeOut(content);
                ClearGhostView(content);
                content.IsFloating = false;
                content.Dock = group.Dock;
                if (index < 0 || index > group.Children.Count)
                {
                    group.Children.Add(content);
                }
                else
                {
                    group.Children.Insert(index++, content);
                }
                first = first ?? content;
            }
            if (first != null)
            {
                group.Activate(first, true);
            }
        }

        /// <summary>
        /// Puts the view beside the target, on the given side of it, in the target's group.
        /// </summary>
        public void InsideDock(View target, View view, Dock dock)
        {
            var parent = target.Parent;
            if (parent == null)
            {
                InDock(target, view);
                return;
            }
            TakeOut(view);
            foreach (var content in ContentsOf(view))
            {
                ClearGhostView(content);
                content.IsFloating = false;
                content.Dock = target.Dock;
            }
            view.IsFloating = false;
            view.Dock = target.Dock;
            var placed = WrapInGroup(view);
            int index = parent.Children.IndexOf(target);
            if (dock == System.Windows.Controls.Dock.Bottom || dock == System.Windows.Controls.Dock.Right)
            {
                index++;
            }
            parent.Children.Insert(index, placed);
        }
    }

    /// <summary>
    /// Hides tool panes in the strip at their side of the window and shows them again.
    /// </summary>
    public class HidableManager
    {
        public static HidableManager Instance { get; } = new HidableManager();

        internal HidableContainer HidableContainer => WorkspaceManager.Instance.HidableContainer;

        public void Initialize()
        {
        }

        /// <summary>
        /// True when the view waits hidden in a side strip.
        /// </summary>
        public static bool IsHide(View view)
        {
            for (var v = view; v != null; v = v.Parent)
            {
                if (v is HidableDocGroup) return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the panes of the view into the strip at their side (their places keep ghosts).
        /// </summary>
        public void Hide(View view)
        {
            HidableContainer.HidableDocGroups.TryGetValue(view.Dock, out var strip);
            foreach (var content in DockManager.ContentsOf(view))
            {
                if (strip == null || !content.IsHidable)
                {
                    content.IsVisible = false;
                    continue;
                }
                DockManager.Instance.LeaveGhost(content);
                DockManager.Instance.TakeOut(content);
                strip.Children.Add(content);
            }
        }

        /// <summary>
        /// Brings the panes of the view back from the side strip to their places.
        /// </summary>
        public void Show(View view)
        {
            foreach (var content in DockManager.ContentsOf(view))
            {
                content.IsVisible = true;
                if (IsHide(content))
                {
                    DockManager.Instance.Restore(content);
                }
            }
        }
    }

    /// <summary>
    /// Shows the open documents as tabs in the document container: opens and closes their tabs with the document service,
    /// moves them into floating windows and back, and switches the active one.
    /// </summary>
    public class DocumentDockManager
    {
        public static DocumentDockManager Instance { get; } = new DocumentDockManager();

        IDocumentService documentService;

        /// <summary>
        /// The document tabs, in the order they were opened.
        /// </summary>
        public ObservableCollection<DocumentView> Documents { get; } = new ObservableCollection<DocumentView>();

        public List<FloatView> FloatViews { get; } = new List<FloatView>();

        internal DocumentView ActiveView { get; private set; }

        internal DocumentContainer DocumentContainer => WorkspaceManager.Instance.DocumentContainer;

        internal FrameworkElement DocumentContainerControl => DocumentContainer?.Visual ?? WorkspaceManager.Instance.MainRoot;

        /// <summary>
        /// Follows the document service: a tab per opened document, closed with it, the active one in front.
        /// </summary>
        public void Initalize(IDocumentService service)
        {
            if (documentService != null)
            {
                documentService.DocumentOpened -= DocumentService_DocumentOpened;
                documentService.DocumentClosed -= DocumentService_DocumentClosed;
                documentService.ActiveDocumentChanged -= DocumentService_ActiveDocumentChanged;
            }
            documentService = service;
            if (documentService != null)
            {
                documentService.DocumentOpened += DocumentService_DocumentOpened;
                documentService.DocumentClosed += DocumentService_DocumentClosed;
                documentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
            }
        }

        void DocumentService_DocumentOpened(object sender, IDocumentEventArgs e)
        {
            Open(e.Document);
        }

        void DocumentService_DocumentClosed(object sender, IDocumentEventArgs e)
        {
            var view = Find(e.Document);
            if (view != null)
            {
                Remove(view);
            }
        }

        void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            var view = Find(documentService.ActiveDocument);
            if (view != null && view != ActiveView)
            {
                view.Parent?.Activate(view, true);
            }
        }

        DocumentView Find(IDocument document)
        {
            return document == null ? null : Documents.FirstOrDefault(v => v.Document == document);
        }

        /// <summary>
        /// Opens a tab for the document in the first document group (made when none is) and brings it to the front.
        /// </summary>
        void Open(IDocument document)
        {
            if (document == null || Find(document) != null)
            {
                return;
            }
            var view = new DocumentView() { Content = document, Title = document.Caption, ToolTip = document.Caption };
            var container = DocumentContainer;
            if (container == null)
            {
                return;
            }
            var group = container.GetViewAndContents().Type1s().OfType<DocumentViewGroup>().FirstOrDefault();
            if (group == null)
            {
                group = new DocumentViewGroup();
                container.Children.Add(group);
            }
            group.Children.Add(view);
            Documents.Add(view);
            group.Activate(view, true);
        }

        void Remove(DocumentView view)
        {
            Documents.Remove(view);
            if (ActiveView == view)
            {
                ActiveView = null;
            }
            DockManager.Instance.TakeOut(view);
            view.Content = null;
        }

        /// <summary>
        /// Closes the document of the tab through the document service (which may refuse); true when it was closed.
        /// </summary>
        internal bool Close(DocumentView view)
        {
            if (view.Document is IDocument document && documentService != null)
            {
                documentService.ClosingDocument(document, out bool cancel);
                if (cancel)
                {
                    return false;
                }
                documentService.CloseDocument(document);
            }
            if (Documents.Contains(view))
            {
                Remove(view);
            }
            return true;
        }

        /// <summary>
        /// Marks the tab active and tells the document service.
        /// </summary>
        internal void SetActive(DocumentView view)
        {
            if (ActiveView == view)
            {
                return;
            }
            ActiveView = view;
            if (documentService != null && view.Document is IDocument document && documentService.ActiveDocument != document)
            {
                documentService.ActiveDocument = document;
            }
        }

        /// <summary>
        /// Shows the document's current caption on its tab.
        /// </summary>
        public void RefreshView(IDocument document)
        {
            var view = Find(document);
            if (view != null)
            {
                view.Title = document.Caption;
                view.ToolTip = document.Caption;
            }
        }

        /// <summary>
        /// Brings the next (or previous) document to the front, going round.
        /// </summary>
        public void SwitchDocument(SwitchDirection direction)
        {
            if (Documents.Count == 0)
            {
                return;
            }
            int index = ActiveView == null ? -1 : Documents.IndexOf(ActiveView);
            index = direction == SwitchDirection.Prev ? index - 1 : index + 1;
            index = (index % Documents.Count + Documents.Count) % Documents.Count;
            var view = Documents[index];
            view.Parent?.Activate(view, true);
        }

        public void Float(View view)
        {
            var floatView = new FloatView()
            {
                IsDocument = true,
                IsFloating = true,
                FloatingLeft = view.FloatingLeft,
                FloatingTop = view.FloatingTop,
                FloatingWidth = DockManager.FloatingSize(view.FloatingWidth, view.ActualWidth, 300),
                FloatingHeight = DockManager.FloatingSize(view.FloatingHeight, view.ActualHeight, 200),
            };
            DockManager.Instance.TakeOut(view);
            View child = view;
            if (view is ContentView)
            {
                var group = new DocumentViewGroup();
                group.Children.Add(view);
                group.SelectedItem = view;
                child = group;
            }
            floatView.Children.Add(child);
            RegistFloat(floatView);
        }

        public void RegistFloat(FloatView floatView)
        {
            if (!FloatViews.Contains(floatView))
            {
                FloatViews.Add(floatView);
            }
            FloatingManager.Instance.AddFloat(floatView);
        }

        internal void UnFloat(FloatView floatView)
        {
            FloatingManager.Instance.RemoveFloat(floatView);
            FloatViews.Remove(floatView);
        }

        /// <summary>
        /// Brings the documents of a floating window back into the document container.
        /// </summary>
        public void BackDock(View view)
        {
            var root = view.GetRootView();
            var container = DocumentContainer;
            var group = container.GetViewAndContents().Type1s().OfType<DocumentViewGroup>().FirstOrDefault(g => !FloatingManager.IsFloat(g));
            if (group == null)
            {
                group = new DocumentViewGroup();
                container.Children.Add(group);
            }
            DockManager.Instance.InDock(group, root);
        }

        /// <summary>
        /// Puts the documents of the floating window into the target's tab group.
        /// </summary>
        public void InDock(View target, FloatView floatView)
        {
            DockManager.Instance.InDock(target is DocumentViewGroup ? target : (View)target.Parent ?? target, floatView);
        }

        /// <summary>
        /// Puts the documents of the floating window in a tab group of their own beside the target.
        /// </summary>
        public void InsideDock(View target, FloatView floatView, Dock dock)
        {
            var group = target as DocumentViewGroup ?? target.Parent as DocumentViewGroup ?? (View)target;
            DockManager.Instance.InsideDock(group, floatView.Child ?? floatView, dock);
        }

        /// <summary>
        /// Puts the documents of the floating window at the given side of the whole document area.
        /// </summary>
        public void OutsideDock(View target, FloatView floatView, Dock dock)
        {
            var container = DocumentContainer;
            var child = floatView.Child ?? floatView;
            DockManager.Instance.TakeOut(child);
            child.IsFloating = false;
            if (dock == System.Windows.Controls.Dock.Top || dock == System.Windows.Controls.Dock.Left)
            {
                container.Children.Insert(0, child);
            }
            else
            {
                container.Children.Add(child);
            }
        }

        /// <summary>
        /// Puts the documents of the floating window beside the target (dropped on the splitter).
        /// </summary>
        public void SideDock(View target, FloatView floatView)
        {
            InsideDock(target, floatView, System.Windows.Controls.Dock.Right);
        }

        public void ClearGhostView(View view)
        {
            DockManager.Instance.ClearGhostView(view);
        }
    }
}
