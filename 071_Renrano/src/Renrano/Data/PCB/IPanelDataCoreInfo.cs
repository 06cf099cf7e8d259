/*
 * Extends the PCB core with panel contents keyed by project path and PCB path. It can fetch the
 * objects, optionally with an angle, mirroring and layer optimization; reset them with a view
 * name, a modification time and a core; clear them; and read back the stored time and view name.
 * ObjectsInPanel holds the PanelInfo entries by string key.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Data.PCB
{
    public interface IPanelDataCoreInfo : IPCBDataCoreInfo
    {
        IPCBDataCoreInfo GetObjectsInPanel(string projectPath, string pcbPath);

        IPCBDataCoreInfo GetObjectsInPanel(string projectPath, string pcbPath, long angle, bool isMirror, bool optimizeLayer);

        void ResetObjectsInPanel(string projectPath, string pcbPath, string viewName, DateTime modifiedAt, IPCBDataCoreInfo core);

        void ClearObjectsInPanel(string projectPath, string pcbPath);

        DateTime GetPanelModifiedAt(string projectPath, string pcbPath);
        string GetPanelViewName(string projectPath, string pcbPath);

        Dictionary<string, Panel.PanelInfo> ObjectsInPanel { get; set; }
    }
}
