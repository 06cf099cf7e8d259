using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// The editor of a part-coordinate export setting that the part-coordinate setting panel and the export setting
    /// dialog place (ctlSettingControl / ctl_setting_control). It is in no file of the first commit: written from its
    /// callers in its plainest form, one row per value of the setting. Initialize reads the values, DoFix writes them back
    /// into the same setting (the callers then store or export it); each edit raises PropertyChanged. Like the other
    /// export setting controls, saving and reading a default keep nothing of their own.
    /// </summary>
    public class PartCoordinateSettingControl : Grid, INotifyPropertyChanged
    {
        private PartCoordinateSetting _setting;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        // The values of PartCoordinateSetting the control edits (the attribute header list is kept as it is).
        private static readonly string[] _text_names = { "Unit", "PartCoordinateType", "OffsetX", "OffsetY", "FlipType", "Format" };
        private static readonly string[] _flag_names = { "IsOutputMountPoint", "IsSplitWithMountType", "IgnorePartUnOutputedOnBom" };

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The attributes of the sheet that the caller offers for the attribute header (kept for the caller).</summary>
        public string[] ExistAttributes { get; private set; } = new string[0];

        public void Initialize(PartCoordinateSetting setting) => Initialize(setting, null);

        public void Initialize(PartCoordinateSetting setting, IEnumerable<string> exist_attributes_in_sheet)
        {
            _setting = setting;
            ExistAttributes = exist_attributes_in_sheet?.ToArray() ?? new string[0];
            _values["Unit"] = setting.Unit;
            _values["PartCoordinateType"] = setting.PartCoordinateType;
            _values["OffsetX"] = setting.OffsetX.ToString();
            _values["OffsetY"] = setting.OffsetY.ToString();
            _values["FlipType"] = setting.FlipType;
            _values["Format"] = setting.Format;
            _values["IsOutputMountPoint"] = setting.IsOutputMountPoint;
            _values["IsSplitWithMountType"] = setting.IsSplitWithMountType;
            _values["IgnorePartUnOutputedOnBom"] = setting.IgnorePartUnOutputedOnBom;
            _build();
        }

        /// <summary>Writes the edited values into the setting given to Initialize; an offset that is not a number is left as it was.</summary>
        public void DoFix()
        {
            if (_setting == null) return;
            _setting.Unit = (string)_values["Unit"];
            _setting.PartCoordinateType = (string)_values["PartCoordinateType"];
            if (long.TryParse((string)_values["OffsetX"], out var x)) _setting.OffsetX = x;
            if (long.TryParse((string)_values["OffsetY"], out var y)) _setting.OffsetY = y;
            _setting.FlipType = (string)_values["FlipType"];
            _setting.Format = (string)_values["Format"];
            _setting.IsOutputMountPoint = (bool)_values["IsOutputMountPoint"];
            _setting.IsSplitWithMountType = (bool)_values["IsSplitWithMountType"];
            _setting.IgnorePartUnOutputedOnBom = (bool)_values["IgnorePartUnOutputedOnBom"];
        }

        public bool SaveDefault()
        {
            return true;
        }

        public bool ReadDefault()
        {
            return true;
        }

        private void _build()
        {
            Children.Clear();
            RowDefinitions.Clear();
            ColumnDefinitions.Clear();
            ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition { Width = GridLength.Auto });
            ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition { MinWidth = 160 });
            int row = 0;
            foreach (var name in _text_names)
            {
                RowDefinitions.Add(new System.Windows.Controls.RowDefinition { Height = GridLength.Auto });
                var label = new TextBlock { Text = name, Margin = new Thickness(0, 2, 8, 2) };
                var box = new TextBox { Text = (string)_values[name], Margin = new Thickness(0, 2, 0, 2) };
                var key = name;
                box.TextChanged += (s, e) => _set(key, box.Text);
                SetRow(label, row); SetRow(box, row); SetColumn(box, 1);
                Children.Add(label); Children.Add(box);
                row++;
            }
            foreach (var name in _flag_names)
            {
                RowDefinitions.Add(new System.Windows.Controls.RowDefinition { Height = GridLength.Auto });
                var check = new CheckBox { Content = name, IsChecked = (bool)_values[name], Margin = new Thickness(0, 2, 0, 2) };
                var key = name;
                check.Checked += (s, e) => _set(key, true);
                check.Unchecked += (s, e) => _set(key, false);
                SetRow(check, row); SetColumnSpan(check, 2);
                Children.Add(check);
                row++;
            }
        }

        private void _set(string name, object value)
        {
            _values[name] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
