/*
 * Declares a disposable dialog contract reporting export choices. These are a path, BlockMode, an
 * object list, and the selected DWG version, measurement value and save type from the
 * ExportDXFDialog_ types. DoOk returns bool.
 */
using Renrano.Data;
using Renrano.Utility;
using System;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Interface.UI.Dialog
{
    public interface IExportDXFGbrDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool BlockMode { get; }
        string ExportPath { get; }

        ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Objectlist { get; }
        ExportDXFDialog_DwgVersion SelectedDwgVersion { get; }
        ExportDXFDialog_MeasurementValue SelectedMeasurementValue { get; }
        ExportDXFDialog_SaveType SelectedSaveType { get; }

        bool DoOk();
        void InitializeComponent();
    }
}
