using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Data.CompareDifference;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model of the netlist differences list (DifferencesPanel), which the differences and old-and-new dialogs host; in
    /// no file of the first commit, written from their calls. Each difference is one row with a check: checked rows are the
    /// enabled differences (applied by the caller), unchecked ones the disabled. The icon header checks or unchecks every
    /// row; Export writes the rows as CSV under the panel's column headers.
    /// </summary>
    public class DifferencesPanelViewModel : ObservableObject, IDisposable
    {
        /// <summary>
        /// One listed difference and whether it is enabled.
        /// </summary>
        public sealed class Item : ObservableObject
        {
            public AbstractNetlistDifference Difference { get; }

            private bool _is_enabled = true;
            public bool IsEnabled
            {
                get { return _is_enabled; }
                set
                {
                    if (_is_enabled == value) return;
                    _is_enabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }

            public Item(AbstractNetlistDifference difference) { Difference = difference; }
        }

        public ObservableCollection<Item> Items { get; } = new ObservableCollection<Item>();

        /// <summary>
        /// Whether the rows show their check (the dialogs pass checkbox: true).
        /// </summary>
        public bool IsCheckable { get; private set; } = true;

        public bool IsOldPcb { get; private set; }
        public bool IsNewPcb { get; private set; }

        public IProjectManager Project { get; private set; }
        public IPCBDataCore PCB { get; private set; }

        private string[] _headers = new string[0];

        private string _dest_icon_key, _dest_project, _dest_sheet, _target_icon_key, _target_project, _target_sheet;
        public string DestIconKey { get { return _dest_icon_key; } set { _dest_icon_key = value; OnPropertyChanged(nameof(DestIconKey)); } }
        public string DestProject { get { return _dest_project; } set { _dest_project = value; OnPropertyChanged(nameof(DestProject)); } }
        public string DestSheet { get { return _dest_sheet; } set { _dest_sheet = value; OnPropertyChanged(nameof(DestSheet)); } }
        public string TargetIconKey { get { return _target_icon_key; } set { _target_icon_key = value; OnPropertyChanged(nameof(TargetIconKey)); } }
        public string TargetProject { get { return _target_project; } set { _target_project = value; OnPropertyChanged(nameof(TargetProject)); } }
        public string TargetSheet { get { return _target_sheet; } set { _target_sheet = value; OnPropertyChanged(nameof(TargetSheet)); } }

        public void Initalize(IEnumerable<AbstractNetlistDifference> difs, bool old_pcb = false, bool new_pcb = false, bool checkbox = true)
        {
            IsOldPcb = old_pcb;
            IsNewPcb = new_pcb;
            IsCheckable = checkbox;
            Items.Clear();
            foreach (var dif in difs ?? Enumerable.Empty<AbstractNetlistDifference>())
            {
                Items.Add(new Item(dif));
            }
        }

        public void SetProject(IProjectManager project) { Project = project; }

        public void SetPCB(IPCBDataCore pcb) { PCB = pcb; }

        public void SetHeaders(string[] headers) { _headers = headers ?? new string[0]; }

        public IEnumerable<AbstractNetlistDifference> GetEnableDifferences()
        {
            return Items.Where(item => item.IsEnabled).Select(item => item.Difference).ToArray();
        }

        public IEnumerable<AbstractNetlistDifference> GetDisableDifferences()
        {
            return Items.Where(item => !item.IsEnabled).Select(item => item.Difference).ToArray();
        }

        /// <summary>
        /// The list is filled before the window shows; nothing waits on the layout.
        /// </summary>
        public void OnContentRendered() { }

        /// <summary>
        /// Checks every row, or unchecks every row when all are checked.
        /// </summary>
        public void DoIconHeader()
        {
            if (!IsCheckable) return;
            bool value = !Items.All(item => item.IsEnabled);
            foreach (var item in Items) item.IsEnabled = value;
        }

        public bool OnCanExecuteOK() => true;

        public bool OnCanExport() => Items.Count > 0;

        /// <summary>
        /// Writes the header row, then one row per difference in the panel's column order (type, enabled, target, from, to, detail).
        /// </summary>
        public void DoExport()
        {
            try
            {
                var builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
                using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
                {
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                    builder.Encoding = dialog.Encoding;
                    builder.FS = dialog.FS;
                    foreach (var header in _headers) builder.Write(header);
                    builder.NewLine();
                    foreach (var item in Items)
                    {
                        var dif = item.Difference;
                        builder.Write(dif.Type.ToStringOrEmpty());
                        builder.Write(item.IsEnabled.ToString());
                        builder.Write(dif.TargetRef.ToStringOrEmpty());
                        builder.Write(dif.From.ToStringOrEmpty());
                        builder.Write(dif.To.ToStringOrEmpty());
                        builder.Write(dif.Detail.ToStringOrEmpty());
                        builder.NewLine();
                    }
                    builder.ExportCSVFile(dialog.FileName);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// The dialogs dispose the panel when they close, before their callers read the enabled and disabled differences, so
        /// the rows are kept.
        /// </summary>
        public void Dispose()
        {
            Project = null;
            PCB = null;
        }
    }
}
