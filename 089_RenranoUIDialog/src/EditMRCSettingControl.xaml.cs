/*
 * Edits a PCBManufacturingRuleCheck: Read turns four of its check settings into rows of Checks and
 * copies the error limit and in-window flag into bindable properties, and Fix writes the edited
 * values back into the same objects. Each row holds the enable state, error type, a caption, a
 * message and the source check setting, reached as Type1 to Type5. The control is its own
 * DataContext, so XAML binds to Checks, ErrorLimit and CheckWithinWindow directly. Read or
 * Initalize must run before Fix, which writes through the setting they stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Renrano.Data.PCB;
using System.Windows;
using System.Windows.Controls;
using Renrano.UserControlLibrary;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EditMRCSettingControl.xaml の相互作用ロジック
    /// </summary>
    public partial class EditMRCSettingControl : Grid, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Setting object last passed to Read; Fix writes the options back into it.
        /// </summary>
        PCBManufacturingRuleCheck _setting;
        public ObservableCollection<Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>> Checks { get; private set; }

        public EditMRCSettingControl()
        {
            this.InitializeComponent();
            this.Checks = new ObservableCollection<Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>>();
            this.DataContext = this;
        }

        public void Initalize(PCBManufacturingRuleCheck setting)
        {
            // Dispose runs first to detach handlers from the previous rows before Read clears
            // them.
            this.Dispose();
            this.Read(setting);
        }

        public void Read(PCBManufacturingRuleCheck setting)
        {
            // Cleared first so reading another setting replaces the rows instead of adding four
            // more.
            this.Checks.Clear();
            {
                this._setting = setting;
                {
                    // Row order is fixed: clearance, reference, text, resist mask. Each row keeps
                    // the check object itself as Type5; AbstractCheckStting is an abstract class
                    // and so a reference type, so Fix updates that object and not a copy.
                    var item1 = setting.ManufacturingClearance;
                    this.Checks.Add(new Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>(item1.Enable, item1.ErrorType.ToErrorType(), Renrano_.Message(LM.String.IDS_Clearance), Renrano_.Message(LM.Message.IDS_MRC_EditErrorMessage_Clearance), item1));
                    var item2 = setting.Reference;
                    this.Checks.Add(new Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>(item2.Enable, item2.ErrorType.ToErrorType(), Renrano_.Message(LM.String.IDS_Reference), Renrano_.Message(LM.Message.IDS_MRC_EditErrorMessage_Reference), item2));
                    var item3 = setting.Text;
                    this.Checks.Add(new Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>(item3.Enable, item3.ErrorType.ToErrorType(), Renrano_.Message(LM.String.IDS_Text), Renrano_.Message(LM.Message.IDS_MRC_EditErrorMessage_Text), item3));
                    var item4 = setting.ResistMaskExistence;
                    this.Checks.Add(new Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>(item4.Enable, item4.ErrorType.ToErrorType(), Renrano_.Message(LM.String.IDS_ResistMask), Renrano_.Message(LM.Message.IDS_MRC_EditErrorMessage_ResistMask), item4));
                }
                // Written through the properties, so loading raises PropertyChanged for these
                // two values.
                this.ErrorLimit = setting.Options.ErrorLimit;
                this.CheckWithinWindow = setting.Options.CheckWithinWindow;
            }
        }

        public void Fix()
        {
            foreach (var item in this.Checks)
            {
                // A row left indeterminate (null) is saved as disabled.
                item.Type5.Enable = item.Type1.GetValueOrDefault();
                // The error type is stored back as text through ToStringOrEmpty, mirroring the
                // ToErrorType conversion used in Read.
                item.Type5.ErrorType = item.Type2.ToStringOrEmpty();
            }

            this._setting.Options.ErrorLimit = this.ErrorLimit;
            this._setting.Options.CheckWithinWindow = this.CheckWithinWindow;
        }

        private void setting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        protected bool _CheckWithinWindow;
        public const string CheckWithinWindowProperty = "CheckWithinWindow";
        public bool CheckWithinWindow
        {
            get { return _CheckWithinWindow; }
            set
            {
                // Assigning the current value returns early, so PropertyChanged is raised only on
                // a real change.
                if (value == _CheckWithinWindow)
                    return;
                _CheckWithinWindow = value;
                OnPropertyChanged(CheckWithinWindowProperty);
            }
        }

        /// <summary>
        /// Raises a change notification under the name GreenTitle whenever a check box changes, so
        /// any binding to that name reads it again.
        /// </summary>
        private void ctlMarkCheck_IsCheckedChanged(object sender, RoutedPropertyChangedEventArgs<bool?> e)
        {
            this.OnPropertyChanged("GreenTitle");
        }

        private void EditErrorTypeComboBox_SelectedErrorTypeChanged(object sender, RoutedPropertyChangedEventArgs<ErrorType> e)
        {
            // Same for BlueTitle, whenever a row's error type selection changes.
            this.OnPropertyChanged("BlueTitle");
        }

        protected int _ErrorLimit;
        public const string ErrorLimitProperty = "ErrorLimit";
        public int ErrorLimit
        {
            get { return _ErrorLimit; }
            set
            {
                // Same early return as CheckWithinWindow: a Read whose ErrorLimit equals the
                // current one raises no event.
                if (value == _ErrorLimit)
                    return;
                _ErrorLimit = value;
                OnPropertyChanged(ErrorLimitProperty);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        public void Dispose()
        {
            QuickCheckBox.Dispose("RedTitle");
            // Detaches setting_PropertyChanged from every current row.
            foreach (var item1 in this.Checks)
            {
                item1.PropertyChanged -= setting_PropertyChanged;
            }
        }

        /// <summary>
        /// Toggles every row: if any row is off, all are switched on; only when none is off are all
        /// switched off. For example, on, off, on, on becomes all on, and all on becomes all off.
        /// </summary>
        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            bool isOffExist = false;
            foreach (var item in this.Checks)
            {
                // A row counts as off only when its value is false.
                if (item.Type1.Value == false)
                    isOffExist = true;
            }
            foreach (var item in Checks)
            {
                item.Type1 = isOffExist;
            }
        }
    }
}
