/*
 * Shows the print settings for the project's sheets and writes the user's choices back on OK. The
 * constructor fills the view model from the given settings, or from fresh defaults when none are
 * given. Outside schematic mode it hides the frame-fit panel and turns a specified fit into a
 * frame fit. Choosing a different print queue resets the view model to that printer's settings.
 * DoOk copies the view model into the caller's settings object and into the configured default
 * settings.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class PrinterSettingDialog : RenranoWindow, IPrinterSettingDialog
    {
        IProjectManager _pm;
        PrintDialogViewModel _vm;
        /// <summary>
        /// Holds the caller's settings object itself, or the new default one, so that DoOk writes
        /// the result straight into what the caller passed in.
        /// </summary>
        PrinterSettingData _psd_result;
        public PrinterSettingDialog(IProjectManager pm, PrinterSettingData psd, bool schematic)
        {
            InitializeComponent();

            _pm = pm;
            var mgr = _pm.CreatePrintManagerAllSheets();

            if (psd is null)
            {
                psd = new PrinterSettingData();
                psd.ResetSetting(null);
            }
            _psd_result = psd;
            // Outside schematic mode the frame-fit choice is hidden, so the specified fit is replaced
            // by the frame fit before the view model copies the settings.
            if(schematic == false)
            {
                if(_psd_result.FitType == PrinterSettingData.PrintFitType.PaperSpecifiedFit)
                {
                    _psd_result.FitType = PrinterSettingData.PrintFitType.FrameToPaperSize;
                }
                ctlFrameFitPanel.Visibility = Visibility.Collapsed;
            }
            _vm = new PrintDialogViewModel(mgr, _pm);

            // The change handler is attached only after this copy, so loading the saved printer
            // name does not reset the settings just copied.
            PrinterSettingData.CopyTo_AndSetupSetting(psd, _vm);
            _vm.PropertyChanged += _vm_PropertyChanged;
            DataContext = _vm;

            var quts = new ObservableCollection<string>()
            {
                LM.GetResource(LM.String.Black_and_White),
                LM.GetResource(LM.String.Gray),
                LM.GetResource(LM.String.Color),
            };
            ctlOutputColor.ItemsSource = quts;

            InitializeEvent();
            InitializeBinding();
        }

        private void InitializeEvent()
        {
            ctlOk.Click += (a, b) => DoOk();
            ctlCancel.Click += (a, b) => DoCancel();
        }
        private void InitializeBinding()
        {
        }

        public override bool DoOk()
        {
            // The view model properties are pushed into the device mode first, so the copies below
            // include the latest choices.
            _vm.UpdatePropeties2RowDevMode();
            // Holding Right Shift while confirming clears the printer name and device mode, so the
            // saved settings name no specific printer.
            if (Keyboard.IsKeyDown(Key.RightShift))
            {
                _vm.SelectedPrintQueue_FullName = null;
                _vm.RowDevMode = null;
            }

            PrinterSettingData.CopyTo(_vm, _psd_result);
            // The same values also become the configured default settings.
            PrinterSettingData.CopyTo(_vm, AbstractConfig.PrinterSettingDialogConfig.DefaultPrinterSettingData);
            return base.DoOk();
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(_vm.SelectedPrintQueue_FullName))
            {
                // A new queue gets that printer's own settings in place of the current ones.
                _vm.ResetSetting(_vm.SelectedPrintQueue_FullName, true);
            }
        }
    }
}
