using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Renrano.OBLConnector.UI
{
    /// <summary>
    /// One row of the settings dialog: its group, the label shown, the value, the settings key that
    /// <see cref="OBLConnectorViewModel.ApplySettingChanges"/> writes it back to, and whether it may be edited.
    /// </summary>
    public class SettingItem : INotifyPropertyChanged
    {
        private string value;

        public SettingItem(string category, string name, string value, string key, bool isReadOnly)
        {
            Category = category;
            Name = name;
            this.value = value;
            Key = key;
            IsReadOnly = isReadOnly;
        }

        public string Category { get; }

        public string Name { get; }

        public string Key { get; }

        public bool IsReadOnly { get; }

        public string Value
        {
            get => value;
            set { if (this.value == value) return; this.value = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
