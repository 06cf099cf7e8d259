// Plain stand-in for the CPM background observer that CPM.API forwards to. The first commit's
// observer (CPM/CPMObserver*.cs) stays out of the build: its worker threads are written against
// members no file holds. The CPM service it talks to can't be had here (the loopback server refuses
// sign-in), so this observer holds no connection: it reports no service
// addresses, setting or project data, and every transfer fails with a CpmRequestException.
using System;
using System.Collections.Generic;
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility;

namespace Renrano.Soap.CPM
{
    internal sealed class CPMObserver : IDisposable
    {
        // There is no connection to open or close.
        public void SetUp() { }

        public void Stop() { }

        public void Dispose() => Stop();

        // No service reported an address.
        public string GetCpmUrl() => null;
        public string GetMachineAdmUrl() => null;

        // No setting was read from the service.
        public IForceSettingFile GetSetting() => null;

        public void SetSetting(IForceSettingFile setting) => throw NotConnected();

        public IForceCpmFileId Export(IForceCpmProjectId project_id, IForceCpmFileId cad_project_id, IEnumerable<IForceExportFile> files) => throw NotConnected();

        public IForceCpmFileLockState Lock(IForceCpmFileId id) => throw NotConnected();

        public IForceCpmFileLockState UnLock(IForceCpmFileId id) => throw NotConnected();

        public void Delete(IForceCpmFileId id) => throw NotConnected();

        public void Rename(IForceCpmFileId id, string new_name) => throw NotConnected();

        public IForceCpmFile[] UploadFile(IForceCpmProjectId project_id, IForceCpmFile[] files, bool need_conflict_check) => throw NotConnected();

        public IForceCpmFile[] UploadFile(IForceCpmProjectId project_id, IForceCpmFile[] files, bool need_conflict_check, CcmLink ccm_link) => throw NotConnected();

        public IForceCpmFile[] UploadFile(IForceCpmProjectId project_id, IEnumerable<IForceCpmFile[]> projects, bool need_conflict_check) => throw NotConnected();

        public IForceCpmFile[] UploadFile(IForceCpmProjectId project_id, IEnumerable<IForceCpmFile[]> projects, bool need_conflict_check, IEnumerable<CcmLink> ccm_links) => throw NotConnected();

        public IForceCpmFile[] DownloadFile(IForceCpmProjectId project_id, IForceCpmFileId[] file_ids) => throw NotConnected();

        public IForceCpmFile[] DownloadFile(IForceCpmProjectId project_id) => throw NotConnected();

        public IForceCpmCadExportFile DownloadCadExportItem(IForceCpmFileId file_id) => throw NotConnected();

        // Nothing was marked, so nothing is cleared.
        public void ClearNotFoundMark(IForceCpmProjectId project_id) { }

        // No project is known without the service.
        public IForceCpmCadItemsQueriesProject GetProjectInfo(IForceCpmProjectId project_id, bool is_force) => null;

        public IForceCpmCadItemsQueriesCadProject GetCadProjectInfo(IForceCpmProjectId project_id, bool is_force) => null;

        public IForceCpmFileInfo GetFileInfo(IForceCpmProjectId project_id, bool need_update_cache, bool is_force) => null;

        public IForceCpmFileInfo GetFileInfo(IForceCpmFileId file_id, bool need_update_cache, bool is_force) => null;

        static CpmRequestException NotConnected() => new CpmRequestException("CPM service is not connected.");
    }
}
