/*
 * Shows schematic and PCB licence rows as check items and keeps them in step with
 * LicenceStateManager in both directions. Checking a row pushes the new state to the manager
 * through lic_PropertyChanged. A 500 ms timer polls the manager and copies its state back into the
 * rows. The shared _stateObject flag is raised around each such write so that neither path reacts
 * to the other's change. Listeners, the list binding and the timer are set up in the constructor
 * and torn down in OnClosed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Web;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// LicenceDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class LicenceDialog
        : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow
        , Renrano.Interface.UI.Dialog.ILicenceDialog
    {
        /// <summary>
        /// Polling timer, created enabled in the constructor and stopped and disposed in OnClosed.
        /// </summary>
        System.Windows.Forms.Timer crawlTimer;
        //ライセンスリスト
        public ObservableCollection<LicenceInfo> Licenselist = new ObservableCollection<LicenceInfo>();

        /// <summary>
        /// Re-entry guard shared by crawl and lic_PropertyChanged; it starts false.
        /// </summary>
        Renrano.Utility.CSharp.StateCondition<bool> _stateObject = new Renrano.Utility.CSharp.StateCondition<bool>(false);


        public LicenceDialog()
        {
            InitializeComponent();

            // The list must be filled before AddEventListener, which hooks PropertyChanged only on
            // the items present at that point.
            MakeLicenceInfo();
            AddEventListener();

            DataContext = this;
            crawlTimer = new System.Windows.Forms.Timer() { Interval = 500, Enabled = true };
            crawlTimer.Tick += crawl;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Unhooks crawl and disposes the timer, then nulls the field so a later call finds
            // nothing left to release.
            crawlTimer?.Let(t =>
            {
                t.Tick -= crawl;
                t.SafeDispose();
                crawlTimer = null;
            });
            ReleaseEventListener();
            DataContext = null;
        }


        private void crawl(object sender, EventArgs e)
        {
            // Skips a tick that falls while a write is already in progress.
            if (_stateObject.State)
                return;

            foreach (var item in Licenselist.Tap())
            {
                switch (item.Type)
                {
                    case LicenceInfo.LicenceType.SCH:
                        // Rows that already match the manager are left alone, so no assignment
                        // happens without a change.
                        if (item.IsLicence == Renrano.Data.Web.LicenceStateManager.Instance.PossessingSchematicLicence)
                            continue;

                        // The assignment runs inside a raised _stateObject section, so
                        // lic_PropertyChanged sees State set and does not send the polled value
                        // back to the manager.
                        using (_stateObject.CreateSection_Change(true))
                            item.IsLicence = Renrano.Data.Web.LicenceStateManager.Instance.PossessingSchematicLicence;

                        break;
                    case LicenceInfo.LicenceType.PCB:
                        if (item.IsLicence == Renrano.Data.Web.LicenceStateManager.Instance.PossessingPCBLicence)
                            continue;

                        using (_stateObject.CreateSection_Change(true))
                            item.IsLicence = Renrano.Data.Web.LicenceStateManager.Instance.PossessingPCBLicence;

                        break;
                }
            }
        }

        private void lic_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            var lic = sender as LicenceInfo;

            if (null == lic) return;

            // Acts only on the property name taken from the string table; other property changes
            // on the row are ignored.
            if (e.PropertyName == StringTable.GetString(69035)) {

                if (_stateObject.State) return;

                // Raising the flag here keeps crawl from overwriting the row while the manager is
                // being updated.
                using (_stateObject.CreateSection_Change(true))
                    switch (lic.Type) {

                        case LicenceInfo.LicenceType.PCB:

                            Renrano.Data.Web.LicenceStateManager.Instance.SetPcbLicence(lic.IsLicence);

                            break;
                        case LicenceInfo.LicenceType.SCH:

                            Renrano.Data.Web.LicenceStateManager.Instance.SetSchLicence(lic.IsLicence);

                            break;
                    }
            }
        }

        #region イベント処理

        private void AddEventListener()
        {
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(69025));

            ctlListView.ItemsSource = Licenselist;

            // When Rest.QLic is present, the release-on-exit option is shown unchecked and locked;
            // otherwise it mirrors the manager's setting.
            if (Rest.QLic == null)
            {

                ctlReleaseOnExit.IsChecked = Renrano.Data.Web.LicenceStateManager.Instance.IsReleaseLicenseUponExit;
                ctlReleaseOnExit.IsEnabled = true;
            }
            else
            {
                ctlReleaseOnExit.IsChecked = false;
                ctlReleaseOnExit.IsEnabled = false;
            }

            if(Rest.QLic != null) {
                ctlReleaseOnExit.IsEnabled = false;
            }

            foreach (var lic in Licenselist) {
                lic.PropertyChanged += lic_PropertyChanged;
            }

            ctlClose.Click += ctlClose_Click;
            // Checked and Unchecked are hooked only after IsChecked is set above, so the initial
            // value is not written back to the manager.
            ctlReleaseOnExit.Checked += ctlReleaseOnExit_Changed;
            ctlReleaseOnExit.Unchecked += ctlReleaseOnExit_Changed;
        }

        private void ReleaseEventListener()
        {
            ctlReleaseOnExit.Unchecked -= ctlReleaseOnExit_Changed;
            ctlReleaseOnExit.Checked -= ctlReleaseOnExit_Changed;
            ctlClose.Click -= ctlClose_Click;

            foreach (var lic in Licenselist) {

                lic.PropertyChanged -= lic_PropertyChanged;
            }
            
            ctlListView.ItemsSource = null;
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(69047));
        }

        private void ctlReleaseOnExit_Changed(object sender, RoutedEventArgs e)
        {
            if (null != Rest.QLic) return;

            // A null IsChecked counts as false.
            Renrano.Data.Web.LicenceStateManager.Instance.IsReleaseLicenseUponExit = ctlReleaseOnExit.IsChecked.GetValueOrDefault();
        }

        /// <summary>
        /// Calls the base DoOk, since this class's own DoOk override does nothing but return false.
        /// </summary>
        private void ctlClose_Click(object sender, RoutedEventArgs e) => base.DoOk();

        #endregion
        #region 関数

        private void MakeLicenceInfo()
        {
            var schInfo = new LicenceInfo() {
                Type = LicenceInfo.LicenceType.SCH,
                Caption = StringTable.GetString(69069),
                Icon = Application.Current.TryFindResource(StringTable.GetString(69082)),
                IsLicence = Renrano.Data.Web.LicenceStateManager.Instance.PossessingSchematicLicence
            };

            Licenselist.Add(schInfo);

            var pcbInfo = new LicenceInfo() {
                Type = LicenceInfo.LicenceType.PCB,
                Caption = StringTable.GetString(69095),
                Icon = Application.Current.TryFindResource(StringTable.GetString(69112)),
                IsLicence = Renrano.Data.Web.LicenceStateManager.Instance.PossessingPCBLicence,
            };

            Licenselist.Add(pcbInfo);
        }

        /// <summary>
        /// 一括切替
        /// </summary>
        private void GridViewColumnHeaderCheck_Click(object sender, RoutedEventArgs e)
        {
            // Checks every row if any row is unchecked, and unchecks all rows only when every row
            // is already checked. For example, SCH on and PCB off gives both on, and both on gives
            // both off.
            bool allCheck = false;
            foreach (var item in Licenselist) {

                if (!item.IsLicence)
                    allCheck = true;
            }
            foreach (var item in Licenselist) {
                item.IsLicence = allCheck;
            }
        }

        #endregion
        #region override

        protected override bool IsSaveWindowSize => false;

        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// Any DoOk request other than the close button is answered with false and no further
        /// action.
        /// </summary>
        public override bool DoOk() => false;

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(68608));
        }
        #endregion

        private void MarkCheckBox_IsCheckedChanged(object sender, RoutedPropertyChangedEventArgs<bool?> e)
        {

        }

        Nullable<bool> Renrano.Interface.UI.IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
