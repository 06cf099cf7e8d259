/*
 * Builds a tree of view-model nodes that mirrors a SettingItem hierarchy, for showing settings as
 * an expandable tree. The constructor sets up one node and then recursively creates a child node
 * for each entry in the item's Items, passing down the same parent view model and category. Any
 * property change raised by the wrapped SettingItem flags the node as edited, and that flag feeds
 * into the displayed Name as a trailing "*". The icon comes from application resources chosen by
 * category, and GetChilds walks the finished tree depth-first as parent/child pairs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting
{
    public class NodeViewModel : ViewModelBase
    {
        private ViewModel _parent;
        private SettingItem _settingItem;

        public const string NAME_PROPERTY = "Name";
        private string _name = string.Empty;
        public const string ICON_PROPERTY = "Icon";
        private object _icon;

        public const string NODES_PROPERTY = "Nodes";
        protected NodeViewModelCollection _nodes = new NodeViewModelCollection();

        public const string IS_EXPANDED_PROPERTY = "IsExpanded";
        private bool _isExpanded;

        public const string IS_SELECTED_PROPERTY = "IsSelected";
        private bool _isSelected;

        public const string IS_EDITED_PROPERTY = "IsEdited";
        private bool _isEdited;

        public const string IS_LIMITED_PROPERTY = "IsLimited";
        private bool _isLimited;

        public NodeViewModel(ViewModel parent, SettingItem item, CategoryItem.CategoryEditType category, bool islimit)
        {
            SettingItem = item;
            // Any property change on the setting marks this node edited; nothing in this class
            // sets IsEdited back to false.
            SettingItem.PropertyChanged += (a, b) => IsEdited = true;
            this._parent = parent;

            Name = SettingItem.Name;
            Icon = _get_icon(category);
            IsLimited = islimit;

            IsExpanded = true;

            // Children are built after this node's own properties are set, and each child takes
            // its own isLimit flag rather than inheriting this node's islimit.
            foreach(SettingItem curr_item in item.Items)
            {
                Nodes.Add(new NodeViewModel(parent, curr_item, category, curr_item.isLimit));
            }
        }

        public SettingItem SettingItem
        {
            get { return _settingItem; }
            private set 
            {
                _settingItem = value;
            }
        }

        public string Name
        {
            // The displayed name carries an edit marker, e.g. _name "Grid" with IsEdited true
            // returns "Grid*".
            get { return _name + (IsEdited ? "*" : ""); }
            set
            {
                // The comparison is against the decorated getter, so while edited, assigning
                // "Grid" differs from "Grid*" and still stores the name and raises the
                // notification.
                if (value.Equals(Name)) return;

                _name = value;
                OnPropertyChanged(NAME_PROPERTY);
            }
        }

        public object Icon
        {
            get { return _icon; }
            set
            {
                // The icon lookup can return null when no resource matches, so the comparison
                // accepts null on either side.
                if (object.Equals(value, Icon)) return;

                _icon = value;
                OnPropertyChanged(ICON_PROPERTY);
            }
        }
        
        /// <summary>
        /// GetChilds enumerates through this property, so an override also changes what the
        /// traversal visits.
        /// </summary>
        public virtual NodeViewModelCollection Nodes
        {
            get { return _nodes; }
            set
            {
                if (value.Equals(_nodes)) return;

                _nodes = value;
                OnPropertyChanged(NODES_PROPERTY);
            }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                if (value.Equals(_isExpanded)) return;

                _isExpanded = value;
                OnPropertyChanged(IS_EXPANDED_PROPERTY);
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (value.Equals(_isSelected)) return;

                _isSelected = value;
                OnPropertyChanged(IS_SELECTED_PROPERTY);
            }
        }

        public bool IsEdited
        {
            get { return _isEdited; }
            set 
            {
                if (value.Equals(_isEdited)) return;

                _isEdited = value;
                // Name's getter depends on IsEdited, so bindings to Name are notified as well,
                // letting the "*" appear or disappear.
                OnPropertyChanged(NAME_PROPERTY);
                OnPropertyChanged(IS_EDITED_PROPERTY);
            }
        }

        public bool IsLimited
        {
            get { return _isLimited; }
            set 
            {
                if (value.Equals(_isLimited)) return;

                _isLimited = value;
                OnPropertyChanged(IS_LIMITED_PROPERTY);
            }
        }

        /// <summary>
        /// The base node always reports itself enabled; derived nodes can override this.
        /// </summary>
        public virtual bool IsEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// Maps a category to a resource key, e.g. Pin or Library gives "SchematicSettingIcon" and
        /// PCB gives "PCBSettingIcon". Other categories fall to an empty key, and WPF's
        /// TryFindResource returns null when no resource matches, leaving the node without an icon.
        /// </summary>
        private object _get_icon(CategoryItem.CategoryEditType category)
        {
            string res;
            switch(category)
            {
                case CategoryItem.CategoryEditType.System:
                    res = "SystemSettingIcon";
                    break;
                case CategoryItem.CategoryEditType.Project:
                    res = "ProjectSettingIcon";
                    break;
                case CategoryItem.CategoryEditType.Frame:
                case CategoryItem.CategoryEditType.Pin:
                case CategoryItem.CategoryEditType.PowerPin:
                case CategoryItem.CategoryEditType.PortPin:
                case CategoryItem.CategoryEditType.Symbol:
                case CategoryItem.CategoryEditType.Library:
                case CategoryItem.CategoryEditType.Schematic:
                case CategoryItem.CategoryEditType.DeviceBlock:
                    res = "SchematicSettingIcon";
                    break;
                case CategoryItem.CategoryEditType.FootPrint:
                case CategoryItem.CategoryEditType.PCB:
                case CategoryItem.CategoryEditType.Panel:
                case CategoryItem.CategoryEditType.IPCFootPrint:
                    res = "PCBSettingIcon";
                    break;
                default:
                    res = "";
                    break;
            }

            return Application.Current.TryFindResource(res);
        }

        protected override void Initialize() { }

        /// <summary>
        /// Every routed command reaching this handler is reported as executable, whatever e.Command
        /// is.
        /// </summary>
        public void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var command = e.Command;
            e.CanExecute = true;
        }

        /// <summary>
        /// Pre-order walk: each (this, child) pair is yielded before that child's own descendants.
        /// For A with children B (which has child C) and D, the sequence is (A,B), (B,C), (A,D).
        /// </summary>
        public IEnumerable<Pair<NodeViewModel, NodeViewModel>> GetChilds()
        {
            foreach(NodeViewModel child in Nodes.Tap())
            {
                yield return Pair.New(this, child);
                foreach(Pair<NodeViewModel, NodeViewModel> subchilds in child.GetChilds())
                    yield return subchilds;
            }
        }
    }
}
