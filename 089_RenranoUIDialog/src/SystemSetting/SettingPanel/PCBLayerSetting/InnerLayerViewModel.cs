/*
 * Presents one ElectricInnerLayer to the settings UI through BindWrapper, which reads and writes
 * the wrapped layer's properties by string key through the indexer. IsChecked and IsEnable are
 * local UI state held in fields, and their setters raise change notifications. The BindWrapper*
 * properties pass straight through to the wrapped layer instead. The export-setting names pair the
 * parent view model's LayerType with this inner layer's own Name.
 */
using System;
using Renrano.Data.PCB;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
    public class InnerLayerViewModel : BindWrapper<ElectricInnerLayer>, IInnerLayerViewModel
    {
        private ILayerTypeViewModel _parentViewModel;

        public InnerLayerViewModel(ILayerTypeViewModel parent_viewmodel, ElectricInnerLayer wrapped_obj)
                        :base(wrapped_obj)
        {
            _parentViewModel = parent_viewmodel;
        }

        public string LayerType
        {
            get
            {
                return base.SafetyGet<string>("WrapType");
            }
        }

        private bool _isChecked = false;
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                base.RaisePropertyChanged(
                nameof(IsChecked));
            }
        }

        /// <summary>
        /// This is an explicit interface member, reachable only through an IInnerLayerViewModel
        /// reference. The indexer value is unboxed to Boolean, so the wrapped property must hold a
        /// bool; a null throws.
        /// </summary>
        Boolean IInnerLayerViewModel.BindWrapperIsVisible
        {
            get 
            {
                return (Boolean)this["IsVisible"]; 
            }
            set 
            {
                this["IsVisible"] = value;
            }
        }
        Boolean IInnerLayerViewModel.BindWrapperIsLocked
        {
            get 
            {
                return (Boolean)this["IsLocked"]; 
            }
            set 
            {
                this["IsLocked"] = value;
            }
        }

        private bool _isEnable = true;
        public bool IsEnable
        {
            get { return _isEnable; }
            set
            {
                _isEnable = value;
                base.RaisePropertyChanged(
                nameof(IsEnable));
            }
        }

        
        /// <summary>
        /// This maps to the wrapped layer's "IsClosed" key, not to the local IsEnable field above.
        /// </summary>
        public bool BindWrapperIsEnable
        {
            get
            {
                return (Boolean)this["IsClosed"];
            }
            set
            {
                this["IsClosed"] = value;
            }
        }

        
        public string ExportSettingLayerType
        {
            get
            {
                // The value is read from the parent on each get, so every inner layer under one
                // parent reports the same layer type.
                return _parentViewModel.LayerType;
            }
        }
        
        public string ExportSettingInnerType
        {
            get
            {
                return this.WrappedObj.Name;
            }
        }
    }
}
