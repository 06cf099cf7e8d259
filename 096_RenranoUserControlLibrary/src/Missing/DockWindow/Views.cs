using System.Collections.Generic;
using System.Collections.ObjectModel;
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
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(View), new FrameworkPropertyMetadata(true, (d, e) => ((View)d).OnVisibleChanged()));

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
        public double FloatingHeight { get; set; }
        public double FloatingWidth { get; set; }
        public double FloatingLeft { get; set; }
        public double FloatingTop { get; set; }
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
        public object Document => Content;
    }

    /// <summary>
    /// The docking layout's shared state: the ghosts (hidden placeholders) of the views moved out of their place.
    /// </summary>
    public class DockManager
    {
        public static DockManager Instance { get; } = new DockManager();

        public List<GhostView> GhostViews { get; } = new List<GhostView>();
    }
}
