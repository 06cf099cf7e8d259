/*
 * Wraps one physical layer for the layer settings tree and owns one view model per editable layer
 * it contains; electric layers get ElectricLayerViewModel, all others LayerViewModel. The
 * constructor builds AllLayers, sets the initial enable state through _refresh and listens to its
 * own PropertyChanged, where an empty property name triggers _refresh again. Every child
 * notification except IsChecked is re-raised here under the same name, so child edits such as
 * "Delete" or "MoveTop" reach whoever binds this object.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
    public class PhysicalLayerViewModel : BindWrapper<AbstractPhysicalLayer>, IPhysicalLayerViewModel
    {
        /// <summary>
        /// Assigned from outside. LayerViewModel reads CannotDeleteLayers from it for delete and
        /// rename, and delete does nothing while it is null.
        /// </summary>
        public PCBLayerSettingPanel Panel { get; set; }

        public string ShapeName
        {
            get
            {
                return string.Empty;
            }
        }
        public int No
        {
            get { return this.SafetyGet<int>(nameof(No)); }
        }
        public string Name
        {
            get { return this.SafetyGet<string>(nameof(Name)); }
        }

        private bool _IsChecked;
        public bool IsChecked
        {
            get
            {
                return this._IsChecked;
            }
            set
            {
                this._IsChecked = value;

                RaisePropertyChanged("IsChecked");
                // The cast holds because AllLayers is filled by _create_wrapper, which only
                // creates LayerViewModel or its subclass.
                foreach (LayerViewModel item in AllLayers)
                {
                    ((LayerViewModel)item).IsEnable = IsChecked && IsEnable;
                }
            }
        }
        public bool IsEnable
        {
            get
            {
                return true;
            }
            set
            {

            }
        }
        public UnitType CurrentUnit { get; private set; }

        public const string IS_ALL_VISIBLE_PROPERTY = "IsAllVisible";
        /// <summary>
        /// Reads true only if every child's IsEnable is true, so an empty list reads true. The
        /// setter writes each child through its indexer and then raises IsAllVisible.
        /// </summary>
        public bool IsAllVisible
        {
            get
            {
                foreach (LayerViewModel item in AllLayers)
                {
                    if (!item.SafetyGet<bool>(LayerViewModel.IS_ENABLE_PROPERTY)) return false;
                }

                return true;
            }
            set
            {
                foreach (LayerViewModel item in AllLayers)
                {
                    item[LayerViewModel.IS_ENABLE_PROPERTY] = value;
                }

                RaisePropertyChanged(IS_ALL_VISIBLE_PROPERTY);
            }
        }

        #region Constructor
        public PhysicalLayerViewModel(AbstractPhysicalLayer wrapped_obj) : base(wrapped_obj)
        {
            this.AllLayers = new ObservableCollection<ILayerTypeViewModel>();
            foreach (var item in wrapped_obj.GetAllLayers)
            {
                AllLayers.Add(_create_wrapper(item));
            }

            _refresh();

            this.PropertyChanged += _physicallayerviewmodel_propertychanged;
        }
        #endregion

        /// <summary>
        /// Each child's IsEnable becomes IsAllVisible &amp;&amp; IsEnable, and IsEnable here is
        /// always true. Each non-null inner layer then gets the AND of the layer's IsEnable, the
        /// layer's indexer value under ElectricInnerLayer.IsEnableProperty, and IsAllVisible. For
        /// example, if IsAllVisible is false, every layer and inner layer ends up disabled.
        /// </summary>
        void _refresh()
        {
            foreach (LayerViewModel l in AllLayers)
            {
                l.IsEnable = (bool)this[PhysicalLayerViewModel.IS_ALL_VISIBLE_PROPERTY] && this.IsEnable;

                foreach (InnerLayerViewModel inner in l.InnerLayers)
                {
                    if (null == inner) continue;

                    inner[ElectricInnerLayer.IsEnableProperty] =
                        (bool)l[LayerViewModel.IS_ENABLE_PROPERTY] &&
                        (bool)l[ElectricInnerLayer.IsEnableProperty] &&
                        (bool)this[PhysicalLayerViewModel.IS_ALL_VISIBLE_PROPERTY];
                }
            }
        }

        /// <summary>
        /// Only an empty property name, the INotifyPropertyChanged convention for "all properties
        /// changed", causes a refresh; named changes are ignored here.
        /// </summary>
        void _physicallayerviewmodel_propertychanged(
            object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "")
            {
                return;
            }

            _refresh();
        }

        LayerViewModel _create_wrapper(EditableLayer l)
        {
            LayerViewModel view = null;

            if (l is ElectricLayer)
            {
                view = new ElectricLayerViewModel(this, l);
            }
            else
            {
                view = new LayerViewModel(this, l);
            }
            // Subscribing here means every child, including the ones created in the constructor,
            // has its changes relayed by _w_propertychanged.
            view.PropertyChanged += _w_propertychanged;
            return view;
        }

        void _w_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            // Child IsChecked changes are not relayed, so they do not surface as changes of this
            // object's IsChecked.
            if (e.PropertyName != "IsChecked")
            {
                RaisePropertyChanged(e.PropertyName);
            }
        }

        #region Bind Property
        public ObservableCollection<ILayerTypeViewModel> AllLayers { get; private set; }
        #endregion
    }
}
