/*
 * Edits a port pin through a view model that talks to the window over a private Messenger. The
 * constructor creates the messenger and registers a listener on it. It then builds the view model
 * from the data core, the pin and that same messenger, sets the view model as DataContext, and
 * loads the view model's PreviewObject into the preview control. The listener turns messages into
 * OK, cancel or preview-fit actions. DoOk rejects an empty pin name and, in schematic editing, a
 * net name that CheckSameSigNetName reports. Otherwise it copies the width control into PortLength
 * and calls FixTo on the original pin before closing.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EditPortPinDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class EditPortPinDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IEditPortPinDialog
    {
        Messenger _messenger;

        private EditPortPinDialogViewModel _vm;

        private PortPin _sch_port;

        public EditPortPinDialog(IDataCore core, PortPin obj)
            : base()
        {
            InitializeComponent();

            this._messenger = new Messenger();
            // The view model receives this same messenger, so its OK, CANCEL and PREVIEW_FIT
            // requests reach the window through this registration.
            this._messenger.Register<MessageBase>(this, true, _messenger_listerner);

            // The pin passed in is kept so that DoOk can hand it to FixTo.
            _sch_port = obj;
            _vm = new EditPortPinDialogViewModel(core, obj, this._messenger);

            this.DataContext = _vm;

            // The environment and the data core must be set before the preview is filled, and DoOk
            // later reads BelongDataCore to choose whether to run the net name check.
            ctlPreview.Environments = core.SchematicEnvironment;
            ctlPreview.DataManager.BelongDataCore = core;
            _preview_fit(_vm.PreviewObject);
            // The preview origin is placed at the preview object's own coordinates.
            ctlPreview.OriginPoint = new System.Drawing.PointL(_vm.PreviewObject.PointX, _vm.PreviewObject.PointY);

            _initialize_event();
        }

        private void _initialize_event()
        {
            // Fit runs again once the window is loaded, in addition to the call made in the
            // constructor.
            this.Loaded += (sender, e) =>
            {
                ctlPinName.Focus();
                ctlPinName.SelectAll();
                ctlPreview.Fit();
            };
        }


        public override bool DoOk()
        {
            // With an empty pin name, DoOk returns false and the dialog stays open with nothing
            // applied.
            if (!CanExecuteOk())
                return false;

            // The duplicate net name check runs only for the schematic edit type; when it reports
            // a clash, a warning is shown and the dialog stays open.
            if (ctlPreview.DataManager.BelongDataCore.EditType.Equals(EditType.Schematic)
                && (ctlPreview.DataManager.BelongDataCore as IDataCore).NetNameLogic.CheckSameSigNetName(_vm.PreviewObject.ID, _vm.PreviewObject.SharedNetName))
                {
                MessageDialog.Show(Renrano_.Message(LM.Message.SAME_POSITION_HAS_EXSIST__TXT005, _vm.PreviewObject.SharedNetName), MessageDialog_CaptionType.Warning);
                return false;
            }

            // 幅の変更
            _vm.PortLength = (long)ctlPortWidth.Value;

            // FixTo receives the pin that was given to the constructor, before the base class
            // completes OK.
            _vm.FixTo(_sch_port);

            return base.DoOk();
        }

        private bool CanExecuteOk()
        {
            if (_vm.PreviewObject.SharedPinName.IsEmpty())
                return false;

            return true;
        }

        /// <summary>
        /// プレビュー描画
        /// </summary>
        /// <param name="new_obj"></param>
        private void _preview_fit(PortPin new_obj)
        {
            ctlPreview.DataManager.Objects.Clear();
            ctlPreview.DataManager.Objects.Add(new_obj);
            ctlPreview.SetPreviewIcon(PreviewIconType.placed);

            // プレビューを画面にフィット
            ctlPreview.Fit();
        }

        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages whose sender is the current DataContext are handled; messages from any
            // other sender are ignored.
            if (this.DataContext != msg.Sender)
            {
                return;
            }

            // A null target becomes an empty string here, and any target other than the three
            // names below does nothing.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "OK": DoOk(); break;
                case "CANCEL": DoCancel(); break;
                case "PREVIEW_FIT": _preview_fit(_vm.PreviewObject); break;
            }
        }
    }
}
