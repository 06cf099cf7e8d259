using System;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Selection filter window (in no file of the first commit; IFactory.FilterDialog_DoOpen/DoClose, opened by 062's
    /// and 064's filter commands and closed by 090's documents): one modeless window at a time hosting the built filter
    /// panel of the window's mode (PcbFilterPanel when a board is current, else SchFilterPanel), which sends each
    /// change to the current document's filter command.
    /// </summary>
    public partial class FilterDialog : CustomWindow_RenranoWindow, IFilterDialog
    {
        private static FilterDialog _instance;

        private readonly AbstractFilterPanel _panel;

        public FilterDialog(IRenranoWindow window)
        {
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Renrano_);
            _panel = window.CurrentPCBDataCore != null ? (AbstractFilterPanel)new PcbFilterPanel() : new SchFilterPanel();
            _panel.Initalize(window);
            ctlContent.Content = _panel;
            if (window is Window owner && owner != this)
            {
                Owner = owner;
            }
        }

        public static void DoOpen(IRenranoWindow window)
        {
            DoClose();
            _instance = new FilterDialog(window);
            _instance.Show();
        }

        public static void DoClose()
        {
            var instance = _instance;
            _instance = null;
            instance?.Close();
        }

        protected override void OnClosed(EventArgs e)
        {
            if (_instance == this)
            {
                _instance = null;
            }
            ((IDisposable)this).Dispose();
            base.OnClosed(e);
        }

        void IDisposable.Dispose()
        {
            ctlContent.Content = null;
            _panel.Dispose();
        }
    }
}
