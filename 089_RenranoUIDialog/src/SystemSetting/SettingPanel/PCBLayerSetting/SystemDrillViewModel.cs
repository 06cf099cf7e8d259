/*
 * View model for the drill row of the system layer tree. The constructor copies visibility, color
 * and filled type from the stack's DrillLayer shared settings, and LayerType is the literal
 * "Drills" rather than a PCBItemType name. It can also hold a Pad object. Any change on the pad is
 * re-raised as a ShapeName change, and ShapeName renders the pad's ViewName in the parent's
 * CurrentUnit. InnerLayers is always empty.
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
    public class SystemDrillViewModel : System.ComponentModel.INotifyPropertyChanged, ILayerTypeViewModel
    {
        private ILayerTreeInfoProvider _stack;
        private SystemPhysicalLayerViewModel _parent;
        /// <summary>
        /// The Pad setter owns the subscription on this object. It detaches from the old instance
        /// before attaching to the new one, so a replaced pad no longer triggers ShapeName updates
        /// here.
        /// </summary>
        private AbstractData _pad;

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
        public SystemDrillViewModel(SystemPhysicalLayerViewModel parent, ILayerTreeInfoProvider stack)
        {
            _stack = stack;
            Parent = parent;

            this.IsVisible = stack.DrillLayer.SharedIsVisible;
            this.Color = stack.DrillLayer.SharedColor;
            // The filled type is copied through the setter just like visibility and color, so all
            // three are snapshots taken at construction.
            this.SharedFilledType = stack.DrillLayer.SharedFilledType;



        }

        public int No
        {
            get { return -1; }
        }
        public string LayerType
        {
            get { return "Drills"; }

        }

        public string ViewName 
        {
            get { return _stack.DrillLayer.ViewName; }
        }

        public AbstractData Pad
        {
            get
            {
                return _pad;
            }
            set
            {
                // Unsubscribing first keeps a replaced pad from driving this view model, and a
                // null on either side is simply skipped.
                if(_pad != null)
                {
                    _pad.PropertyChanged -= _pad_propertychanged;
                }
                _pad = value;
                if (_pad != null)
                {
                    _pad.PropertyChanged += _pad_propertychanged;
                }
                // This is raised even when the same pad is assigned again. In that case the
                // handler is removed and then re-added, which leaves exactly one subscription.
                _raise_property_changed("Pad");
            }
        }

        private void _pad_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every pad change, whatever its property name, is reported as ShapeName, because the
            // displayed shape text is derived from the pad.
            _raise_property_changed("ShapeName");
        }

        protected void _raise_property_changed(string property_name)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(property_name));
        }


        private string _shapeName;
        public const string SHAPE_NAME_PROPERTY = "ShapeName";
        public string ShapeName
        {
            get
            {
                // The value is computed from Pad on each read, and with no pad it returns an empty
                // string. With a pad, Parent must be non-null, because its CurrentUnit selects the
                // unit the name is rendered in.
                if (Pad == null) return string.Empty;
                return Pad.ViewName(Parent.CurrentUnit);
            }
            set
            {
                if (value == _shapeName)
                    return;

                _shapeName = value;
                _raise_property_changed(SHAPE_NAME_PROPERTY);

            }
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
                // An equal value returns early, so reassigning the current visibility raises
                // nothing.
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

        private FilledType _sharedFilledType;
        public const string SHARED_FILLED_TYPE_PROPERTY = "SharedFilledType";

        public FilledType SharedFilledType
        {
            get { return _sharedFilledType; }
            set
            {
                // The same early return applies here: only a different FilledType raises
                // "SharedFilledType".
                if (value == _sharedFilledType)
                    return;

                _sharedFilledType = value;
                _on_property_changed("SharedFilledType");
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is virtual, so a subclass can intercept IsVisible, Color and SharedFilledType
        /// notifications. Pad, ShapeName and IsChecked use the non-virtual _raise_property_changed
        /// instead.
        /// </summary>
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
        /// The iterator only executes yield break, so drills always expose an empty inner-layer
        /// sequence and never null.
        /// </summary>
        private IEnumerable<IInnerLayerViewModel> _inner_layers()
        {
            yield break;
        }
    }
}
