/*
 * Holds the settings dialog's top-level setting items as a list of NodeViewModel wrappers, built
 * by Refresh from SettingItem objects. The constructor stores the owning dialog, parent window and
 * category edit type, and every node built later is passed that edit type. GetAllNodes and
 * GetAllItems flatten the tree depth-first into (parent, child) pairs, where top-level entries get
 * a null parent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting
{
    public class ViewModel : ViewModelBase
    {
        public const string SETTINGS_PROPERTY = "Settings";
        private NodeViewModelCollection _settings = new NodeViewModelCollection();
        private AbstractSettingDialog _settingdialog;
        private IRenranoWindow _parentwindow;
        private CategoryItem.CategoryEditType _categorytype;

        public ViewModel(AbstractSettingDialog owner, IRenranoWindow parent,IEnumerable<SettingItem> items,CategoryItem.CategoryEditType category)
        {
            this._settingdialog = owner;
            this._parentwindow = parent;
            this._categorytype = category;
            this.Refresh(items);
        }

        /// <summary>
        /// Clears and rebuilds the node list from the given items, passing each item's isLimit flag
        /// to its node, then raises the same name as SETTINGS_PROPERTY.
        /// </summary>
        public void Refresh(IEnumerable<SettingItem> items)
        {
            this._settings.Clear();
            foreach(var child  in items)
            {
                this._settings.Add(new NodeViewModel(this, child, this._categorytype, child.isLimit));
            }
            this.OnPropertyChanged("Settings");
        }

        public NodeViewModelCollection Settings
        {
            get
            {
                return _settings;
            }

            set
            {
                // An equal collection is ignored, so no change notification is raised for it.
                if (value.Equals(_settings)) return;
                _settings = value;
                OnPropertyChanged(SETTINGS_PROPERTY);
            }
        }

        /// <summary>
        /// Yields each top-level node as (null, node), then the pairs from that node's GetChilds,
        /// so children follow their parent in the sequence.
        /// </summary>
        public IEnumerable<Pair<NodeViewModel,NodeViewModel>> GetAllNodes()
        {
            foreach (var child in this.Settings.Tap())
            {
                yield return Pair.New<NodeViewModel, NodeViewModel>(null, child);
                foreach (var v in child.GetChilds()) yield return v;
            }
        }

        /// <summary>
        /// Works like GetAllNodes but on the underlying SettingItem tree, using
        /// SettingItem.GetChilds for the pairs below each top-level item.
        /// </summary>
        public IEnumerable<Pair<SettingItem, SettingItem>> GetAllItems()
        {
            foreach (var child in this.Settings.Tap())
            {
                yield return Pair.New<SettingItem, SettingItem>(null, child.SettingItem);
                foreach (var v in child.SettingItem.GetChilds()) yield return v;
            }
        }
    }

    public class NodeViewModelCollection : ViewModelCollectionBase<NodeViewModel>
    {
    }
}
