/*
 * A window that edits a layer stack in a tree view. Pressing OK turns the tree's state into a new
 * LayerStackModel and exposes it as Model.
 */
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using System;
using System.CodeDom.Compiler;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public partial class LayerSettingLightDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable, ILayerSettingLightDialog
    {
        private LayerSettingViewModel _viewmodel;

        public LayerStackModel Model { get; private set; }

        public LayerSettingLightDialog(Renrano.Data.LayerStackModel arg, Func<Window> owner_window_provider)
        {
            // The DataContext is set before InitializeComponent, so bindings in the markup find
            // the view model when they are created.
            this.DataContext = _viewmodel = new LayerSettingViewModel(owner_window_provider);
            InitializeComponent();
            ctlTreeView.Initialize(arg);

            // The tree must be initialized first, because the view model takes the tree's own view
            // model from it.
            _viewmodel.SetListViewViewModel(ctlTreeView.ViewModel);
            _viewmodel.OKCommand.Subscribe(_event_ok);
            _viewmodel.CancelCommand.Subscribe(_event_cancel);
        }

        void _event_ok()
        {
            // Model is filled before DialogResult is set, because setting DialogResult closes a
            // modal window.
            Model = _serialize();
            this.DialogResult = true;
        }

        void _event_cancel()
        {
            this.Close();
        }

        public override bool DoOk() => false;

        //IDisposable
        public void Dispose()
        {
            _viewmodel?.Dispose();
            this.DataContext = null;
        }

        private LayerStackModel _serialize()
        {
            return new LayerStackModel(this.ctlTreeView.ViewModel.Serialize());
        }
    }
}
