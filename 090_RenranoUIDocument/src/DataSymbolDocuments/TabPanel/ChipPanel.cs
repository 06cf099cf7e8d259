/*
 * Lets the user edit a chip component's family and dimensions, and asks the owning wizard panel to
 * apply and redraw the preview after each edit. The constructor builds the family list and two
 * sets of number controls: format A shows value and min, format B shows value, min and max.
 * ctlInputMode switches which set is visible. All controls bind two-way to the same ChipData
 * properties through paths rooted at this panel, so both formats edit the same values. Edits are
 * not applied at once: each one increments _updateID and queues Set on the dispatcher, and Set
 * only acts if no newer edit has been queued since.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data.DataSymbol.DrawData;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel {
    
    /// <summary>
    /// ChipPanel
    /// </summary>
    public partial class ChipPanel : AbstractWizardTabItem, IDisposable {
        
        /// <summary>
        /// Only the constructor reads this, to take Data from its DataManager.
        /// </summary>
        private IDataSymbolDataCore DataCore;
        /// <summary>
        /// Despite its name, this is true while a number control has keyboard focus, between
        /// control_GotFocus and control_LostFocus.
        /// </summary>
        private bool _bSettingNumberMouseOvered;
        /// <summary>
        /// Receives the apply calls (DoSet, DoSetClear) and the preview redraw requests from this
        /// panel.
        /// </summary>
        private WizardTabPanel parent;
        
        private ChipData _Data;
        
        /// <summary>
        /// Matches the name that the CaptionWidth setter passes to OnPropertyChanged.
        /// </summary>
        public const string CaptionWidthProperty = "CaptionWidth";
        
        private int _CaptionWidth;
        
        /// <summary>
        /// Counter of queued updates; Set compares the id it was queued with against this field to
        /// detect a newer edit.
        /// </summary>
        private long _updateID;
        
        /// <summary>
        /// ChipPanel constructor
        /// </summary>
        public ChipPanel(IDataSymbolDataCore DataCore, WizardTabPanel parent) {
            // Must run first because the following calls use the named controls created here.
            this.InitializeComponent();
            this.DataCore = DataCore;
            // The `as` cast yields null if the manager's data is not ChipData, and
            // InitializeBinding would then fail on its first Data access.
            this.Data = DataCore.DataManager.Data as ChipData;
            this.parent = parent;
            // InitializeBinding runs before InitializeEvent, so selecting the stored family during
            // construction does not reach ctlFamily_SelectionChanged and no update is queued.
            this.InitializeBinding();
            this.InitializeEvent();
            // Lets XAML bindings without an explicit source resolve against this panel's
            // properties, such as CaptionWidth and Data.
            this.DataContext = this;
        }
        
        /// <summary>
        /// chip component data
        /// </summary>
        public ChipData Data {
            get {
                return this._Data;
            }
            private set {
                this._Data = value;
            }
        }
        
        public int CaptionWidth {
            get {
                return this._CaptionWidth;
            }
            set {
                // Equal values return early, so no change notification is raised.
                if ((value == this._CaptionWidth)) {
                    return;
                }
                _CaptionWidth = value;
                this.OnPropertyChanged("CaptionWidth");
            }
        }
        
        /// <summary>
        /// setting change
        /// </summary>
        private void Set(long uuid, string name, bool fit) {
            // Drops a queued update when a newer one was queued after it. Example: two quick edits
            // queue ids 5 and 6, and _updateID is then 6, so only the call with 6 applies.
            if ((_updateID != uuid)) {
                return;
            }
            // A family change passes fit = true and goes through DoSetClear(true); a number edit
            // passes false and uses DoSet.
            if (fit) {
                parent.DoSetClear(true);
            }
            else {
                parent.DoSet();
            }
            // The redraw runs after both kinds of apply. name is the edited control's KeyName, or
            // empty for a family change.
            parent.DoRedrawPreviewDemesion(name);
        }
        
        /// <summary>
        /// ctlInputMode Selected Changed event
        /// </summary>
        private void ctlInputMode_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // An index of 0 shows format A. Any other value, including -1 when nothing is
            // selected, shows format B.
            int modeNum = ctlInputMode.SelectedIndex;
            if ((modeNum == 0)) {
                ctlGridFormatA.Visibility = Visibility.Visible;
                ctlGridFormatB.Visibility = Visibility.Collapsed;
            }
            else {
                ctlGridFormatA.Visibility = Visibility.Collapsed;
                ctlGridFormatB.Visibility = Visibility.Visible;
            }
        }
        
        /// <summary>
        /// family selection changed event
        /// </summary>
        private void ctlFamily_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // Every selection change, including one to no item, queues an update.
            this.RefreshItems();
        }
        
        /// <summary>
        /// lost foucs　event
        /// </summary>
        private void ctlFormatPanel_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
        }
        
        /// <summary>
        /// number control value changed event
        /// </summary>
        private void NumberControl_ValueChanged(object sender, EventArgs e) {
            // `_updateID += 1` stores the incremented id and passes that same new value, so this
            // call is the newest until another edit arrives.
            this.Dispatcher.BeginInvoke(FnBind.abc(new Action<long,string,bool>(this.Set), this._updateID += 1, ((SettingControl)(sender)).KeyName, false));
        }
        
        /// <summary>
        /// drawing setting control mouse enter event
        /// </summary>
        private void control_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e) {
            // While some control has focus, hovering another control leaves the preview on the
            // focused dimension.
            if (!(this._bSettingNumberMouseOvered)) {
                this.parent.DoRedrawPreviewDemesion(((SettingControl)(sender)).KeyName);
            }
        }
        
        /// <summary>
        /// drawing setting control lost focus event
        /// </summary>
        private void control_LostFocus(object sender, System.Windows.RoutedEventArgs e) {
            // Releases the hold, so hovering controls redraws the preview again.
            this._bSettingNumberMouseOvered = false;
        }
        
        /// <summary>
        /// drawing setting control got focus event
        /// </summary>
        private void control_GotFocus(object sender, System.Windows.RoutedEventArgs e) {
            // Redraws the preview for this control's key, whatever the mouse is over.
            this._bSettingNumberMouseOvered = true;
            this.parent.DoRedrawPreviewDemesion(((SettingControl)(sender)).KeyName);
        }
        
        /// <summary>
        /// Event initialize
        /// </summary>
        private void InitializeEvent() {
            // Dispose removes these same four handlers. Delegates built from the same target and
            // method compare equal, so the -= there matches.
            this.ctlFormatAPanel.LostFocus += new System.Windows.RoutedEventHandler(this.ctlFormatPanel_LostFocus);
            this.ctlFormatBPanel.LostFocus += new System.Windows.RoutedEventHandler(this.ctlFormatPanel_LostFocus);
            this.ctlInputMode.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ctlInputMode_SelectionChanged);
            this.ctlFamily.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.ctlFamily_SelectionChanged);
        }
        
        /// <summary>
        /// drawing setting update
        /// </summary>
        private void RefreshItems() {
            // The header is written only when an item is selected. The update below is queued
            // either way.
            if ((ctlFamily.SelectedItem != null)) {
                Data.Component.Hedder.FamilyIndex = ctlFamily.SelectedIndex;
                Data.Component.Hedder.Family = ((ComboBoxItem)(ctlFamily.SelectedItem)).Name;
            }
            // Empty name and fit = true make Set call DoSetClear(true), then redraw with an empty
            // key.
            this.Dispatcher.BeginInvoke(FnBind.abc(new Action<long,string,bool>(this.Set), this._updateID += 1, string.Empty, true));
        }
        
        /// <summary>
        /// number control create
        /// </summary>
        private SettingControl MakeNumberControl(int ColumnNum, int CaptionWidth, string caption, string key, string unit, string bind1, string bind2, string bind3, string bind4, bool h) {
            // ColumnNum sets how many value columns the control has, and CaptionWidth sets its
            // caption width. The h parameter is not read.
            SettingControl control = new SettingControl(SettingControlEditType.NumberText, ColumnNum, CaptionWidth);
            control.Caption = caption;
            control.KeyName = key;
            control.UnitType = unit;
            control.UserIsEnable_1 = true;
            control.UserIsEnable_2 = true;
            control.UserIsEnable_3 = true;
            control.IsPositiveNumber = true;
            // Each column binds two-way to a path rooted at this panel. For example, ColumnNum = 2
            // binds bind1 and bind2 (value and min), and 3 also binds bind3 (max).
            if ((ColumnNum > 0)) {
                BindingOperations.SetBinding(control, SettingControl.NumberValue1Property, new Binding() { Source = this, Mode = BindingMode.TwoWay, Path = new PropertyPath(bind1) });
                if ((ColumnNum > 1)) {
                    BindingOperations.SetBinding(control, SettingControl.NumberValue2Property, new Binding() { Source = this, Mode = BindingMode.TwoWay, Path = new PropertyPath(bind2) });
                }
                if ((ColumnNum > 2)) {
                    BindingOperations.SetBinding(control, SettingControl.NumberValue3Property, new Binding() { Source = this, Mode = BindingMode.TwoWay, Path = new PropertyPath(bind3) });
                }
                if ((ColumnNum > 3)) {
                    BindingOperations.SetBinding(control, SettingControl.NumberValue3Property, new Binding() { Source = this, Mode = BindingMode.TwoWay, Path = new PropertyPath(bind4) });
                }
            }
            // Every created control gets these four handlers, which Dispose later removes by
            // walking the panels' children.
            control.ValueChanged += new System.EventHandler(this.NumberControl_ValueChanged);
            control.MouseEnter += new System.Windows.Input.MouseEventHandler(this.control_MouseEnter);
            control.GotFocus += new System.Windows.RoutedEventHandler(this.control_GotFocus);
            control.LostFocus += new System.Windows.RoutedEventHandler(this.control_LostFocus);
            return control;
        }
        
        /// <summary>
        /// initialize binding and control create
        /// </summary>
        private void InitializeBinding() {
            // Format A controls use two columns (value, min), and CaptionWidth 100 is also
            // published through the CaptionWidth property.
            int ColumnNum = 2;
            int CaptionWidth = 100;
            this.CaptionWidth = CaptionWidth;
            // bind3 stays empty for format A because ColumnNum 2 never binds it. bind4 stays empty
            // throughout because ColumnNum never exceeds 3 here.
            string bind3 = "";
            string bind4 = "";
            string bind2;
            string bind1;
            string key;
            string caption;
            SettingControl control;
            // When called again from UpdateBinding, the family handler is already attached.
            // Clearing and reselecting can then run RefreshItems and queue updates, and only the
            // last one applies.
            ctlFamily.Items.Clear();
            ComboBoxItem item = new ComboBoxItem() { Name = "QuadFamily", Content = "QuadFamily" };
            this.ctlFamily.Items.Add(item);
            item = new ComboBoxItem() { Name = "CdiFamily", Content = "CdiFamily" };
            this.ctlFamily.Items.Add(item);
            item = new ComboBoxItem() { Name = "SoicFamily", Content = "SoicFamily" };
            this.ctlFamily.Items.Add(item);
            item = new ComboBoxItem() { Name = "CapacitorFamily", Content = "CapacitorFamily" };
            this.ctlFamily.Items.Add(item);
            item = new ComboBoxItem() { Name = "DelayFamily", Content = "DelayFamily" };
            this.ctlFamily.Items.Add(item);
            item = new ComboBoxItem() { Name = "PerformerFamily", Content = "PerformerFamily" };
            this.ctlFamily.Items.Add(item);
            item = new ComboBoxItem() { Name = "C3216Family", Content = "C3216Family" };
            this.ctlFamily.Items.Add(item);
            // FamilyIndex is expected to be 0 to 6, one of the seven items, so that SelectedItem
            // below is not null.
            this.ctlFamily.SelectedIndex = Data.Component.Hedder.FamilyIndex;
            // The header family is the item's Name, which is the same text as its Content.
            Data.Component.Hedder.Family = ((ComboBoxItem)(ctlFamily.SelectedItem)).Name;
            // Each dimension's Name is set to the localized caption shown on its control.
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_D).ToString();
            key = "ChipA.L1";
            bind1 = "Data.Component.CompDimens.L1.Value";
            bind2 = "Data.Component.CompDimens.L1.Min";
            this.Data.Component.CompDimens.L1.Name = caption;
            // The key is what control_MouseEnter, control_GotFocus and NumberControl_ValueChanged
            // send to the parent for the preview redraw.
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatAPanel.Children.Add(control);
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_W).ToString();
            key = "ChipA.W1";
            bind1 = "Data.Component.CompDimens.W1.Value";
            bind2 = "Data.Component.CompDimens.W1.Min";
            this.Data.Component.CompDimens.W1.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatAPanel.Children.Add(control);
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_H).ToString();
            key = "ChipA.H1";
            bind1 = "Data.Component.CompDimens.H1.Value";
            bind2 = "Data.Component.CompDimens.H1.Min";
            this.Data.Component.CompDimens.H1.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatAPanel.Children.Add(control);
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_Lead_D).ToString();
            key = "ChipA.T1";
            bind1 = "Data.Component.CompDimens.T1.Value";
            bind2 = "Data.Component.CompDimens.T1.Min";
            this.Data.Component.CompDimens.T1.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatAPanel.Children.Add(control);
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_Lead_D).ToString();
            key = "T2";
            bind1 = "Data.Component.CompDimens.T2.Value";
            bind2 = "Data.Component.CompDimens.T2.Min";
            this.Data.Component.CompDimens.T2.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatAPanel.Children.Add(control);
            // Format B adds a third column bound to each dimension's Max. It binds the same Value
            // and Min paths as format A, so both panels show the same numbers.
            ColumnNum = 3;
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_D).ToString();
            key = "ChipA.L1";
            bind1 = "Data.Component.CompDimens.L1.Value";
            bind2 = "Data.Component.CompDimens.L1.Min";
            bind3 = "Data.Component.CompDimens.L1.Max";
            this.Data.Component.CompDimens.L1.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatBPanel.Children.Add(control);
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_W).ToString();
            key = "ChipA.W1";
            bind1 = "Data.Component.CompDimens.W1.Value";
            bind2 = "Data.Component.CompDimens.W1.Min";
            bind3 = "Data.Component.CompDimens.W1.Max";
            this.Data.Component.CompDimens.W1.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatBPanel.Children.Add(control);
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_H).ToString();
            key = "ChipA.H1";
            bind1 = "Data.Component.CompDimens.H1.Value";
            bind2 = "Data.Component.CompDimens.H1.Min";
            bind3 = "Data.Component.CompDimens.H1.Max";
            this.Data.Component.CompDimens.H1.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatBPanel.Children.Add(control);
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_Lead_D).ToString();
            key = "ChipA.T1";
            bind1 = "Data.Component.CompDimens.T1.Value";
            bind2 = "Data.Component.CompDimens.T1.Min";
            bind3 = "Data.Component.CompDimens.T1.Max";
            this.Data.Component.CompDimens.T1.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatBPanel.Children.Add(control);
            caption = LM.GetResource(LM.String.Str_DataSymbol_CompDimens_Lead_D).ToString();
            key = "T2";
            bind1 = "Data.Component.CompDimens.T2.Value";
            bind2 = "Data.Component.CompDimens.T2.Min";
            bind3 = "Data.Component.CompDimens.T2.Max";
            this.Data.Component.CompDimens.T2.Name = caption;
            control = this.MakeNumberControl(ColumnNum, this.CaptionWidth, caption, key, this.Data.Component.Hedder.Unit, bind1, bind2, bind3, bind4, false);
            this.ctlFormatBPanel.Children.Add(control);
        }
        
        /// <summary>
        /// update binding
        /// </summary>
        public override void UpdateBinding() {
            {
                // Removes bindings set on this panel itself. The number controls are dropped with
                // the panels' children on the next two lines and rebuilt from the current Data.
                BindingOperations.ClearAllBindings(this);
                this.ctlFormatAPanel.Children.Clear();
                this.ctlFormatBPanel.Children.Clear();
                this.InitializeBinding();
            }
        }
        
        public void Dispose() {
            // Once the panels are set to null below, Dispose must be the last call on this panel;
            // a later UpdateBinding would dereference them.
            this.ctlFormatAPanel.LostFocus -= new System.Windows.RoutedEventHandler(this.ctlFormatPanel_LostFocus);
            this.ctlFormatBPanel.LostFocus -= new System.Windows.RoutedEventHandler(this.ctlFormatPanel_LostFocus);
            this.ctlInputMode.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.ctlInputMode_SelectionChanged);
            this.ctlFamily.SelectionChanged -= new System.Windows.Controls.SelectionChangedEventHandler(this.ctlFamily_SelectionChanged);
            if ((ctlFormatAPanel != null)) {
                // The loop casts every child to SettingControl, which holds for children added by
                // InitializeBinding.
                foreach (SettingControl control in ctlFormatAPanel.Children) {
                    control.ValueChanged -= new System.EventHandler(this.NumberControl_ValueChanged);
                    control.MouseEnter -= new System.Windows.Input.MouseEventHandler(this.control_MouseEnter);
                    control.GotFocus -= new System.Windows.RoutedEventHandler(this.control_GotFocus);
                    control.LostFocus -= new System.Windows.RoutedEventHandler(this.control_LostFocus);
                }
                // Dropping the reference makes a second Dispose skip this block. The unsubscribing
                // above still runs first.
                ctlFormatAPanel = null;
            }
            if ((ctlFormatBPanel != null)) {
                foreach (SettingControl control in ctlFormatBPanel.Children) {
                    control.ValueChanged -= new System.EventHandler(this.NumberControl_ValueChanged);
                    control.MouseEnter -= new System.Windows.Input.MouseEventHandler(this.control_MouseEnter);
                    control.GotFocus -= new System.Windows.RoutedEventHandler(this.control_GotFocus);
                    control.LostFocus -= new System.Windows.RoutedEventHandler(this.control_LostFocus);
                }
                ctlFormatBPanel = null;
            }
        }
    }
}
