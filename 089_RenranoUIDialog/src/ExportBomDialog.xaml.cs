/*
 * Dialog window that builds its view model from the given data core and BOM setting, binds it as
 * the DataContext, and wires the OK and Cancel commands of the nested settings panel to its own
 * handlers. On OK it first copies the edited values into the setting model, then tries the export.
 * The window closes with a true result only when the export reports success. Disposal clears the
 * DataContext before disposing the view model.
 */
using Interface = Renrano.Interface;
using Data = Renrano.Data;
using Utility = Renrano.Utility;
using Renrano.Utility;
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExportBomDialog.xaml の相互作用ロジック。
    /// </summary>
    public partial class ExportBomDialog : RenranoWindow , IExportBomDialog, IDisposable
    {
        private ExportBomDialogViewModel _ViewModel_;

        bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }

        public ExportBomDialog(IDataCoreBase core , BomSetting setting) : base()
        {
            this.InitializeComponent();

            //このダイアログ固有のメンバーの初期化。
            ctlSave.Content = Renrano_.Message(LM.String.ExportBomDialog_SaveAs_Label);
            // The view model must exist before the DataContext is set and before _subscribe runs,
            // because _subscribe reads its nested CtrlBomViewModel.
            _ViewModel_ = new ExportBomDialogViewModel(core , setting);

            this.DataContext = _ViewModel_;
            _subscribe();
        }

        void IDisposable.Dispose()
        {
            this.DataContext = null;
            _ViewModel_.SafeDispose(false);
            _ViewModel_ = null;
            this.DeepDispose();
        }
        #region Buttons
        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        #endregion
        #region ReactiveProperty & Command
        private void _subscribe()
        {
            _ViewModel_.CtrlBomViewModel.Value.OKCommand.Subscribe(_do_ok);
            _ViewModel_.CtrlBomViewModel.Value.CancelCommand.Subscribe(_do_cancel);
        }

        private void _do_ok()
        {
            // ExportBom returns false on any caught error, or when the output file's write time
            // did not change. In those cases DialogResult stays unset and the dialog remains open
            // for another try.
            _ViewModel_.UpdateSource();
            if (!_ViewModel_.ExportBom()) return;

            DialogResult = true;
        }

        private void _do_cancel()
        {
            DoCancel();
        }
        #endregion
    }
}
