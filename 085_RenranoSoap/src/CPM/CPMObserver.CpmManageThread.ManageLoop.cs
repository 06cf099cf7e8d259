/*
 * Runs the CPM observer thread's background management loop and its helpers. CpmManageProc polls
 * until arr is set. When Helper.Workspace.EnableCurrentWorkspace() returns true and
 * SoapObserverBackgroundInterval passes have gone by, it calls CpmSwitchWorkspace, which hands
 * workspace IDs to arw, arx and arz and prunes cache folders, and then it starts asa if the health
 * checks allow. The registration helpers change the ary list of workspace IDs only under a lock on
 * arp, and CheckResponseError maps a CPM response's first error code or HTTP status to a
 * CpmResErrorType.
 */
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using Debug = Renrano.Utility.Debug;

namespace Renrano.Soap.CPM
{
    internal sealed partial class CPMObserver : IDisposable
    {
        private partial class CpmManageThread : ForceManageBaseThread
        {
            private (bool, IForceCpmCadProjectFileId, IForceCpmFile) GetProject(IForceCpmFileId fileId)
            {
                // Both lookups run even if the first returns null. The flag is true only when both
                // the project ID and the file are non-null; otherwise both are returned as null.
                var projId = arx.GetProjectId(new[] { fileId });
                var file = arx.GetFile(fileId);
                if (projId != null && file != null)
                    return (true, projId, file);
                return (false, null, null);
            }

            private bool IsRegisted(int workspaceid)
            {
                // Every read and write of ary in these helpers holds the lock on arp, so calls
                // from different threads do not interleave.
                lock (arp)
                    return ary.Contains(workspaceid);
            }

            private void RegistWorkspace(int workspaceid)
            {
                lock (arp)
                    ary.Add(workspaceid);
            }

            private void RegistWorkspace(IEnumerable<int> workspaceids)
            {
                lock (arp)
                    ary.AddRange(workspaceids);
            }
            private void UnRegistWorkspace(int workspaceid)
            {
                lock (arp)
                    ary.Remove(workspaceid);
            }

            /// <summary>スレッド実行</summary>
            private void CpmManageProc()
            {
                // count is the number of sleeps since the last switch. With an interval of 10, the
                // switch block runs on the pass where count reaches 10, and count then restarts at
                // 0.
                int count = 0;
                while (true)
                {
                    try
                    {
                        // Checked at the top of each pass, so setting arr ends the loop, after
                        // which asb(false) runs once.
                        if (arr)
                            break;

                        //バックアップを回す前に切り替わったらは次のwhileに行って
                        //次のバックアップでやる。
                        if (Helper.Workspace.EnableCurrentWorkspace() &&
                            count >= Renrano.Utility.Debug.Setting.SoapObserverBackgroundInterval)
                        {
                            count = 0;

                            CpmSwitchWorkspace();

                            aru = true;

                            // If Helper.avm is null, a failed health check or Peek skips starting
                            // asa. Because count is already 0, the following passes sleep and wait
                            // out the full interval again.
                            if (Helper.avm == null &&
                                (Helper.Helthcheck() is false || Helper.Peek(null) is false))
                                continue;

                            // asa is started only when it is not alive, so repeated passes do not
                            // start it a second time.
                            if (asa.IsAlive() is false)
                                asa.Start();
                        }

                        count++;
                        Thread.Sleep(Renrano.Utility.Debug.Setting.SoapObserverSleepTime);
                    }
                    catch
                    {
                    }
                }
                asb(false);
            }

            private void CpmSwitchWorkspace()
            {
                var active = ars;
                // Returns at once while ars is true. ars is set only after every step below has
                // completed, so if a Helper call throws, the exception reaches CpmManageProc's
                // catch and the next switch repeats the whole sequence.
                if (active)
                    return;

                Helper.SelectWorkspaceForPeek();

                // arw, arx and arz each get ahf with all workspace IDs first and then with the
                // current ID, in that order.
                arw.ahf(Helper.Workspace.GetAllWorkspaceIDs());
                arw.ahf(Helper.Workspace.GetCurrentWorkspaceID());
                arx.ahf(Helper.Workspace.GetAllWorkspaceIDs());
                arx.ahf(Helper.Workspace.GetCurrentWorkspaceID());
                arz.ahf(Helper.Workspace.GetAllWorkspaceIDs());
                arz.ahf(Helper.Workspace.GetCurrentWorkspaceID());
                DeleteCacheBackupFolder();

                ars = true;
            }

            private void DeleteCacheBackupFolder()
            {
                try
                {
                    // If listing the cache base directory throws, the outer catch skips the
                    // cleanup entirely.
                    var alllist = Directory.GetDirectories(Helper.GetCacheBaseDir()).ToList();
                    // The HashSet uses the default comparer, so a folder name must match a
                    // workspace ID exactly, including case.
                    var wslist = new HashSet<string>(Helper.Workspace.GetAllWorkspaceIDs());
                    foreach (var folder in alllist)
                    {
                        // The per-folder catch means one failed delete does not stop the remaining
                        // folders from being checked.
                        try
                        {
                            var foldername = Path.GetFileName(folder);
                            // Recursively deletes every subfolder whose name is not one of the
                            // current workspace IDs.
                            if (wslist.Contains(foldername) is false)
                                Directory.Delete(folder, true);
                        }
                        catch
                        {
                            //無視。
                        }
                    }
                }
                catch
                {
                    //無視。
                }
            }

            private CpmResErrorType CheckResponseError(CpmResponse response)
            {
                // On an empty sequence, FirstOrDefault gives the default value, which matches none
                // of the codes below, so the HTTP status decides the result.
                var errorcode = response.azq().FirstOrDefault();
                // Codes from -497 to -484 inclusive, other than -488, -485 and -484, return CAE at
                // this point, before the switch on single codes below is reached.
                if (-497 <= errorcode && errorcode <= -484 &&
                    errorcode != -488 && errorcode != -485 && errorcode != -484)
                {
                    return CpmResErrorType.CAE;
                }
                switch (errorcode)
                {
                    // For -488, -485 and -484, CadLibEnableIgnoreCadProjectType turns the specific
                    // CCME result into CCM after a Break(). For example, -485 with the setting off
                    // returns CCME16.
                    case -488:
                        if (Renrano.Utility.Debug.Setting.CadLibEnableIgnoreCadProjectType)
                        {
                            Renrano.Utility.Debug.Setting.Break();
                            //...通信エラー
                            return CpmResErrorType.CCM;
                        }
                        //CADライブラリ未設定
                        return CpmResErrorType.CCME18;
                    case -485:
                        if (Renrano.Utility.Debug.Setting.CadLibEnableIgnoreCadProjectType)
                        {
                            Renrano.Utility.Debug.Setting.Break();
                            //...通信エラー
                            return CpmResErrorType.CCM;
                        }
                        //CADライブラリ未設定
                        return CpmResErrorType.CCME16;
                    case -484:
                        if (Renrano.Utility.Debug.Setting.CadLibEnableIgnoreCadProjectType)
                        {
                            Renrano.Utility.Debug.Setting.Break();
                            //...通信エラー
                            return CpmResErrorType.CCM;
                        }
                        //CADライブラリ未設定
                        return CpmResErrorType.CCME19;
                }
                // Every status code ends as CCM. The 404 and 500 branches differ only in whether
                // Renrano.Utility.Debug.Setting.Break() is hit first, keeping specific server replies visible
                // while debugging.
                switch ((int)response.StatusCode)
                {
                    case 502:
                    case 429:
                        return CpmResErrorType.CCM;
                    case 404:
                        // Download and delete responses with a 404 return CCM without calling
                        // Break(); any other 404 calls Break() first.
                        if (response is CadItems.DownloadResponse)
                        {
                            return CpmResErrorType.CCM;
                        }
                        if (response is CadItems.DeleteResponse)
                        {
                            return CpmResErrorType.CCM;
                        }
                        Renrano.Utility.Debug.Setting.Break();
                        return CpmResErrorType.CCM;
                    case 500:
                        // Matches one timeout message by its exact text; the database message
                        // below is matched as a substring instead.
                        if (response.ErrorMessage == "timeout waiting for lock (WaitTime=30.0s)")
                        {
                            Renrano.Utility.Debug.Setting.Break();
                            return CpmResErrorType.CCM;
                        }
                        if (response.ErrorMessage.Contains("Cannot connect to Database"))
                        {
                            Renrano.Utility.Debug.Setting.Break();
                            return CpmResErrorType.CCM;
                        }
                        return CpmResErrorType.CCM;
                    default:
                        return CpmResErrorType.CCM;
                }
            }
        }
    }
}
