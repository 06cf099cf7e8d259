/*
 * Wraps an editable layer for the PCB layer settings panel. When the wrapped object is an
 * ElectricLayer, it also builds one InnerLayerViewModel per inner layer and re-raises each child's
 * property changes as its own, so bindings on this layer see edits made to its inner layers.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
    public class ElectricLayerViewModel :  LayerViewModel
    {
        public ElectricLayerViewModel (PhysicalLayerViewModel parent, EditableLayer wrapped_obj) : base(parent,wrapped_obj)
        {
            // Only an ElectricLayer adds children; for any other layer this constructor adds
            // nothing beyond the base.
            if(wrapped_obj is ElectricLayer)
            {
                foreach (var inner in ((wrapped_obj as ElectricLayer).InnerLayers))
                {
                    var wrapviewmodel = new InnerLayerViewModel(this, inner);
                    wrapviewmodel.PropertyChanged += _view_propertychanged;
                    InnerLayers.Add(wrapviewmodel);
                }
            }
        }
        private void _view_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The child's property name is passed on unchanged.
            RaisePropertyChanged(e.PropertyName);
        }
    }
}
