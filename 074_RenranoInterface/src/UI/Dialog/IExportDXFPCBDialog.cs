/*
 * Declares a disposable dialog contract with the same path, block, version, measurement and
 * save-type choices as the Gbr dialog. It adds a layer list, a route type and the OnePathMode,
 * RouteCapMode, TeaDropMode and TextLineMode flags.
 */
using Renrano.Data;
using Renrano.Utility;
using System;
using System.Collections.ObjectModel;
using System.Numerics;

namespace Renrano.Interface.UI.Dialog
{
    public interface IExportDXFPCBDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool BlockMode { get; }
        string ExportPath { get; }
        /// <summary>
        /// Layer rows are keyed by int, while the object rows on the next line are keyed by
        /// BigInteger.
        /// </summary>
        ObservableCollection<NotifyPair<int, string, string, bool, uint>> Layerlist { get; }
        ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Objectlist { get; }
        bool OnePathMode { get; }
        bool RouteCapMode { get; }
        ExportDXFDialog_DwgVersion SelectedDwgVersion { get; }
        ExportDXFDialog_MeasurementValue SelectedMeasurementValue { get; }
        ExportDXFDialog_RouteType SelectedRouteType { get; }
        ExportDXFDialog_SaveType SelectedSaveType { get; }
        bool TeaDropMode { get; }
        bool TextLineMode { get; }
        bool DoOk();
        void InitializeComponent();
    }
}
