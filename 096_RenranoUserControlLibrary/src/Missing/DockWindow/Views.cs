using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Utility;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// A pane of the docking layout (a tool window, a document or a group of them): where it docks, its sizes when
    /// docked, hidden at the side or floating, and the group that holds it (Parent). The layout configs (Vms.ViewConfig)
    /// save and restore these values.
    /// </summary>
    public class View : DependencyObject
    {
        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(View), new FrameworkPropertyMetadata(true, (d, e) => ((View)d).RaiseVisibleChanged()));

        /// <summary>
        /// The rendered size of the view, bound one way from the presenter that shows it (DockPresenter).
        /// </summary>
        public static readonly DependencyProperty ActualWidthProperty =
            DependencyProperty.Register("ActualWidth", typeof(double), typeof(View), new FrameworkPropertyMetadata(0.0));

        public static readonly DependencyProperty ActualHeightProperty =
            DependencyProperty.Register("ActualHeight", typeof(double), typeof(View), new FrameworkPropertyMetadata(0.0));

        public double ActualWidth
        {
            get { return (double)GetValue(ActualWidthProperty); }
            set { SetValue(ActualWidthProperty, value); }
        }

        public double ActualHeight
        {
            get { return (double)GetValue(ActualHeightProperty); }
            set { SetValue(ActualHeightProperty, value); }
        }

        /// <summary>
        /// Raised after IsVisible changed (FloatingManager shows or closes the floating window with it).
        /// </summary>
        public event EventHandler IsVisibleChanged;

        void RaiseVisibleChanged()
        {
            OnVisibleChanged();
            IsVisibleChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The element that shows this view (set by the view's control when its template is applied).
        /// </summary>
        public FrameworkElement Visual { get; set; }

        /// <summary>
        /// This view and every view below it, each with its content (null for a group).
        /// </summary>
        public IEnumerable<Pair<View, object>> GetViewAndContents()
        {
            yield return new Pair<View, object>(this, (this as ContentView)?.Content);
            if (this is ViewGroup group)
            {
                foreach (var child in group.Children.ToList())
                {
                    foreach (var pair in child.GetViewAndContents())
                    {
                        yield return pair;
                    }
                }
            }
        }

        public string Name { get; set; }

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        protected virtual void OnVisibleChanged()
        {
        }

        ViewGroup _parent;

        /// <summary>
        /// The group that holds this view (set when the view is added to or removed from a group's Children).
        /// </summary>
        public ViewGroup Parent
        {
            get { return _parent; }
            internal set
            {
                if (_parent == value) return;
                _parent = value;
                OnParentChanged();
            }
        }

        protected virtual void OnParentChanged()
        {
        }

        /// <summary>
        /// The hidden placeholder that keeps this view's place while it is moved elsewhere.
        /// </summary>
        public GhostView Ghost { get; set; }

        public DockDirection Dock { get; set; }
        public DockDirection DefalutDock { get; set; }
        public GridLength DockedHeight { get; set; } = new GridLength(200, GridUnitType.Pixel);
        public GridLength DockedWidth { get; set; } = new GridLength(200, GridUnitType.Pixel);
        public double HidableHeight { get; set; }
        public double HidableWidth { get; set; }
        public bool IsDocument { get; set; }
        public bool IsRibbon { get; set; }
        public bool IsToolBar { get; set; }
        public bool IsFloating { get; set; }
        public bool IsHidable { get; set; }
        /// <summary>
        /// The floating window's place and size (the window follows them: DockController moves it through them while dragging).
        /// </summary>
        public static readonly DependencyProperty FloatingHeightProperty = DependencyProperty.Register("FloatingHeight", typeof(double), typeof(View), new FrameworkPropertyMetadata(0.0));
        public static readonly DependencyProperty FloatingWidthProperty = DependencyProperty.Register("FloatingWidth", typeof(double), typeof(View), new FrameworkPropertyMetadata(0.0));
        public static readonly DependencyProperty FloatingLeftProperty = DependencyProperty.Register("FloatingLeft", typeof(double), typeof(View), new FrameworkPropertyMetadata(0.0));
        public static readonly DependencyProperty FloatingTopProperty = DependencyProperty.Register("FloatingTop", typeof(double), typeof(View), new FrameworkPropertyMetadata(0.0));
        public double FloatingHeight { get { return (double)GetValue(FloatingHeightProperty); } set { SetValue(FloatingHeightProperty, value); } }
        public double FloatingWidth { get { return (double)GetValue(FloatingWidthProperty); } set { SetValue(FloatingWidthProperty, value); } }
        public double FloatingLeft { get { return (double)GetValue(FloatingLeftProperty); } set { SetValue(FloatingLeftProperty, value); } }
        public double FloatingTop { get { return (double)GetValue(FloatingTopProperty); } set { SetValue(FloatingTopProperty, value); } }
        public Orientation ViewOrientation { get; set; }

        /// <summary>
        /// The outermost group above this view (the view itself when no group holds it).
        /// </summary>
        public View GetRootView()
        {
            return GetRootView(this);
        }

        public static View GetRootView(View view)
        {
            while (view.Parent != null)
            {
                view = view.Parent;
            }
            return view;
        }

        /// <summary>
        /// Takes this view out of its group.
        /// </summary>
        public void Detatch()
        {
            Parent?.Children.Remove(this);
        }
    }

    /// <summary>
    /// A view that holds other views, one of them active (selected).
    /// </summary>
    public class ViewGroup : View
    {
        public ViewGroup()
        {
            Children = new ObservableCollection<View>();
            Children.CollectionChanged += OnChildrenChanged;
        }

        public ObservableCollection<View> Children { get; }

        /// <summary>
        /// The children shown now (IsVisible), in order.
        /// </summary>
        public IList<View> VisibleChildren => Children.Where(c => c != null && c.IsVisible).ToList();

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(View), typeof(ViewGroup), new FrameworkPropertyMetadata(null, (d, e) => ((ViewGroup)d).OnSelectedItemChanged()));

        /// <summary>
        /// Runs after the selected child changed (a tab was chosen or Activate ran).
        /// </summary>
        protected virtual void OnSelectedItemChanged()
        {
        }

        /// <summary>
        /// The active (front) child.
        /// </summary>
        public View SelectedItem
        {
            get { return (View)GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Brings the child to the front: it becomes the selected one (its tab in front), and gets the focus when asked.
        /// </summary>
        public virtual void Activate(View view, bool toFocus)
        {
            if (view == null || !Children.Contains(view)) return;
            if (!view.IsVisible) view.IsVisible = true;
            SelectedItem = view;
            foreach (var child in Children.OfType<ContentView>())
            {
                child.IsSelected = child == view;
            }
            if (toFocus && view is ContentView cv && cv.Content is UIElement element)
            {
                element.Focus();
            }
        }

        /// <summary>
        /// Keeps each child's Parent pointing at the group that holds it.
        /// </summary>
        protected virtual void OnChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (View child in e.OldItems)
                {
                    if (child.Parent == this) child.Parent = null;
                }
            }
            if (e.NewItems != null)
            {
                foreach (View child in e.NewItems)
                {
                    child.Parent = this;
                }
            }
        }
    }

    /// <summary>
    /// A group of docked views laid out side by side (Orientation).
    /// </summary>
    public class DockGroup : ViewGroup
    {
        public Orientation Orientation { get; set; }
    }

    /// <summary>
    /// A group of views that can be hidden at the side of the window, laid out along Orientation.
    /// </summary>
    public class HidableDocGroup : ViewGroup
    {
        public Orientation Orientation { get; set; }
    }

    /// <summary>
    /// A document pane: its content is the document shown in it.
    /// </summary>
    public class DocumentView : ContentView
    {
        public DocumentView()
        {
            IsDocument = true;
            IsHidable = false;
            Dock = DockDirection.Center;
        }

        public object Document => Content;

        /// <summary>
        /// True for the active document (the one the document service holds as active).
        /// </summary>
        public bool IsActive => DocumentDockManager.Instance.ActiveView == this;

        /// <summary>
        /// Closes the document (the document service may refuse it); true when it was closed.
        /// </summary>
        public bool Close()
        {
            return DocumentDockManager.Instance.Close(this);
        }
    }

    /// <summary>
    /// The docking layout's shared state: the ghosts (hidden placeholders) of the views moved out of their place.
    /// </summary>
    public partial class DockManager
    {
        public static DockManager Instance { get; } = new DockManager();

        public List<GhostView> GhostViews { get; } = new List<GhostView>();
    }
}
