/*
 * Declares a disposable dialog contract with the same choices as the Gbr dialog plus RouteCapMode.
 * It lacks the PCB dialog's layer list, route type and other mode flags, and DoOk returns bool.
 */
using Renrano.Data;
using Renrano.Utility;
using System;
using System.Collections.ObjectModel;
using System.Numerics;
namespace Renrano.Interface.UI.Dialog
{
    public interface IExportDXFSchDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool BlockMode { get; }
        string ExportPath { get; }
        ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Objectlist { get; }
        bool RouteCapMode { get; }
        ExportDXFDialog_DwgVersion SelectedDwgVersion { get; }
        ExportDXFDialog_MeasurementValue SelectedMeasurementValue { get; }
        ExportDXFDialog_SaveType SelectedSaveType { get; }

        bool DoOk();
        void InitializeComponent();
    }
}
