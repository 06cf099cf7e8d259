/*
 * Builds a grid of design-rule checks from the public properties of a PCBDesignRuleCheck and
 * writes edits back on request. Initalize must come first: it wraps each non-null check property
 * in a row holding the enabled flag, severity, property name, an empty slot and the check itself,
 * and it captures the error limit. Fix copies the rows' flag and severity into their own check
 * objects and the limit into the rule's options.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The design rule check list of DRCSettingPanel (x:Name ctlEditSetting), in no file of the first commit: the DRC twin
    /// of EditMRCSettingControl in its plainest form. One row per check of PCBDesignRuleCheck (enabled flag, name,
    /// severity); Fix writes the rows and the error limit back into the rule; every edit is raised as PropertyChanged.
    /// </summary>
    public class EditDRCSettingControl : Grid, INotifyPropertyChanged, System.IDisposable
    {
        private PCBDesignRuleCheck _setting;
        private int _error_limit;

        public ObservableCollection<Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>> Checks { get; }
            = new ObservableCollection<Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>>();

        public EditDRCSettingControl()
        {
            var view = new GridView();
            // Columns bind by row member: Type1 to the check box, Type3 (the property name) as
            // plain text, Type2 to the severity picker; Type4 is shown nowhere.
            view.Columns.Add(new GridViewColumn { CellTemplate = Template(typeof(CheckBox), CheckBox.IsCheckedProperty, "Type1") });
            view.Columns.Add(new GridViewColumn { DisplayMemberBinding = new Binding("Type3") });
            view.Columns.Add(new GridViewColumn { CellTemplate = Template(typeof(EditErrorTypeComboBox), EditErrorTypeComboBox.SelectedErrorTypeProperty, "Type2") });
            var limit = new TextBox { Width = 80 };
            limit.SetBinding(TextBox.TextProperty, new Binding(nameof(ErrorLimit)) { Source = this, Mode = BindingMode.TwoWay });
            var list = new ListView { View = view, ItemsSource = this.Checks };
            // The limit box is added before the list, so LastChildFill gives the list the
            // remaining space and the box stays docked at the bottom.
            DockPanel.SetDock(limit, Dock.Bottom);
            this.Children.Add(new DockPanel { LastChildFill = true, Children = { limit, list } });
        }

        private static System.Windows.DataTemplate Template(System.Type type, System.Windows.DependencyProperty property, string path)
        {
            var factory = new System.Windows.FrameworkElementFactory(type);
            // TwoWay, so a cell edit writes straight into the row; the path resolves against the
            // row, which is each cell's DataContext.
            factory.SetBinding(property, new Binding(path) { Mode = BindingMode.TwoWay });
            return new System.Windows.DataTemplate { VisualTree = factory };
        }

        public void Initalize(PCBDesignRuleCheck setting)
        {
            // Old rows are unhooked before clearing, so a rule read earlier stops raising changes
            // through this control.
            foreach (var item in this.Checks) item.PropertyChanged -= this.item_PropertyChanged;
            this.Checks.Clear();
            this._setting = setting;
            // Row order follows GetProperties, which .NET does not promise to be declaration
            // order.
            foreach (var p in typeof(PCBDesignRuleCheck).GetProperties().Where(p => typeof(AbstractCheckStting).IsAssignableFrom(p.PropertyType)))
            {
                var check = (AbstractCheckStting)p.GetValue(setting);
                if (check == null) continue;
                var row = new Utility.NotifyPair<bool?, ErrorType, string, string, AbstractCheckStting>(check.Enable, check.ToErrorType(), p.Name, string.Empty, check);
                row.PropertyChanged += this.item_PropertyChanged;
                this.Checks.Add(row);
            }
            // Set on the field and raised directly, because the setter skips an unchanged value
            // and the box must refresh even when the new limit equals the old one.
            this._error_limit = setting.Options.ErrorLimit;
            this.OnPropertyChanged(nameof(ErrorLimit));
        }

        public int ErrorLimit
        {
            get => this._error_limit;
            set
            {
                if (value == this._error_limit) return;
                this._error_limit = value;
                this.OnPropertyChanged(nameof(ErrorLimit));
            }
        }

        public void Fix()
        {
            foreach (var item in this.Checks)
            {
                // A null flag is written as false; the severity is written back as text.
                item.Type5.Enable = item.Type1.GetValueOrDefault();
                item.Type5.ErrorType = item.Type2.ToStringOrEmpty();
            }
            // Throws if Initalize was never called, because _setting is still null.
            this._setting.Options.ErrorLimit = this.ErrorLimit;
        }

        private void item_PropertyChanged(object sender, PropertyChangedEventArgs e) => this.OnPropertyChanged(e.PropertyName);

        /// <summary>Unhooks the rows (PCBDRCSettingDialog disposes the control with the window, as its MRC twin).</summary>
        public void Dispose()
        {
            foreach (var item in this.Checks) item.PropertyChanged -= this.item_PropertyChanged;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
