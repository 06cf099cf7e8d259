/*
 * Edits which nets may be routed through a route-restricted area. Net names are shown in two bound
 * lists, allowed and restricted, and commands move the selected names between them while writing
 * each change straight into the RouteRestrictedArea being edited. The constructor fills the lists
 * from the area and the board's net names. SetValues then prepares the layer control and the
 * preview and calls InitializeEvent, which wires the commands and buttons before DataContext is
 * set. Whenever the area reports a visual drawing change, the preview and the OK button's enabled
 * state are refreshed.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 布線禁止領域ダイアログ
    /// </summary>
    public partial class PCBRouteRestrictedAreaDialog : RenranoWindow, IPCBRouteRestrictedAreaDialog
    {

        #region Field

        /// <summary>
        /// Board data that supplies the environment, the layer settings and the net names listed in
        /// the dialog.
        /// </summary>
        IPCBDataCore parent;

        /// <summary>
        /// The area being edited. Command handlers write allowed-net changes into it directly, and
        /// the preview displays it.
        /// </summary>
        RouteRestrictedArea data;

        /// <summary>
        /// Display label for the no-net entry. It maps to AllowNoneNet rather than to
        /// AllowedNetNames, so it must never equal a real net name.
        /// </summary>
        string none_net;

        RoutedCommand allow_net_name_command;

        RoutedCommand restrict_name_command;

        string currentUnit;

        ObservableCollection<string> restrictedNets;

        ObservableCollection<string> allowedNets;

        #endregion

        #region プロパティ        

        public RoutedCommand AllowNetNameCommand
        {
            get { return allow_net_name_command; }
            set
            {
                allow_net_name_command = value;
            }
        }

        public RoutedCommand RestrictNameCommand
        {
            get { return restrict_name_command; }
            set
            {
                restrict_name_command = value;
            }
        }

        /// <summary>
        /// Returns the area object the dialog edits as held in the field, so it reflects every
        /// change made so far.
        /// </summary>
        public RouteRestrictedArea PreviewObject
        {
            get
            {
                return data;
            }
        }

        public string CurrentUnit
        {
            get { return currentUnit; }
            private set { currentUnit = value; }
        }

        public ObservableCollection<string> RestrictedNets
        {
            get { return restrictedNets; }
            private set { restrictedNets = value; }
        }

        public ObservableCollection<string> AllowedNets
        {
            get { return allowedNets; }
            private set { allowedNets = value; }
        }

        /// <summary>
        /// Explicit interface member that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion

        #region Constractor/Destructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PCBRouteRestrictedAreaDialog(IPCBDataCore parent, RouteRestrictedArea data)
        {
            InitializeComponent();

            this.parent = parent;
            this.data = data;

            this.AllowedNets = new ObservableCollection<string>();
            this.RestrictedNets = new ObservableCollection<string>();

            none_net = Renrano_.Message(LM.String.SOLDAFEN_EMPTY_NET);

            // Appends '$' until the label differs from every net name on the board. For example, a
            // label L that is already a net becomes L$, then L$$ if that also exists.
            while (parent.DataManager.Objects.NetNames.Contains(none_net))
            {
                none_net = none_net + "$";
            }

            // The no-net entry goes into exactly one of the two lists, according to AllowNoneNet.
            if (data.AllowNoneNet)
            {
                AllowedNets.Add(none_net);
            }
            else
            {
                RestrictedNets.Add(none_net);
            }

            // Allowed names come from the area itself, skipping dummy and empty nets. A name kept
            // by the area therefore stays in the allowed list even if the board's net list lacks
            // it.
            foreach (var name in data.AllowedNetNames)
            {
                if (!name.IsDummyNetOrEmptyNet())
                {
                    AllowedNets.Add(name);
                }
            }

            // Each sorted board net that is neither dummy/empty nor already allowed is listed as
            // restricted, so a board net is not placed in both lists.
            foreach (var name in (parent.DataManager.Objects as Renrano.Data.PCB.DataDictionary).GetSortedNetNames())
            {
                if (name.IsDummyNetOrEmptyNet())
                    continue;

                if (!AllowedNets.Contains(name))
                {
                    RestrictedNets.Add(name);
                }
            }

            SetValues();
        }

        /// <summary>
        /// Exceptions are swallowed because an exception escaping a finalizer ends the process.
        /// </summary>
        ~PCBRouteRestrictedAreaDialog()
        {
            try
            {
                ctlPreview?.Dispose();
                data?.Dispose();
                ctlPreview = null;
                data = null;
            }
            catch
            {
                //無視。
            }
        }
        #endregion

        #region Method
        private void SetValues()
        {
            CurrentUnit = parent.Environment.Unit;

            ctlPhysicalLayer.LayerStack = parent.Environment.LayerSetting;
            ctlPhysicalLayer.DoFilter(PCBItemType.RouteRestrictedArea);
            // Circle-specific fields are hidden unless the area is a circle.
            if (!data.IsCircle()) { ctlCirclePanel.Visibility = Visibility.Collapsed; }

            ctlPreview.Environment = parent.Environment;
            // The preview's object list is cleared first so that it holds and draws only this
            // area.
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(data);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            // The command properties raise no change notification in this class. The commands are
            // therefore created in InitializeEvent before DataContext is set, so bindings find
            // them already assigned when first evaluated.
            InitializeEvent();
            DataContext = this;
        }

        /// <summary>
        /// イベントの初期化
        /// </summary>
        private void InitializeEvent()
        {
            AllowNetNameCommand = new RoutedCommand("AllowNetNameCommand", typeof(PCBRouteRestrictedAreaDialog));

            RestrictNameCommand = new RoutedUICommand(LM.GetResource(LM.Menus.DIALOG_SHEET_SETTING_CMD_RESTRICT_NET_NAME), "RestrictNetNameCommand", typeof(PCBRouteRestrictedAreaDialog));

            // Each command can run only while its source list has a selection, as decided by the
            // matching OnCanExecute handler.
            this.CommandBindings.Add(new CommandBinding(AllowNetNameCommand, (sender, e) => DoAllowNetName(), this.OnCanExecuteAllowNetName));

            this.CommandBindings.Add(new CommandBinding(RestrictNameCommand, (sender, e) => DoRestrictName(), OnCanExecuteRestrictName));

            /// 表示イベント
            this.Loaded += (sender, e) =>
            {
                ctlOk.IsEnabled = this.CanExecuteOk;
                ctlPreview.Fit();
            };

            ctlOk.Click += (sender, e) =>
            {
                DoOk();
            };

            ctlCancel.Click += (sender, e) =>
            {
                DoCancel();
            };

            // Any drawing change to the area rebuilds the preview's single object, re-checks
            // whether OK may be enabled, and refits the view.
            data.VisualDrawingChanged += (sender, e) =>
            {
                ctlPreview.DataManager.Objects.Clear();
                ctlPreview.DataManager.Objects.Add(data);
                ctlPreview.SetPreviewIcon(PreviewIconType.placed);

                ctlOk.IsEnabled = this.CanExecuteOk;

                ctlPreview.Fit();
            };
        }

        private void DoAllowNetName()
        {
            int index = ctlRestrictedNets.SelectedIndex;

            List<string> list = new List<string>();

            // Selected items are copied first, because moving names out of RestrictedNets changes
            // the list's selection while it would be enumerated.
            foreach (object item in ctlRestrictedNets.SelectedItems)
            {
                list.Add(item.ToString());
            }

            foreach (string name in list)
            {
                // The no-net label sets AllowNoneNet; every other name is added to the area's
                // AllowedNetNames.
                if (name == none_net)
                {
                    data.AllowNoneNet = true;
                }
                else
                {
                    data.AllowedNetNames.Add(name);
                }

                AllowedNets.Add(name);
                RestrictedNets.Remove(name);
            }

            // The index held before the move and the shortened list's count are passed to
            // GetSelectedIndex to choose which item to select next.
            ctlRestrictedNets.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(index, ctlRestrictedNets.Items.Count);
        }

        private void DoRestrictName()
        {
            int index = ctlAllowedNets.SelectedIndex;

            List<string> list = new List<string>();

            foreach (object item in ctlAllowedNets.SelectedItems)
            {
                list.Add(item.ToString());
            }

            // Mirror of DoAllowNetName: the no-net label clears AllowNoneNet, other names leave
            // AllowedNetNames, and each name moves back to the restricted list.
            foreach (string name in list)
            {
                if (name == none_net)
                {
                    data.AllowNoneNet = false;
                }
                else
                {
                    data.AllowedNetNames.Remove(name);
                }

                AllowedNets.Remove(name);
                RestrictedNets.Add(name);
            }

            ctlAllowedNets.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(index, ctlAllowedNets.Items.Count);
        }

        private void OnCanExecuteAllowNetName(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlRestrictedNets.SelectedItem != null;
        }

        private void OnCanExecuteRestrictName(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlAllowedNets.SelectedItem != null;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // Drops the layer control's reference to the environment's layer setting once the
            // window has closed.
            ctlPhysicalLayer.LayerStack = null;
        }
        #endregion
    }
}
