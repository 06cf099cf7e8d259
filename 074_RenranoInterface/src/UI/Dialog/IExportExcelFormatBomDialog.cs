/*
 * Declares a disposable dialog contract whose read-only properties carry format and export file
 * paths, a linked PCB id and columns for a second library. It also carries twelve bool options
 * covering no-mount parts, grouping, attribute updates and refresh. DoOk returns bool.
 */
using System.Collections.Generic;
using System.Windows;
using System;

namespace Renrano.Interface.UI.Dialog
{
    public interface IExportExcelFormatBomDialog : IDialog, IDisposable ,IFactoryProduct
    {
        List<string> ExportColumnsForSecondLibrary { get; }
        string ExportFilePath { get; }
        string FormatFilePath { get; }
        bool IsCountNoMountParts { get; }
        bool IsExportNoMountLibrary { get; }
        bool IsExportPCB { get; }
        bool IsExportSecondLibrary { get; }
        bool IsFetchSecretAttribute { get; }
        bool IsGroupingSameAttribute { get; }
        bool IsGroupingViewFormatListing { get; }
        bool IsRefreshPartMatchID { get; }
        bool IsUpdateAttribute { get; }
        bool IsUpdateConditionalAttribute { get; }
        bool IsUpdateLinkedPcbAttribute { get; }
        bool IsUseLatestAttribute { get; }
        string LinkedPcbId { get; }
        bool DoOk();
        void InitializeComponent();
    }
}
