using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Window
{
    /// <summary>
    /// Base of the layer panel's view models (board and data symbol): the main frame they read the active document
    /// from, the layer stack shown, and the two commands the panel offers (open the layer settings; take a visibility
    /// change into the document and redraw). <see cref="RefreshFromActiveDocument"/> loads the active document's stack.
    /// </summary>
    public abstract class AbstractLayerWindowViewModel : ObservableObject
    {
        protected IRenranoWindow _window;
        protected RelayCommand _SettingCommand;
        protected RelayCommand _UpdateSourceCommand;

        private LayerStack _LayerStack;

        protected AbstractLayerWindowViewModel(IRenranoWindow window)
        {
            _window = window;
        }

        public abstract RelayCommand SettingCommand { get; }

        public abstract RelayCommand UpdateSourceCommand { get; }

        /// <summary>
        /// The layer stack of the active document.
        /// </summary>
        public LayerStack LayerStack
        {
            get { return _LayerStack; }
            set { Set(ref _LayerStack, value); }
        }

        /// <summary>
        /// Loads the active document's layers; true when its layer stack is another object than the one shown.
        /// </summary>
        public abstract bool RefreshFromActiveDocument();
    }
}
