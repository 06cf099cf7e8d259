using System;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Text setting of the PollEx import (in no file of the first commit; IFactory.CreatePollExTextDialog, opened by
    /// PollExConverterViewModel's text setting command) over the first-commit PollExTextViewModels: OK writes the
    /// shared footprint text setting back (DoOK) and the caller reads the two-byte font name.
    /// </summary>
    public partial class PollExTextDialog : CustomWindow_RenranoWindow, IPollExTextDialog
    {
        private readonly PollExTextViewModels _view_model;

        public PollExTextDialog(PCBEnvironment env, string twobytefont)
        {
            InitializeComponent();
            _view_model = new PollExTextViewModels(env, twobytefont)
            {
                OKCommand = new RoutedCommand(),
                CancelCommand = new RoutedCommand(),
            };
            CommandBindings.Add(new CommandBinding(_view_model.OKCommand, (s, e) => DoOk(), OnCanExecute));
            CommandBindings.Add(new CommandBinding(_view_model.CancelCommand, (s, e) => DoCancel()));
            DataContext = _view_model;
        }

        public string TwoBytesFontName => _view_model.ByteFontName;

        protected override bool IsSaveWindowSize => false;

        public override bool DoOk()
        {
            if (!_view_model.DoOK())
            {
                return false;
            }
            return base.DoOk();
        }

        public void OnCanExecute(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = CanExecuteOk;
        }

        void IDisposable.Dispose()
        {
            DataContext = null;
        }
    }
}
