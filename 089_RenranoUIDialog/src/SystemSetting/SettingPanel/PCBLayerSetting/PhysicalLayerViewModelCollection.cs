/*
 * Holds the physical layer view models shown in the layer tree and filters both the top level and
 * each physical layer's AllLayers through their WPF default collection views. SetFilter installs
 * one predicate on all these views; only FilterType.IsChecked produces a predicate, and every
 * other value clears filtering. The predicate reads EnableFilter each time it runs, so toggling
 * EnableFilter only needs RefreshView rather than new filters.
 */
using System.Collections.ObjectModel;
using System.Windows.Data;
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
    public class PhysicalLayerViewModelCollection : ObservableCollection<IPhysicalLayerViewModel>
    {
        public enum FilterType
        {
            None,
            Pad,
            IsChecked,
            IsEnable,
        }

        public void SetFilter(FilterType type)
        {
            var filter = default(System.Predicate<object>);
            if (type == FilterType.IsChecked)
            {
                filter = _create_is_checked_filter();
            }

            // One predicate serves both levels and tells them apart by item type.
            CollectionViewSource.GetDefaultView(this).Filter = filter;
            foreach (var item in this)
            {
                CollectionViewSource.GetDefaultView(item.AllLayers).Filter = filter;
            }

            RefreshView();
        }

        bool _filter_enable;
        public bool EnableFilter
        {
            get { return this._filter_enable; }
            set
            {
                if (value == _filter_enable) return;
                _filter_enable = value;

                RefreshView();
            }
        }

        public void RefreshView()
        {
            CollectionViewSource.GetDefaultView(this).Refresh();
            foreach (var item in this)
            {
                CollectionViewSource.GetDefaultView(item.AllLayers).Refresh();
            }
        }

        /// <summary>
        /// An electric layer counts as visible when any of its inner layers is checked, whatever
        /// its own IsChecked says, so one with no inner layers is hidden. Every other layer uses
        /// its own IsChecked.
        /// </summary>
        bool _check_is_visible(ILayerTypeViewModel view)
        {
            if (view is ElectricLayerViewModel)
            {
                foreach (var inner in view.InnerLayers)
                {
                    if (inner.IsChecked) return true;
                }

                return false;
            }
            else
            {
                return view.IsChecked;
            }
        }

        System.Predicate<object> _create_is_checked_filter()
        {
            // A physical layer passes if at least one of its layers passes. For example, a
            // physical layer with two layers, one of them checked, stays visible. Items of any
            // other type always pass.
            return item =>
            {
                if (!EnableFilter) return true;

                if (item is ILayerTypeViewModel)
                {
                    return _check_is_visible(item as ILayerTypeViewModel);
                }
                if (item is IPhysicalLayerViewModel)
                {
                    var phys_item = item as IPhysicalLayerViewModel;
                    foreach (var layer in phys_item.AllLayers)
                    {
                        if (_check_is_visible(layer)) return true;
                    }

                    return false;
                }

                return true;
            };
        }
    }
}
