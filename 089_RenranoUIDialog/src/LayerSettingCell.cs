/*
 * One visibility flag that notifies a bound view each time it is set.
 */
using Renrano.Data;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    public class LayerSettingCell : INotifyPropertyChanged
    {
        bool _is_visible;
        public bool IsVisible
        {
            get => _is_visible;
            // Raises PropertyChanged on every assignment, even when the value does not change.
            set { _is_visible = value; OnPropertyChanged(); }
        }

        public LayerSettingCell(bool initial = false)
        {
            // Writes the field directly, so creating a cell raises no event.
            _is_visible = initial;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
