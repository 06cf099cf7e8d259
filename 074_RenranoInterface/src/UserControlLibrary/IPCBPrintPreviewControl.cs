/*
 * Extends the base print preview contract with PCB data. That data is a dictionary of int-keyed
 * entries, each a Pair of a string, PCBObjects, ExportLayerSetting and IPCBDataCore. It also adds
 * an environment, temporary data, and methods for areas, offsets and initialization.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using System.Collections.Generic;

namespace Renrano.Interface.UserControlLibrary
{
    public interface IPCBPrintPreviewControl : IPrintPreviewControl
    {
        Dictionary<int, Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>> DataManager { get; set; }
        PCBEnvironment Environments { get; set; }
        string Info { get; set; }
        PCBTempDataManager TempDataManager { get; set; }

        void CalcAndApplyDuArea(IPCBDataCore pcb, PCBObjects targets, PCBDesignSetting setting, PCBExportSetting export_setting, bool is_view_mode);
        void CalcAndApplyOffset();
        /// <summary>
        /// Unlike CalcAndApplyDuArea, which returns void, this method returns its computed area to
        /// the caller.
        /// </summary>
        System.Drawing.RectangleL CalcVisibleLayerAreaMax(bool is_visible_reference, Renrano.Data.PCB.LayerStack layer_setting, Renrano.Data.PCB.PCBExportSetting export_setting);
        void Initialize(bool allow_mouse_event, Renrano.Data.PCB.PCBEnvironment envs);
        void SetIsCustomDrawingSelfPrinterSettingDrawMode(bool mode);
    }
}
