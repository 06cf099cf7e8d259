/*
 * Edits the format, unit, digit counts and zero suppression of one file through a view model built
 * on a messenger private to this window. The constructor fills the choice lists, seeds the view
 * model with the caller's values and only then binds it. The read-back properties query the view
 * model live, so after the window closes they give the last edited values.
 */
using System;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.ImportDialog;
using Renrano.Utility.Wpf;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Format of one Gerber/drill file of the Gerber import (in no file of the first commit; IFactory.
    /// CreateSetGerberDetailSettingDialog, opened by ImportGerberDialog.SetParamater) over the first-commit
    /// SetGerberDetailSettingViewModel: its OK/Cancel commands send SetGerberOK/SetGerberCancel through the messenger
    /// and this window closes on them; the caller reads the values back.
    /// </summary>
    public partial class SetGerberDetailSettingDialog : CustomWindow_RenranoWindow, ISetGerberDetailSettingDialog
    {
        private readonly Messenger _messenger = new Messenger();
        private readonly SetGerberDetailSettingViewModel _view_model;

        public SetGerberDetailSettingDialog(string format, UnitType unit, int intDigit, int decDigit, ZeroSuppressionType zeroSuppress)
        {
            // Must run first: the ctl controls are created here, and assigning their ItemsSource
            // before it would throw.
            InitializeComponent();
            ctlFormat.ItemsSource = new[] { "RS-274X", "Excellon" };
            ctlUnit.ItemsSource = new[] { UnitType.mm, UnitType.mil, UnitType.inch };
            ctlZeroSuppress.ItemsSource = new[] { ZeroSuppressionType.None, ZeroSuppressionType.Leading, ZeroSuppressionType.Trailing };
            _view_model = SetGerberDetailSettingViewModel.Generate(_messenger);
            _view_model.Format = format;
            _view_model.Unit = unit;
            _view_model.IntDigit = intDigit;
            _view_model.DecDigit = decDigit;
            _view_model.ZeroSuppress = zeroSuppress;
            // Registration under this window is what Dispose undoes; messages from other windows
            // never arrive, since the messenger is this window's own.
            _messenger.Register<MessageBase>(this, OnMessage);
            DataContext = _view_model;
        }

        public string Format => _view_model.Format;
        public UnitType Unit => _view_model.Unit;
        public int IntDigit => _view_model.IntDigit;
        public int DecDigit => _view_model.DecDigit;
        public ZeroSuppressionType ZeroSuppress => _view_model.ZeroSuppress;

        protected override bool IsSaveWindowSize => false;

        private void OnMessage(MessageBase message)
        {
            // A target that is not a string, or any other text, matches no case and is ignored.
            switch (message.Target as string)
            {
                case MessageKind.SetGerberOK:
                    DoOk();
                    break;
                case MessageKind.SetGerberCancel:
                    DoCancel();
                    break;
            }
        }

        void IDisposable.Dispose()
        {
            // Stops OnMessage from running and drops the binding to the view model.
            _messenger.Unregister(this);
            DataContext = null;
        }
    }
}
