/*
 * View model for the rat row of the system layer tree. It reports No as -1, takes its LayerType
 * from PCBItemType.Rat and has no inner layers. Unlike the other system rows, it keeps no stack
 * reference and has no ViewName. The stack is read only in the constructor to copy the RatLayer's
 * shared visibility and color.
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
    public class SystemRatViewModel : System.ComponentModel.INotifyPropertyChanged, ILayerTypeViewModel
    {
        /// <summary>
        /// Parent is stored, but nothing else in this class reads it.
        /// </summary>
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
        public SystemRatViewModel(SystemPhysicalLayerViewModel parent, ILayerTreeInfoProvider stack)
        {
            Parent = parent;

            // These values are copied through the setters before any subscriber exists, so later
            // changes to the stack's RatLayer are not reflected here.
            this.IsVisible = stack.RatLayer.SharedIsVisible;
            this.Color = stack.RatLayer.SharedColor;
        }

        public int No
        {
            get { return -1; }
        }
        public string LayerType
        {
            get { return PCBItemType.Rat.ToString(); }

        }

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
                // Unlike IsVisible and Color, assigning here raises no PropertyChanged, so a bound
                // view only sees the new value when it reads the property again.
                _isChecked = value;
            }
        }

        
        /// <summary>
        /// The getter is fixed at true and the setter discards input, so the row is always enabled.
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
                // An equal color returns early. For example, assigning the same uint twice raises
                // "Color" only once.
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
        /// Only yield break runs here, so enumeration yields nothing and the sequence is never
        /// null.
        /// </summary>
        private IEnumerable<IInnerLayerViewModel> _inner_layers()
        {
            yield break;
        }
    }
}
