/*
 * Hosts the layer-move panel as a property control and keeps its two layer pickers in step with
 * the current PCB selection. The data context supplies a LayerMovePanelViewModel. When that
 * context changes, or when the property window asks for values, the panel has the view model
 * recompute which inputs are enabled and then filters the layer list to the selected item types.
 * CreatePropety points the view model at the frame's current PCB data and refreshes both pickers.
 */
using Renrano.Interface;
using Renrano.Interface.UI.Window;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// LayerMovePanel.xaml の相互作用ロジック
    /// </summary>
    public partial class LayerMovePanel : Grid, IPropertyControl,IDisposable
    {
        /// <summary>
        /// Null whenever DataContext is unset or of another type, so each member below checks it
        /// before use.
        /// </summary>
        private LayerMovePanelViewModel _viewModel => DataContext as LayerMovePanelViewModel;

        public LayerMovePanel()
        {
            InitializeComponent();

            // Links the layer-type picker to the layer picker once, right after the XAML controls
            // exist.
            ctlEditLayerType.Initalize(ctlEditLayer);

            // Removing before adding keeps exactly one subscription; Dispose removes it again.
            DataContextChanged -= _vm_DataContextChanged;
            DataContextChanged += _vm_DataContextChanged;
        }

        /// <summary>
        /// Registers only when the application implements IRenranoService; otherwise the call does
        /// nothing.
        /// </summary>
        public void AddPropertyControl()
        {
            (Application.Current as IRenranoService)?.PropertyWindow.AddPropertyControl(this);
        }

        public void RemovePropertyControl()
        {
            (Application.Current as IRenranoService)?.PropertyWindow.RemovePropertyControl(this);
        }

        PropertyControlObserveType IPropertyControl.Type => PropertyControlObserveType.PCBEdit;

        bool IPropertyControl.IsVisible => IsVisible;

        void IPropertyControl.CreatePropety(IRenranoWindow frame)
        {
            if (_viewModel != null)
            {
                // Order matters: the view model must point at the frame's PCB data before the
                // pickers refresh from it.
                _viewModel.CreateProperty(frame);
                ctlEditLayer.RefreshItems();
                ctlEditLayerType.Refresh();
            }
        }

        void IPropertyControl.SetPropertyValue()
        {
            if (_viewModel != null)
            {
                _viewModel.SetIsEnable();
                ctlEditLayer.DoFilterForLayerMove(_viewModel.GetSelectedItemType());
            }
        }

        private void _vm_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var vm = e.NewValue as LayerMovePanelViewModel;
            if (vm != null)
            {
                vm.SetIsEnable();
                ctlEditLayer.DoFilterForLayerMove(vm.GetSelectedItemType());
            }
        }

        public void Dispose()
        {
            DataContextChanged -= _vm_DataContextChanged;
        }
    }
}
