/*
 * Presents a fixed "System" entry with number -1 that groups system layer entries (drill,
 * connection point, mount point, rat) chosen by EditType bit flags. The constructor creates the
 * selected entries, listens to each, and re-raises every child notification with this object as
 * sender. IsChecked and IsEnable always read true and ignore writes.
 */
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.PCBLayerSetting
{
    public class SystemPhysicalLayerViewModel : INotifyPropertyChanged, IPhysicalLayerViewModel
    {
        /// <summary>
        /// Values are single bits meant to be combined with |. For example, Drill | Rat (0x03)
        /// creates a drill entry and a rat entry.
        /// </summary>
        public enum EditType
        {
            Drill = 0x01,
            Rat = 0x02,
            ConnectionPoint = 0x04,
            MountPoint = 0x08
        }
        /// <summary>
        /// Passes the text of UnitType.mm, which the other constructor turns back into a UnitType
        /// with ToUnitType.
        /// </summary>
        public SystemPhysicalLayerViewModel(ILayerTreeInfoProvider layer, EditType type)
            : this(layer, type, UnitType.mm.ToString())
        {
        }

        public SystemPhysicalLayerViewModel(ILayerTreeInfoProvider layer, EditType type, string unit)
        {
            this.AllLayers = new ObservableCollection<ILayerTypeViewModel>();
            this.CurrentUnit = unit.ToUnitType();

            // The order of these checks fixes the order of AllLayers: drill, connection point,
            // mount point, then rat, regardless of flag values.
            if ((type & EditType.Drill) != 0)
            {
                AllLayers.Add(new SystemDrillViewModel(this, layer));
            }

            if ((type & EditType.ConnectionPoint) != 0)
            {
                AllLayers.Add(new SystemConnectionPointViewModel(this, layer));
            }

            if ((type & EditType.MountPoint) != 0)
            {
                AllLayers.Add(new SystemMountPointViewModel(this, layer));
            }

            if ((type & EditType.Rat) != 0)
            {
                AllLayers.Add(new SystemRatViewModel(this, layer));
            }

            foreach (var item in AllLayers)
            {
                item.PropertyChanged += _l_propertychanged;
            }

            this.PropertyChanged += _physicallayerviewmodel_propertychanged;
        }

        /// <summary>
        /// Forwards the child's event args unchanged, including IsChecked, which
        /// PhysicalLayerViewModel does not relay. The null check covers the case with no
        /// subscribers.
        /// </summary>
        void _l_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, e);
            }
        }

        void _physicallayerviewmodel_propertychanged(
            object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "")
            {
                if (e.PropertyName == "IsChecked") return;

                return;
            }
        }

        public UnitType CurrentUnit { get; private set; }
        public int No
        {
            get
            {
                return -1;
            }
        }

        public string Name
        {
            get { return "System"; }
        }

        public bool IsChecked
        {
            get
            {
                return true;
            }
            set
            {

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

        #region Bind Property
        public ObservableCollection<ILayerTypeViewModel> AllLayers { get; private set; }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
