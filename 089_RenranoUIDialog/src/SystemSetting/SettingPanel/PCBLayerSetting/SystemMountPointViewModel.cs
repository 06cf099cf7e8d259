/*
 * View model for the mount-point row of the system layer tree. It reports No as -1, takes its
 * LayerType from PCBItemType.MountPoint and never exposes inner layers. The constructor copies
 * visibility and color once from the stack's MountPointLayer shared settings, and no code here
 * writes them back. The stack reference is kept only so ViewName can be read from it on every get.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
    public class SystemMountPointViewModel : System.ComponentModel.INotifyPropertyChanged, ILayerTypeViewModel
    {
        /// <summary>
        /// The stack is held for ViewName; visibility and color are not re-read from it after
        /// construction.
        /// </summary>
        private ILayerTreeInfoProvider _stack;
        private SystemPhysicalLayerViewModel _parent;

        private SystemPhysicalLayerViewModel Parent
        {
            get
            {
                return _parent;
            }


            set
            {
                _parent = value;
            }
        }
        public SystemMountPointViewModel(SystemPhysicalLayerViewModel parent, ILayerTreeInfoProvider stack)
        {
            _stack = stack;
            Parent = parent;

            // The setters run before any handler can subscribe, so these initial values raise
            // nothing for outside listeners.
            this.IsVisible = stack.MountPointLayer.SharedIsVisible;
            this.Color = stack.MountPointLayer.SharedColor;
        }

        public int No
        {
            get { return -1; }
        }
        public string LayerType
        {
            get { return PCBItemType.MountPoint.ToString(); }

        }

        public string ViewName 
        {
            get { return _stack.MountPointLayer.ViewName; }
        }

        /// <summary>
        /// This helper is non-virtual and serves IsChecked only. IsVisible and Color raise through
        /// the virtual _on_property_changed.
        /// </summary>
        protected void _raise_property_changed(string property_name)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(property_name));
        }

        private bool _isChecked = false;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                _raise_property_changed(nameof(IsChecked));
            }
        }

        
        /// <summary>
        /// The getter always returns true and the setter discards any value, so the enable state of
        /// this row cannot be switched off.
        /// </summary>
        public bool IsEnable
        {
            get { return true; }
            set { }
        }

        private bool _isVisible = false;
        public const string IS_VISIBLE_PROPERTY = "IsVisible";
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                // An equal value returns early. For example, setting true twice raises "IsVisible"
                // only the first time.
                if (value == _isVisible)
                    return;

                _isVisible = value;
                _on_property_changed("IsVisible");
            }
        }
        private uint _color;
        public const string COLOR_PROPERTY = "Color";
        public uint Color
        {
            get { return _color; }
            set
            {
                if (value == _color)
                    return;

                _color = value;
                _on_property_changed("Color");
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void _on_property_changed(string property_name)
        {
            this.PropertyChanged?.Invoke(this,
                new System.ComponentModel.PropertyChangedEventArgs(property_name));
        }

        public IEnumerable<IInnerLayerViewModel> InnerLayers
        {
            get { return _inner_layers(); }
        }
        /// <summary>
        /// The body is only yield break, so enumeration is always empty and never null.
        /// </summary>
        private IEnumerable<IInnerLayerViewModel> _inner_layers()
        {
            yield break;
        }
    }
}
