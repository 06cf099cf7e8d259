/*
 * Hosts a differences panel in a window that lists netlist differences and gives the caller the
 * enabled and disabled sets. Each constructor builds the window, takes the view model the embedded
 * panel created, loads the differences with either a project or a PCB source, and sets a separate
 * dialog view model as the window's DataContext. That dialog view model sends OK and Cancel
 * requests on a Messenger created by this window, and the listener turns matching requests into
 * window actions. Closing the window disposes the panel view model.
 */
using Renrano.Data.CompareDifference;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for DifferencesDialog.xaml
    /// </summary>
    public partial class DifferencesDialog : RenranoWindow, Renrano.Interface.UI.Dialog.IDifferencesDialog, IDisposable, System.ComponentModel.INotifyPropertyChanged
    {
        DifferencesPanelViewModel _viewmodel;
        DifferencesDialogViewModel _tabViewmodel;
        /// <summary>
        /// Created per window and handed to the dialog view model, which sends its OK and Cancel
        /// requests on it.
        /// </summary>
        Messenger _messenger;

        public IEnumerable<AbstractNetlistDifference> GetEnableDifferences => _viewmodel.GetEnableDifferences();
        public IEnumerable<AbstractNetlistDifference> GetDisableDifferences => _viewmodel.GetDisableDifferences();

        public DifferencesDialog(IProjectManager project, IEnumerable<AbstractNetlistDifference> difs)
        {
            // InitializeComponent must run first because it creates ctlDifferencesPanel, whose
            // ViewModel and column headers the next steps read.
            InitializeComponent();

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listener);

            _viewmodel = ctlDifferencesPanel.ViewModel;
            _viewmodel.Initalize(difs);
            _viewmodel.SetProject(project);
            _viewmodel.SetHeaders(ctlDifferencesPanel.GetViewHeader());

            _tabViewmodel = new DifferencesDialogViewModel(_viewmodel, _messenger);
            // Only the window's DataContext changes here; the panel set its own DataContext
            // locally, and inheritance does not replace a local value, so the panel's bindings
            // stay on the panel view model.
            DataContext = _tabViewmodel;
        }

        public DifferencesDialog(IPCBDataCore window, IEnumerable<AbstractNetlistDifference> difs)
        {
            InitializeComponent();

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listener);

            _viewmodel = ctlDifferencesPanel.ViewModel;
            // Same order as the project constructor, but the differences load with two extra flags
            // and the source is a PCB window.
            _viewmodel.Initalize(difs, false, true);
            _viewmodel.SetPCB(window);
            _viewmodel.SetHeaders(ctlDifferencesPanel.GetViewHeader());

            _tabViewmodel = new DifferencesDialogViewModel(_viewmodel, _messenger);
            DataContext = _tabViewmodel;
        }

        /// <summary>
        /// Returns false without acting; OK instead arrives as the messenger's "DoOK" message,
        /// which calls the base DoOk.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            _viewmodel.OnContentRendered();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Ties disposal to closing, so the caller does not need to call Dispose itself.
            Dispose();
        }

        #region IViewModelableDialog

        public void SetDestIconKey(string value) => _viewmodel.DestIconKey = value;
        public void SetDestProject(string value) => _viewmodel.DestProject = value;
        public void SetDestSheet(string value) => _viewmodel.DestSheet = value;

        public void SetTargetIconKey(string value) => _viewmodel.TargetIconKey = value;
        public void SetTargetProject(string value) => _viewmodel.TargetProject = value;
        public void SetTargetSheet(string value) => _viewmodel.TargetSheet = value;

        #endregion

        #region IDisposable Support

        public void Dispose()
        {
            // リソースリークチェック用
            QuickCheckBox.Dispose(this.GetHashCode().ToString());
            _viewmodel.Dispose();
        }

        #endregion

        #region INotifyPropertyChanged

        public new event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        #endregion

        private void _messenger_listener(MessageBase msg)
        {
            // Reference comparison: only messages sent by this window's own dialog view model are
            // handled, and a target matching none of the cases is ignored.
            if (DataContext != msg.Sender) return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case "DoOK":
                    base.DoOk(); break;
                case "DoCancel":
                    Close(); break;
                case "FocusOn":
                    Focus(); break;
            }
        }

        /// <summary>
        /// Explicit interface member forwarding to Window.DialogResult, which WPF only lets you set
        /// while the window is shown with ShowDialog.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
