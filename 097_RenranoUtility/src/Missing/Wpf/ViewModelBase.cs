using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// Base of the property-panel and dialog view models: raises PropertyChanged for a named property,
    /// or hands on a change event of another model (a row reporting to its owning panel) with its own sender.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set-up hook the setting tree's node view model overrides (SystemSetting.NodeViewModel); nothing to do here.
        /// </summary>
        protected virtual void Initialize()
        {
        }

        public virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Stores value in field and raises PropertyChanged for the calling property, unless the value is equal
        /// to the one held. True when it changed.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value)) return false;
            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }

    /// <summary>
    /// Observable list of view models that the panels bind their rows to.
    /// </summary>
    public class ViewModelCollectionBase<T> : ObservableCollection<T>
    {
        public ViewModelCollectionBase()
        {
        }
    }
}
