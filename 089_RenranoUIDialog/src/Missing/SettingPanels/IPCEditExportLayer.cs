/*
 * Shows IPC export layer rows, each a check box and a name box bound through a BindWrapper, and
 * writes them back into a setting list. Read replaces the rows with wrappers over the given items
 * and re-raises any wrapper change as a change of ExportIPCLayerSettings. Set calls DoFix on every
 * wrapper, then trims the given list to just the wrapped items.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// IPC export layer list of IPCSettingControl (in no file; written as its ODB sibling OdbEditExportLayer works):
    /// Read wraps the setting's layer rows, the rows are edited through the wrappers (Export check, name), and Set
    /// writes the edits back and makes the setting's list hold exactly the listed rows.
    /// </summary>
    public class IPCEditExportLayer : DockPanel, INotifyPropertyChanged
    {
        private readonly ListBox _list = new ListBox();

        public ObservableCollection<BindWrapper<ExportIPCLayerSetting>> ExportIPCLayerSettings { get; } = new ObservableCollection<BindWrapper<ExportIPCLayerSetting>>();

        public LayerStack LayerStack { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public IPCEditExportLayer()
        {
            var template = new DataTemplate();
            var row = new FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            var check = new FrameworkElementFactory(typeof(CheckBox));
            // The bracketed paths bind through the wrapper's indexer by member name, not to the
            // wrapped object directly.
            check.SetBinding(CheckBox.IsCheckedProperty, new Binding("[IsEnable]") { Mode = BindingMode.TwoWay });
            var name = new FrameworkElementFactory(typeof(TextBox));
            // The PropertyChanged trigger pushes each keystroke to the wrapper instead of waiting
            // for focus loss.
            name.SetBinding(TextBox.TextProperty, new Binding("[Name]") { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            name.SetValue(TextBox.MinWidthProperty, 160.0);
            row.AppendChild(check);
            row.AppendChild(name);
            template.VisualTree = row;
            this._list.ItemTemplate = template;
            this._list.ItemsSource = this.ExportIPCLayerSettings;
            this.Children.Add(this._list);
        }

        public void Initalize(LayerStack stack)
        {
            this.LayerStack = stack;
        }

        public void Read(IList<ExportIPCLayerSetting> setting)
        {
            this.ExportIPCLayerSettings.Clear();
            foreach (var item in setting)
            {
                var wrapper = new BindWrapper<ExportIPCLayerSetting>(item);
                // Rows raise under the collection's name, not their own member name, so a listener
                // learns only that some row changed.
                wrapper.PropertyChanged += (s, e) => this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(this.ExportIPCLayerSettings)));
                this.ExportIPCLayerSettings.Add(wrapper);
            }
        }

        public void Set(IList<ExportIPCLayerSetting> setting)
        {
            var kept = new List<ExportIPCLayerSetting>();
            foreach (var wrapper in this.ExportIPCLayerSettings)
            {
                wrapper.DoFix();
                // Items already in the list keep their position; only newly wrapped items are
                // appended.
                if (!setting.Contains(wrapper.WrappedObj)) setting.Add(wrapper.WrappedObj);
                kept.Add(wrapper.WrappedObj);
            }
            // Iterates a copy, because removing from the list being enumerated would throw.
            // Example: a list holding A, B and C with rows for A and C ends as A and C.
            foreach (var item in setting.ToArray())
            {
                if (!kept.Contains(item)) setting.Remove(item);
            }
        }
    }
}
