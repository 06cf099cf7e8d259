/*
 * Builds an editable list of nets for a net color dialog from the PCB data and its stored net
 * color settings, and writes the edited list back. Load walks the sorted net names and creates one
 * NetNodeViewModel per ordinary net, using its stored visibility and color, or visible with color
 * 0 when nothing is stored. That same object goes both into Nets and into the Child list of a
 * NetRootViewModel for the net's electric clearance class. The dummy or empty net gets no node;
 * its color is kept in DummyNetColor instead. Save rebuilds the settings from Nets and
 * DummyNetColor, marks the data dirty and runs the refresh command.
 */
#nullable disable
namespace Renrano.UI.Dialog
{
    using Renrano.Interface.Manager;
    using Renrano.Utility.Extension;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using static global::System.LM;
    using Resource = global::System.Renrano_;
    using System.Windows;
    using System.Windows.Input;

    public class NetColorViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Source of the net names, stored color settings, class lookup, dirty flag and refresh
        /// command; it is set once by the constructor and used by both Load and Save.
        /// </summary>
        private IPCBDataCore mDataCore;
        private RoutedUICommand okCommand;
        private RoutedUICommand cancelCommand;
        private RoutedUICommand applyCommand;
        private RoutedUICommand resetCommand;
        private RoutedUICommand showRatsCommand;
        private RoutedUICommand hideRatsCommand;
        private RoutedUICommand setColorCommand;
        private RoutedUICommand deleteColorCommand;
        public const string ToolTipStringProperty = "ToolTipString";
        private string mToolTipString = Resource.Message(ToolTip.Net_RC_ControlPoint_15);
        public const string DummyNetColorProperty = "DummyNetColor";
        /// <summary>
        /// Color of the dummy or empty net, where 0 means no color; Save stores it only when it is
        /// nonzero.
        /// </summary>
        private uint mDummyNetColor;
        private ObservableCollection<NetNodeViewModel> mAllNets;
        private ObservableCollection<NetRootViewModel> mNetClass;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Load runs at once, so both lists are already filled when the constructor returns.
        /// </summary>
        public NetColorViewModel(IPCBDataCore core) { this.mDataCore = core; Load(); }

        public void Load()
        {
            // Clearing rather than replacing keeps the same collection instances, so existing
            // bindings stay attached and a second call to Load rebuilds the lists instead of
            // appending to them.
            this.Nets.Clear();
            this.NetClass.Clear();
            // Objects must be a DataDictionary here; with any other type the cast gives null and
            // the call throws. Nodes are added in the sorted order of the names.
            foreach (var netName in (this.mDataCore.DataManager.Objects as Renrano.Data.PCB.DataDictionary).GetSortedNetNames())
            {
                if (this.mDataCore.Environment.NetColorSettings.GetSetting(netName) is { } setting)
                {
                    // Dummy or empty nets get no node; only their stored color is kept.
                    if (!netName.IsDummyNetOrEmptyNet())
                    {
                        var net = new NetNodeViewModel(Resource.Message(String.RC_ControlPoint_42), setting.NetName, setting.IsVisible, setting.Color);
                        this.Nets.Add(net);
                        // A linear search by name finds an existing class root, and the first
                        // match receives the net. For example, nets A and B that both belong to
                        // class PWR end up as two children of a single PWR root.
                        var isHit = false;
                        var netClass = this.mDataCore.Environment.DesignRule.ElectricClearance.GetBelongedClassName(setting.NetName);
                        foreach (var cls in this.NetClass)
                        {
                            if (cls.Name == netClass) { cls.Child.Add(net); isHit = true; break; }
                        }
                        if (isHit) continue;
                        // The collection initializer adds net to the lazily created Child list, so
                        // a new class root starts with this net as its only child.
                        var root = new NetRootViewModel(Resource.Message(String.NetClass), netClass) { Child = { net }, };
                        this.NetClass.Add(root);
                    }
                    else
                        this.DummyNetColor = setting.Color;
                    continue;
                }

                // With no stored setting, the net is shown as visible with color 0, which are the
                // same defaults that Save leaves out.
                if (!netName.IsDummyNetOrEmptyNet())
                {
                    var net = new NetNodeViewModel(Resource.Message(String.RC_ControlPoint_42), netName, true, 0u);
                    this.Nets.Add(net);

                    var isHit = false;
                    var netClass = this.mDataCore.Environment.DesignRule.ElectricClearance.GetBelongedClassName(netName);
                    foreach (var cls in this.NetClass)
                    {
                        if (cls.Name == netClass) { cls.Child.Add(net); isHit = true; break; }
                    }
                    if (isHit) continue;
                    var root = new NetRootViewModel(Resource.Message(String.NetClass), netClass) { Child = { net }, };
                    this.NetClass.Add(root);
                }
                else
                    this.DummyNetColor = 0u;
            }
        }

        public void Save()
        {
            // Settings are rebuilt from scratch, so a stored entry for any net not present in Nets
            // is dropped.
            this.mDataCore.Environment.NetColorSettings.Settings.Clear();
            foreach (var net in this.Nets)
            {
                // A visible net with color 0 matches the defaults Load uses for a missing setting,
                // so storing it would add nothing. A hidden net, or a visible net with a nonzero
                // color, is stored.
                if (net.Visible && net.Color == 0) continue;
                this.mDataCore.Environment.NetColorSettings.AddSetting(net.Name, net.Visible, net.Color);
            }

            // The dummy net color is stored under an empty name, and only when it is nonzero.
            if (this.DummyNetColor != 0u)
                this.mDataCore.Environment.NetColorSettings.AddSetting(string.Empty, true, this.DummyNetColor);
            // The data is marked dirty before the refresh command runs.
            if (this.mDataCore.IsDirty == false) this.mDataCore.IsDirty = true;

            this.mDataCore.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Commands are plain settable properties; assigning one raises no PropertyChanged, so a
        /// binding made earlier does not see the new value.
        /// </summary>
        public RoutedUICommand OKCommand { get => this.okCommand; set => this.okCommand = value; }
        public RoutedUICommand CancelCommand { get => this.cancelCommand; set => this.cancelCommand = value; }
        public RoutedUICommand ApplyCommand { get => this.applyCommand; set => this.applyCommand = value; }
        public RoutedUICommand ResetCommand { get => this.resetCommand; set => this.resetCommand = value; }
        public RoutedUICommand ShowRatsCommand { get => this.showRatsCommand; set => this.showRatsCommand = value; }
        public RoutedUICommand HideRatsCommand { get => this.hideRatsCommand; set => this.hideRatsCommand = value; }
        public RoutedUICommand SetColorCommand { get => this.setColorCommand; set => this.setColorCommand = value; }
        public RoutedUICommand DeleteColorCommand { get => this.deleteColorCommand; set => this.deleteColorCommand = value; }

        public string ToolTipString
        {
            get => this.mToolTipString;
            set
            {
                if (value == this.mToolTipString)
                    return;
                this.mToolTipString = value;
                this.OnPropertyChanged(nameof(this.ToolTipString));
            }
        }

        public uint DummyNetColor
        {
            get => this.mDummyNetColor;
            set
            {
                if (value == this.mDummyNetColor)
                    return;
                this.mDummyNetColor = value;
                this.OnPropertyChanged(nameof(this.DummyNetColor));
            }
        }


        /// <summary>
        /// Created on first access, so Load and callers need no null check; assigning a different
        /// collection raises PropertyChanged.
        /// </summary>
        public ObservableCollection<NetNodeViewModel> Nets
        {
            get
            {
                if (this.mAllNets == null)
                    this.mAllNets = new ObservableCollection<NetNodeViewModel>();
                return this.mAllNets;
            }
            set
            {
                if (value == this.mAllNets)
                    return;
                this.mAllNets = value;
                this.OnPropertyChanged(nameof(this.Nets));
            }
        }

        public ObservableCollection<NetRootViewModel> NetClass
        {
            get
            {
                if (this.mNetClass == null)
                    this.mNetClass = new ObservableCollection<NetRootViewModel>();
                return this.mNetClass;
            }
            set
            {
                if (value == this.mNetClass)
                    return;
                this.mNetClass = value;
                this.OnPropertyChanged(nameof(this.NetClass));
            }
        }

        /// <summary>
        /// Raises PropertyChanged with the given name and does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
