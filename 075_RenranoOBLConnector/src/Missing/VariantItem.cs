using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Renrano.OBLConnector.UI
{
    /// <summary>
    /// One variant tab: its name, the interface file loaded into it, whether it holds data, and
    /// whether "一斉転送" sends it (on by default, as in <see cref="VariableInterfaceData.IsTransferTarget"/>).
    /// </summary>
    public class VariantItem : INotifyPropertyChanged
    {
        private bool isSelected;
        private string assignedFileName;
        private bool isTransferTarget = true;

        public VariantItem(string name, bool isSelected)
        {
            Name = name;
            this.isSelected = isSelected;
        }

        public string Name { get; }

        public bool IsSelected
        {
            get => isSelected;
            set { if (isSelected == value) return; isSelected = value; OnPropertyChanged(); }
        }

        public string AssignedFileName
        {
            get => assignedFileName;
            set { if (assignedFileName == value) return; assignedFileName = value; OnPropertyChanged(); }
        }

        public bool IsTransferTarget
        {
            get => isTransferTarget;
            set { if (isTransferTarget == value) return; isTransferTarget = value; OnPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
