using System.ComponentModel;

namespace Renrano.Data.DataSymbol
{
    /// <summary>
    /// Base of the data symbol setting classes that the wizard screens bind to: raises PropertyChanged by name.
    /// </summary>
    public abstract class BindTypeBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
