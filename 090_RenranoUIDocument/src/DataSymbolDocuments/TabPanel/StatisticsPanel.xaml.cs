/*
 * Shows nine goal values in one column, each as a numeric SettingControl bound one way to a path
 * on this panel. The constructor reads the data from the data core, builds the fields through
 * BindingForAll and then makes the panel its own DataContext. UpdateBinding clears the bindings
 * and the fields and builds them again.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Renrano.Data.DataSymbol;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Document.DataSymbolDocuments.TabPanel {
    /// <summary>
    /// StatisticsPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class StatisticsPanel : AbstractWizardTabItem, IDisposable {
        private IDataSymbolDataCore _core;
        private AbstractData _Data;
        public StatisticsPanel(IDataSymbolDataCore DataCore) {
            this.InitializeComponent();
            _core = DataCore;
            // Data must be set before InitializeBinding, because BindingForAll reads
            // Data.Component.Hedder.Unit for every field.
            this.Data = DataCore.DataManager.Data;
            this.InitializeBinding();
            this.DataContext = this;
        }

        public AbstractData Data {
            get => _Data;
            private set {
                _Data = value;
            }
        }

        private void InitializeBinding() {
            this.BindingForAll();
        }
        public override void UpdateBinding() {
            BindingOperations.ClearAllBindings(this);
            // Clearing the children before rebuilding keeps the nine goal fields from being added
            // a second time.
            this.ctlGoalsPanel.Children.Clear();
            this.InitializeBinding();
        }
        /// <summary>
        /// No key and no hover handler are set here; bind1 is resolved against this panel as the
        /// binding Source.
        /// </summary>
        private SettingControl MakeNumberControl(int ColumnNum , int CaptionWidth , string caption , string unit , string bind1) {
            SettingControl ctl = new SettingControl(SettingControlEditType.NumberText , ColumnNum , CaptionWidth) {
                Caption = caption ,
                UnitType = unit
            };

            // OneWay: values flow only from the path to the field, so an edit made in the field is
            // not written back.
            ctl.SetBinding(SettingControl.NumberValue1Property , new Binding() { Source = this , Mode = BindingMode.OneWay , Path = new PropertyPath(bind1) });
            return ctl;
        }
        public void BindingForAll() {
            int columnNum = 1;
            // A local width of 180 is passed to every field; unlike the land pattern panel, it is
            // not stored in a property.
            int captionWidth = 180;
            SettingControl c;
            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0189).ToString(), this.Data.Component.Hedder.Unit, "GoalGnd");
            ctlGoalsPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0191).ToString(), this.Data.Component.Hedder.Unit, "GoalVcc");
            ctlGoalsPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0190).ToString(), this.Data.Component.Hedder.Unit, "GoalPower");
            ctlGoalsPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0181).ToString(), this.Data.Component.Hedder.Unit, "GoalA");
            ctlGoalsPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0183).ToString(), this.Data.Component.Hedder.Unit, "GoalC");
            ctlGoalsPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0182).ToString(), this.Data.Component.Hedder.Unit, "GoalZ");
            ctlGoalsPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0186).ToString(), this.Data.Component.Hedder.Unit, "GoalMounting");
            ctlGoalsPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0188).ToString(), this.Data.Component.Hedder.Unit, "GoalProtrude");
            ctlGoalsPanel.Children.Add(c);

            c = this.MakeNumberControl(columnNum, captionWidth, System.LM.GetResource(System.LM.String.L0187).ToString(), this.Data.Component.Hedder.Unit, "GoalOther");
            ctlGoalsPanel.Children.Add(c);
        }

        /// <summary>
        /// The panel hooks no handlers, so there is nothing to detach.
        /// </summary>
        public void Dispose() {
            
        }
    }
}
