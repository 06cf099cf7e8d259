/*
 * Two nested workers of CCMObserver, both built on ForceManageBaseThread over Helper.Workspace,
 * each keep a busy flag behind a lock so a second background run is skipped while one is active.
 * The settings-file worker writes a given setting to a temporary file. It uploads that file as new
 * when the cached entry has no positive ID and updates the existing ID otherwise, stores the
 * response on OK, and throws CcmRequestException on any other status. The categories worker
 * fetches the category list, replaces its cached Ccm2Categories under the lock that also guards
 * its busy flag, and answers lookups from that cache.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Renrano.Soap.CBM;
using Renrano.Soap.Force;
using Renrano.Soap.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;


namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver : IDisposable
    {
        private partial class CcmCadSettingFileThread : ForceManageBaseThread
        {
            /// <summary>
            /// Reads the busy flag under bki so a value written by the background run is seen by
            /// other threads.
            /// </summary>
            internal bool bkm()
            {
                lock (this.bki)
                {
                    return this.bkj;
                }
            }

            internal void bkm(bool a)
            {
                lock (this.bki)
                {
                    this.bkj = a;
                }
            }

            /// <summary>
            /// Lock object that guards only bkj in this class.
            /// </summary>
            private object bki = new object();

            internal CcmCadSettingFileThread()
                : base(Helper.Workspace, "CcmCadSettingFileThread")
            {
                this.bkl = new DateTime?();
                this.bkk = new CcmSettingCacheManager();
            }

            /// <summary>
            /// Marks the worker busy before aia and the queuing of eev, so a call arriving
            /// meanwhile sees the flag and returns without starting a second run.
            /// </summary>
            internal override void __nc1f2b4b3c8d9f1c2cb5cc969()
            {
                if (this.bkm())
                {
                    return;
                }

                this.bkm(true);
                this.aia();
                this.ahz(new Action(this.eev), Array.Empty<object>());
            }

            public override void Dispose()
            {
                base.Dispose();
            }

            /// <summary>
            /// Returns the cached setting entry as it stands; nothing is fetched here.
            /// </summary>
            internal IForceSettingFile eet()
            {
                return this.bkk.bhh();
            }

            /// <summary>
            /// ファイルのアップロード/更新
            /// </summary>
            internal void bkm(IForceSettingFile cadSetting)
            {
                {
                    // Calls ahf with dyb() before bhh reads the entry, so the ID check below sees
                    // the cache state after that call.
                    this.bkk.ahf(this.dyb());
                }

                IForceSettingFile json = this.bkk.bhh();

                // -1 means no existing file, and any ID of zero or less counts the same: ID 0
                // leads to an upload, ID 7 to an update of file 7.
                int id = -1;

                if (json.Info.ID > 0)
                {
                    id = json.Info.ID;
                }

                // The temporary file is disposed when this block ends, after the request has been
                // sent.
                using (TemporaryFile settingsFile = new TemporaryFile(true))
                {
                    this.bkk.bhh(settingsFile.Path, cadSetting);

                    if (id == -1)
                    {
                        UploadCadFileResponse response = DirectAPI.dgz(new UploadCadFileRequest(settingsFile, this.dyb()));
                        // The loop body returns on its first pass, so the request is sent once.
                        while (true)
                        {
                            if (response.StatusCode == BaseResponse.HttpStatus.OK)
                            {
                                // Only an OK response reaches the cache; on any other status the
                                // cache is left unchanged and bkm(response) throws.
                                this.bkk.bhh(response);
                                this.bkk.ahf();
                            }
                            this.bkm(response);
                            return;
                        }
                    }

                    // Reached only when the cached ID is positive.
                    UpdateCadFileResponse updateResponse = DirectAPI.dgz(new UpdateCadFileRequest(settingsFile, this.dyb(), id));
                    while (true)
                    {
                        if (updateResponse.StatusCode == BaseResponse.HttpStatus.OK)
                        {
                            this.bkk.bhh(updateResponse);
                            this.bkk.ahf();
                        }
                        this.bkm(updateResponse);
                        return;
                    }
                }
            }

            /// <summary>
            /// Does nothing while ahv matches the current workspace ID; otherwise calls aia and
            /// clears the bkl timestamp.
            /// </summary>
            internal void eeu()
            {
                if (this.ahv == Helper.Workspace.GetCurrentWorkspaceID())
                {
                    return;
                }

                this.aia();

                this.bkl = null;
            }

            /// <summary>
            /// Clears the busy flag before the base override runs.
            /// </summary>
            protected override void __nbc07fdc0d074166add6118ab()
            {
                this.bkm(false);
                base.__nbc07fdc0d074166add6118ab();
            }

            /// <summary>
            /// Exceptions from ahz(false) or bko are swallowed, so the busy flag is always cleared
            /// afterwards; a failure would otherwise leave it set and block every later run.
            /// </summary>
            private void eev()
            {
                try
                {
                    this.ahz(false);
                    this.bko();
                }
                catch
                {
                }
                this.bkm(false);
            }

            /// <summary>
            /// Returns quietly on OK. Otherwise a transport status other than Success wins over the
            /// HTTP status for StatusCode, and ErrorMessage is copied only when it is non-empty.
            /// </summary>
            private void bkm(BaseResponse response)
            {
                if (response.StatusCode == BaseResponse.HttpStatus.OK)
                {
                    return;
                }

                var exception = new Renrano.Utility.CcmRequestException();

                if (response.ExceptionStatusCode != System.Net.WebExceptionStatus.Success)
                {
                    exception.StatusCode = response.ExceptionStatusCode.ToString();
                }
                else
                {
                    exception.StatusCode = response.StatusCode.ToString();
                }

                if (!String_.IsEmpty(response.ErrorMessage))
                    exception.ErrorMessage = response.ErrorMessage;

                throw exception;
            }
        }

        private partial class CcmCategoriesThread : ForceManageBaseThread
        {
            internal bool bkt()
            {
                lock (this.bkq)
                {
                    return this.bkr;
                }
            }

            internal void bkt(bool a)
            {
                lock (this.bkq)
                {
                    this.bkr = a;
                }
            }

            internal CcmCategoriesThread()
                : base(Helper.Workspace, "CcmCategoriesThread")
            {
                // The timestamp starts with no value until a fetch succeeds.
                this.bks = new DateTime?();
            }

            /// <summary>
            /// When idle, calls aia with bkv and returns. When busy, blocks the caller by polling
            /// every 500 ms until the flag clears, without starting a run of its own.
            /// </summary>
            internal void eew()
            {
                if (!this.bkt())
                {
                    this.aia(new Action(this.bkv), Array.Empty<object>());
                    return;
                }

                do
                {
                    Thread.Sleep(500);
                }
                while (this.bkt());
            }

            internal override void __nc1f2b4b3c8d9f1c2cb5cc969()
            {
                if (this.bkt())
                {
                    return;
                }

                // Unlike the settings-file worker, aia is called before the busy flag is set.
                this.aia();
                this.bkt(true);
                this.ahz(new Action(this.bkv), Array.Empty<object>());
            }

            /// <summary>
            /// Iterator code runs lazily, so bkp is read without the lock when enumeration starts.
            /// The loop keeps that reference, and a list installed later by bkw doesn't affect it.
            /// Nothing is yielded before the first load.
            /// </summary>
            internal IEnumerable<Ccm2Category> eex()
            {
                var thisObject = this;

                var categories = thisObject.bkp;

                if (categories != null)
                {
                    for (int i = 0; i < categories.Count; i++)
                    {
                        yield return categories[i];
                    }
                }
            }

            /// <summary>
            /// Same snapshot behaviour as eex, enumerating with foreach instead of an index.
            /// </summary>
            internal IEnumerable<Ccm2Category> eey()
            {
                var thisObject = this;

                var categories = thisObject.bkp;

                if (categories != null)
                {
                    foreach (var category in categories)
                    {
                        yield return category;
                    }
                }
            }

            /// <summary>
            /// Returns null while no list has been loaded.
            /// </summary>
            internal Ccm2Category bkt(int a)
            {
                lock (this.bkq)
                {
                    var categories = this.bkp;

                    return (categories == null) ? null : categories.GetCategory(a);
                }
            }

            internal Ccm2Category bkt(Ccm2CategoryNameKey a)
            {
                lock (this.bkq)
                {
                    var categories = this.bkp;

                    return (categories == null) ? null : categories.GetCategory(a);
                }
            }

            /// <summary>
            /// Falls back to the category's Name before the first load.
            /// </summary>
            internal string bkt(Ccm2Category a)
            {
                lock (this.bkq)
                {
                    return (this.bkp != null) ? this.bkp.GetCategoryViewName(a) : a.Name;
                }
            }

            /// <summary>
            /// Returns the input string unchanged before the first load.
            /// </summary>
            internal string bkt(string a)
            {
                lock (this.bkq)
                {
                    return (this.bkp != null) ? this.bkp.GetCategoryID(a) : a;
                }
            }

            public override void Dispose()
            {
                base.Dispose();
            }

            /// <summary>
            /// Same workspace check as eeu, clearing bks instead.
            /// </summary>
            internal void eez()
            {
                if (this.ahv == Helper.Workspace.GetCurrentWorkspaceID())
                {
                    return;
                }

                this.aia();

                this.bks = null;
            }

            protected override void __nbc07fdc0d074166add6118ab()
            {
                this.bkt(false);
                base.__nbc07fdc0d074166add6118ab();
            }

            /// <summary>
            /// Swallows failures so the busy flag is always cleared, keeping eew from waiting
            /// forever.
            /// </summary>
            private void bkv()
            {
                try
                {
                    this.ahz(false);
                    this.bkw();
                }
                catch
                {
                }
                this.bkt(false);
            }

            private void bkw()
            {
                // The request runs outside the lock, so lookups aren't held up by the network
                // call.
                var response = DirectAPI.GetCategory(new CategoriesRequest());

                lock (this.bkq)
                {
                    // If the workspace changed during the request, the result is dropped and the
                    // previous list and bks are kept.
                    if (this.dyb() != Helper.Workspace.GetCurrentWorkspaceID())
                    {
                        Renrano.Utility.Debug.Logger.Default.Out(" " + this.dyb());
                        return;
                    }

                    this.bkp = new Ccm2Categories(response.Categories);
                    // bks becomes null when Helper.dha is null.
                    this.bks = Helper.dha?.cmw();
                }
            }

            /// <summary>
            /// Null until the first fetch that isn't dropped by the workspace check.
            /// </summary>
            private Ccm2Categories bkp;

            private bool bkr;

            private DateTime? bks;

            /// <summary>
            /// Guards both the busy flag bkr and the category list bkp.
            /// </summary>
            private object bkq = new object();
        }
    }
}
