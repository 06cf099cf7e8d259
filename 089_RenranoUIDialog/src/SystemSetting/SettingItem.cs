/*
 * Models one node in a tree of settings: each item has a type, a name, child Items and a factory
 * that builds its settings panel on first use. When the panel raises PropertyChanged, the item
 * marks itself edited and forwards the event. One static edit state, shared by every item, can
 * switch that marking off for the life of a section from CreateSectionDisableChangeEdited.
 * FindSettingItem and GetChilds walk the tree depth-first through Items, and disposing the item
 * detaches and disposes its panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting
{
    public class SettingItem : INotifyPropertyChanged, IDisposable
    {
        private Func<AbstractSettingPanel> _panel_creater;
        private AbstractSettingPanel _settingpanel;
        private IEnumerable<string> _targetelements;
        private AbstractSettingDialog_SettingType _type;
        private string _name;
        private bool _islimit;
        private List<SettingItem> _items;

        /// <summary>
        /// Static, so a section opened here pauses edit tracking for all items at once; it starts
        /// as true (tracking on).
        /// </summary>
        private static StateCondition<bool> _editstate = new StateCondition<bool>(true);
        /// <summary>
        /// While the returned section is open, the shared state is changed to false and
        /// _panel_propertychanged returns early, so panel changes neither set IsEdited nor are
        /// forwarded.
        /// </summary>
        public static IDisposable CreateSectionDisableChangeEdited() => _editstate.CreateSection_Change(false);

        // Group headers (no page of their own) are made without target elements.
        public SettingItem(AbstractSettingDialog_SettingType type, string name, Func<AbstractSettingPanel> panel_creater)
            : this(type, name, panel_creater, null)
        {
        }

        public SettingItem(AbstractSettingDialog_SettingType type, string name, Func<AbstractSettingPanel> panel_creater, IEnumerable<string> target_elements)
            :this(type,name,panel_creater, target_elements, false)
        {
        }

        public SettingItem(AbstractSettingDialog_SettingType type, string name, Func<AbstractSettingPanel> panel_creater, IEnumerable<string> target_elements, bool islimit)
        {
            this.Type = type;
            this.Name = name;
            this.isLimit = islimit;
            this.Items = new List<SettingItem>();
            this._panel_creater = panel_creater;
            this._targetelements = target_elements;
        }

        public AbstractSettingDialog_SettingType Type { get => _type; private set => _type = value; }
        public string Name { get => _name; private set => _name = value; }
        public bool isLimit { get => _islimit; private set => _islimit = value; }
        public List<SettingItem> Items { get => _items; set => _items = value; }

        public IEnumerable<string> TargetElements => _targetelements;

        /// <summary>
        /// Builds the panel lazily on first read and wires it back to this item. If there is no
        /// factory or it returns null, nothing is cached and the factory is called again on the
        /// next read.
        /// </summary>
        public AbstractSettingPanel SettingPanel
        {
            get
            {
                if(this._settingpanel == null)
                {
                    this._settingpanel = this._panel_creater?.Invoke();
                    if(_settingpanel != null)
                    {
                        this._settingpanel.ParentSettingItem=this;
                        this._settingpanel.PropertyChanged += _panel_propertychanged;
                    }
                }
                return this._settingpanel;
            }
        }
        
        /// <summary>
        /// Tells whether the panel exists without triggering its creation, unlike reading
        /// SettingPanel.
        /// </summary>
        public bool IsCreated => this._settingpanel != null;
        
        private bool _isedited = false;

        public bool IsEdited
        {
            get => this._isedited;
            set
            {
                // Raises PropertyChanged only when the value actually changes.
                if (this._isedited == value) return;
                this._isedited = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsEdited)));
            }
        }

        /// <summary>
        /// Unsubscribes from the panel before disposing it, so the panel's later notifications no
        /// longer reach this item. Clearing the factory means SettingPanel returns null after
        /// disposal.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (this._settingpanel != null)
            {
                this._settingpanel.ParentSettingItem = null;
                this._settingpanel.PropertyChanged -= _panel_propertychanged;
                this._settingpanel.SafeDispose(false);
                this._settingpanel.DeepDispose();
                this._settingpanel = null;
            }
            this._panel_creater = null;
        }

        /// <summary>
        /// Sets IsEdited, then re-raises the panel's event args with this item as sender, so
        /// listeners see the panel's property name.
        /// </summary>
        private void _panel_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            if (!_editstate.State) return;
            this.IsEdited = true;
            this.PropertyChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Checks this item first, then searches descendants in pre-order; the first match wins
        /// when types repeat, and null is returned if none matches.
        /// </summary>
        public SettingItem FindSettingItem(AbstractSettingDialog_SettingType type)
        {
            if (this.Type == type) return this;
            return _find(this, type);
        }

        private static SettingItem _find(SettingItem root, AbstractSettingDialog_SettingType type)
        {
            foreach (var child in root.Items)
            {
                if (child.Type == type) return child;
                var v = _find(child, type);
                if (v != null) return v;
            }
            return null;
        }

        /// <summary>
        /// Yields (parent, child) pairs in pre-order. For a tree R with children A and C, where A
        /// has child B, the output is (R,A), (A,B), (R,C).
        /// </summary>
        public IEnumerable<Pair<SettingItem, SettingItem>> GetChilds()
        {
            foreach (var child in this.Items.Tap())
            {
                yield return Pair.New(this, child);
                foreach (var v in child.GetChilds()) yield return v;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
