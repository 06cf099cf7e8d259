/*
 * Edits a drill-restricted area in place. Two bound lists split net names into allowed and
 * restricted, and moving names between them writes straight into the area's AllowNoneNet flag and
 * AllowedNetNames. The constructor fills both lists, then SetValues copies settings from the host,
 * places the area in the preview and calls InitializeEvent to create the commands and event
 * handlers. The preview shows the same area instance and is rebuilt, with OK re-enabled or
 * disabled, whenever the area's drawing changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Interface.UI;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for PCBDrillRestrictedAreaDialog.xaml
    /// </summary>
    public partial class PCBDrillRestrictedAreaDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IPCBDrillRestrictedAreaDialog
    {
        #region Private field
        /// <summary>
        /// Host providing Environment (unit, layer settings) and DataManager, whose net names fill
        /// the restricted list.
        /// </summary>
        private IPCBDataCore mParent = null;
        /// <summary>
        /// The area being edited; command handlers change it directly, and the preview shows this
        /// same instance.
        /// </summary>
        private DrillRestrictedArea mData = null;
        private string mUnit = null;
        private RoutedCommand mAllowNetNameCommand = null;
        private RoutedCommand mRestrictNameCommand = null;
        /// <summary>
        /// List entry that stands for the AllowNoneNet flag rather than a real net, so it must
        /// differ from every net name.
        /// </summary>
        private string mNoneNet = null;
        private ObservableCollection<string> mRestrictedNets = null;
        private ObservableCollection<string> mAllowedNets = null;
        #endregion

        #region Constructor
        public PCBDrillRestrictedAreaDialog(IPCBDataCore parent, DrillRestrictedArea data)
        {
            InitializeComponent();
            this.mParent = parent;
            this.mData = data;
            AllowedNets = new ObservableCollection<string>();
            RestrictedNets = new ObservableCollection<string>();
            // Starts from a localized message; the loop below appends "^^" until no existing net
            // has that exact name, so comparing against mNoneNet can only match this entry.
            this.mNoneNet = System.Renrano_.Message((LM.String)625);
            //ダミー文字列が作成したNoneNetとかぶっていた場合
            while (parent.DataManager.Objects.NetNames.Contains(this.mNoneNet))
            {
                this.mNoneNet += "^^";
            }
            //AllowNoneNetならAllowedに追加
            if (this.mData.AllowNoneNet)
                AllowedNets.Add(this.mNoneNet);
            else
                RestrictedNets.Add(this.mNoneNet);
            //AllowedNetを追加
            foreach (string netName in this.mData.AllowedNetNames)
            {
                // Dummy and empty names are only kept out of the display list; they stay in the
                // area's AllowedNetNames untouched.
                if (Renrano.Utility.Extension.String_.IsDummyNetOrEmptyNet(netName))
                    continue;
                AllowedNets.Add(netName);
            }
            //ダミーネットと空文字列は除く、AllowedNetsに入っていないやつを追加
            foreach (string netName in (parent.DataManager.Objects as DataDictionary).GetSortedNetNames())
            {
                // Skipping names already in AllowedNets keeps an allowed net from also showing as
                // restricted.
                if (Renrano.Utility.Extension.String_.IsDummyNetOrEmptyNet(netName)
                    || AllowedNets.Contains(netName))
                    continue;
                RestrictedNets.Add(netName);
            }
            // Runs after both lists exist because SetValues sets the DataContext that binds them.
            SetValues();
        }
        /// <summary>
        /// Finalizer disposes the preview control and the area the caller passed in; any exception
        /// is caught and ignored.
        /// </summary>
        ~PCBDrillRestrictedAreaDialog()
        {
            try
            {
                this.ctlPreview?.Dispose();
                this.mData?.Dispose();
                this.ctlPreview = null;
                this.mData = null;
            }
            catch
            {
                // ignored
            }
        }
        #endregion

        #region Private method
        /// <summary>
        /// Copies unit and layer stack from the host, limits the layer control to
        /// drill-restricted-area layers, hides the circle fields unless the shape is a circle, and
        /// makes the area the preview's only object.
        /// </summary>
        private void SetValues()
        {
            CurrentUnit = mParent.Environment.Unit;
            ctlPhysicalLayer.LayerStack = mParent.Environment.LayerSetting;
            ctlPhysicalLayer.DoFilter(PCBItemType.DrillRestrictedArea);
            if (!mData.IsCircle())
            {
                ctlCirclePanel.Visibility = Visibility.Collapsed;
            }
            this.ctlPreview.Environment = mParent.Environment;
            this.ctlPreview.DataManager.Objects.Clear();
            this.ctlPreview.DataManager.Objects.Add(mData);
            this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
            InitializeEvent();
            // Set after InitializeEvent has created the commands, so bindings read them already
            // assigned.
            this.DataContext = this;
        }
        private void InitializeEvent()
        {
            AllowNetNameCommand = new RoutedCommand("AllowNetName", typeof(PCBDrillRestrictedAreaDialog));
            // Only the restrict command carries localized display text; both commands are enabled
            // only while their source list has a selection.
            RestrictNameCommand = new RoutedUICommand(LM.GetResource((LM.Menus)131), "RestrictNetName", typeof(PCBDrillRestrictedAreaDialog));
            this.CommandBindings.Add(new CommandBinding(AllowNetNameCommand, (s, e) => { DoAllowNetName(); }, OnCanExecuteAllowNetName));
            this.CommandBindings.Add(new CommandBinding(RestrictNameCommand, (s, e) => { DoRestrictName(); }, OnCanExecuteRestrictName));
            // OK state and preview fit are evaluated once the window is loaded and laid out.
            this.Loaded += (sender, e) =>
            {
                ctlOk.IsEnabled = CanExecuteOk;
                this.ctlPreview.Fit();
            };
            ctlOk.Click += (sender, e) => { DoOk(); };
            ctlCancel.Click += (sender, e) => { DoCancel(); };
            // Any drawing change rebuilds the preview, re-evaluates CanExecuteOk and refits,
            // keeping OK in step with edits.
            mData.VisualDrawingChanged += (sender, e) =>
            {
                this.ctlPreview.DataManager.Objects.Clear();
                this.ctlPreview.DataManager.Objects.Add(mData);
                this.ctlPreview.SetPreviewIcon(PreviewIconType.placed);
                ctlOk.IsEnabled = CanExecuteOk;
                this.ctlPreview.Fit();
            };
        }
        #endregion

        #region Command Interface
        public RoutedCommand AllowNetNameCommand
        {
            get { return mAllowNetNameCommand; }
            set { mAllowNetNameCommand = value; }
        }
        public RoutedCommand RestrictNameCommand
        {
            get { return mRestrictNameCommand; }
            set { mRestrictNameCommand = value; }
        }
        private void DoAllowNetName()
        {
            // Index remembered before moving so GetSelectedIndex can pick a new selection from it
            // and the remaining item count.
            int MaxRow = ctlRestrictedNets.SelectedIndex;
            List<string> selectedItems = new List<string>();
            // Selected items are copied first because removing from RestrictedNets changes
            // SelectedItems, which would break enumeration.
            foreach (var item in ctlRestrictedNets.SelectedItems)
                selectedItems.Add(item.ToString());
            foreach (var item in selectedItems)
            {
                // The mNoneNet entry sets the flag instead of being added as a net name.
                if (item == mNoneNet)
                    mData.AllowNoneNet = true;
                else
                    mData.AllowedNetNames.Add(item);
                // Appended at the end, so the list is no longer sorted until the dialog is
                // reopened.
                AllowedNets.Add(item);
                RestrictedNets.Remove(item);
            }
            ctlRestrictedNets.SelectedIndex =
                Utility.Math.Instance.GetSelectedIndex(MaxRow, ctlRestrictedNets.Items.Count);
        }
        private void DoRestrictName()
        {
            int MaxRow = ctlAllowedNets.SelectedIndex;
            List<string> selectedItems = new List<string>();
            foreach (var item in ctlAllowedNets.SelectedItems)
                selectedItems.Add(item.ToString());
            foreach (var item in selectedItems)
            {
                // Mirrors DoAllowNetName: the mNoneNet entry clears the flag, other names leave
                // AllowedNetNames.
                if (item == mNoneNet)
                    mData.AllowNoneNet = false;
                else
                    mData.AllowedNetNames.Remove(item);
                AllowedNets.Remove(item);
                // Appended at the end, not at its sorted position.
                RestrictedNets.Add(item);
            }
            ctlAllowedNets.SelectedIndex =
                Utility.Math.Instance.GetSelectedIndex(MaxRow, ctlAllowedNets.Items.Count);
        }
        private void OnCanExecuteAllowNetName(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlRestrictedNets.SelectedItem != null;
        }
        private void OnCanExecuteRestrictName(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlAllowedNets.SelectedItem != null;
        }
        #endregion

        #region IDialog property
        /// <summary>
        /// Returns the edited instance itself, not a copy.
        /// </summary>
        public DrillRestrictedArea PreviewObject
        {
            get { return mData; }
        }
        public string CurrentUnit
        {
            get { return mUnit; }
            private set { mUnit = value; }
        }
        public ObservableCollection<string> RestrictedNets
        {
            get { return mRestrictedNets; }
            private set { mRestrictedNets = value; }
        }
        public ObservableCollection<string> AllowedNets
        {
            get { return mAllowedNets; }
            private set { mAllowedNets = value; }
        }
        /// <summary>
        /// Explicit interface member forwarding to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
        #endregion

        #region Override function
        /// <summary>
        /// Detaches the layer stack from the layer control after the base close handling has run.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            ctlPhysicalLayer.LayerStack = null;
        }
        #endregion
    }
}
