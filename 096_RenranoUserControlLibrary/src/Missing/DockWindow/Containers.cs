using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// A content registered with the workspace (WorkspaceManager.Regist): the pane's key, title, content and where it docks.
    /// DockController.Create makes the pane's view from it.
    /// </summary>
    public class DockContent
    {
        public DockContent(string key, string title, string toolTip, object content, DockDirection dock, string iconKey, bool isGhost, bool isRibbon, bool isToolBar)
        {
            Key = key;
            Title = title;
            ToolTip = toolTip;
            Content = content;
            Dock = dock;
            DefalutDock = dock;
            IconKey = iconKey;
            IsGhost = isGhost;
            IsRibbon = isRibbon;
            IsToolBar = isToolBar;
            IsVisible = true;
        }

        public string Key { get; }
        public string Title { get; }
        public string ToolTip { get; }
        public object Content { get; }
        public DockDirection Dock { get; }
        public DockDirection DefalutDock { get; }
        public string IconKey { get; }
        public bool IsGhost { get; }
        public bool IsRibbon { get; }
        public bool IsToolBar { get; }
        public bool IsVisible { get; set; }
        public object Icon { get; set; }
        public object MiniIcon { get; set; }
    }

    /// <summary>
    /// A docked tool pane (closable).
    /// </summary>
    public class DockContentView : ContentView
    {
    }

    /// <summary>
    /// The ribbon's pane.
    /// </summary>
    public class RibbonView : ContentView
    {
        public RibbonView()
        {
            IsRibbon = true;
            IsHidable = false;
        }
    }

    /// <summary>
    /// A toolbar's pane.
    /// </summary>
    public class ToolBarView : ContentView
    {
        public ToolBarView()
        {
            IsToolBar = true;
            IsHidable = false;
        }
    }

    /// <summary>
    /// A group of tool panes shown as tabs, one selected.
    /// </summary>
    public class DockViewGroup : ViewGroup
    {
        /// <summary>
        /// Shows the selected pane (the first visible one when none is selected).
        /// </summary>
        public void PreviewSelectedItem()
        {
            var item = SelectedItem != null && Children.Contains(SelectedItem) ? SelectedItem : VisibleChildren.FirstOrDefault();
            if (item != null)
            {
                Activate(item, false);
            }
        }
    }

    /// <summary>
    /// A group of documents shown as tabs.
    /// </summary>
    public class DocumentViewGroup : ViewGroup
    {
        public DocumentViewGroup()
        {
            IsDocument = true;
        }

        /// <summary>
        /// The chosen document tab becomes the active document.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();
            if (SelectedItem is DocumentView document)
            {
                DocumentDockManager.Instance.SetActive(document);
            }
        }
    }

    /// <summary>
    /// The root of the layout: the ribbon panes and the hidable container (which holds the main dock container).
    /// </summary>
    public class RibbonContainer : ViewGroup
    {
    }

    /// <summary>
    /// The main container with the side groups where hidden panes wait (one HidableDocGroup per side).
    /// </summary>
    public class HidableContainer : ViewGroup
    {
        public HidableContainer()
        {
            Dock = DockDirection.Center;
            IsHidable = false;
        }

        /// <summary>
        /// The side groups by side.
        /// </summary>
        public Dictionary<DockDirection, HidableDocGroup> HidableDocGroups
        {
            get
            {
                var groups = new Dictionary<DockDirection, HidableDocGroup>();
                foreach (var group in Children.OfType<HidableDocGroup>())
                {
                    if (!groups.ContainsKey(group.Dock))
                    {
                        groups.Add(group.Dock, group);
                    }
                }
                return groups;
            }
        }
    }

    /// <summary>
    /// The container of the docked panes (a DockGroup per side) and the document container.
    /// </summary>
    public class MainDockContainer : ViewGroup
    {
        public MainDockContainer()
        {
            Dock = DockDirection.Center;
            IsHidable = false;
        }
    }

    /// <summary>
    /// The area where the documents are shown (document groups, split by DockGroups).
    /// </summary>
    public class DocumentContainer : ViewGroup
    {
        public DocumentContainer()
        {
            IsDocument = true;
            Dock = DockDirection.Center;
            IsHidable = false;
        }
    }

    /// <summary>
    /// Conversions of DockDirection the docking commands use.
    /// </summary>
    public static class DockDirectionExtensions
    {
        /// <summary>
        /// The direction named by a command parameter ("Top", "Left", ...); an unknown name gives Top.
        /// </summary>
        public static DockDirection ToDockDirection(this string name)
        {
            return Enum.TryParse(name, out DockDirection direction) ? direction : DockDirection.Top;
        }

        /// <summary>
        /// The panel side of a direction (Center and Fix give Top).
        /// </summary>
        public static Dock DirectionToDock(this DockDirection direction)
        {
            switch (direction)
            {
                case DockDirection.Bottom: return System.Windows.Controls.Dock.Bottom;
                case DockDirection.Left: return System.Windows.Controls.Dock.Left;
                case DockDirection.Right: return System.Windows.Controls.Dock.Right;
                default: return System.Windows.Controls.Dock.Top;
            }
        }
    }
}
