/*
 * Public entry point that owns at most one management thread: Enable creates the thread on first
 * use and starts its loop, and Disable disposes it and drops it so the next Enable builds a new
 * one. The server calls check Helthcheck first and throw CbmRequestException when it fails, and
 * the methods that use the management thread need Enable to have run. The two constants pace every
 * worker loop: 230 ms per tick, and 425 ticks, about 98 seconds, between periodic jobs.
 */
using System;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;

#nullable enable
namespace Renrano.Soap.CBM;
internal sealed partial class CBMObserver : IDisposable
{
    private const int ThreadSleepMilliseconds = 230;

    private const int ThreadLoopCount = 425;

    private CbmManageThread? cbmManageThread;

    #region Public Constructors

    public CBMObserver() { }

    #endregion Public Constructors

    #region Public Methods

    public void Enable()
    {
        if (cbmManageThread == null)
        {
            cbmManageThread = new CbmManageThread();
        }
        // Start does nothing while the loop is already running, so repeated Enable calls create
        // only one loop.
        cbmManageThread.Start();
    }

    public void Disable()
    {
        Object_.SafeDispose(cbmManageThread, false);
        cbmManageThread = null;
    }

    public void Dispose()
    {
        Object_.SafeDispose(cbmManageThread, false);
    }

    /// <summary>
    /// Force接続時のみ呼び出し可能
    /// </summary>
    /// <returns></returns>
    public CbmBomFormat GetBomFormat()
    {
        if (!ComunicateEnable) throw new CbmRequestException();
        var rs = DirectAPI.GetBomFormat(new BomFormatRequest());
        // A non-OK status yields null.
        if (rs.StatusCode == System.Net.HttpStatusCode.OK) return new(rs);
        return null!;
    }

    public string GetBomOutputMessage(string key, string userID = "", string password = "")
    {
        if (!ComunicateEnable) throw new CbmRequestException();

        // -1 is sent when no user ID is given or when no project ID is cached for it.
        var pid = -1;
        if (userID.IsPresent())
        {
            var cbmID = cbmManageThread!.GetProjectID(userID);
            pid = cbmID ?? -1;
        }
        var uo = DirectAPI.UploadBomFile(new UploadBomFileRequest(key, userID, pid, password));
        var uri = uo.uri;
        if (uri.IsPresent())
        {
            // After an upload that returned a URI, the user ID is passed on to the project-ID
            // cache.
            if (userID.IsPresent()) cbmManageThread!.GetProjectID(new[] { userID });
        }
        return uri;
    }
    public string GetWorkspaceID()
    {
        var ct = cbmManageThread;
        // Returns an empty string rather than null when no management thread exists.
        var s = ct is not null ? ct.GetWorkspaceID() : null;
        s ??= string.Empty;
        return s;
    }
    public string? GetToken()
    {
        return Token;
    }

    /// <summary>
    /// 明示的指定 Force使用時のみによる呼び出し
    /// </summary>
    public void SetBuildSetting(IEnumerable<CbmSettingBomAttribute> useValues, IEnumerable<CbmSettingElementAttribute> allValues, bool connectProject)
    {
        if (!ComunicateEnable) throw new CbmRequestException();
        cbmManageThread!.SetBuildSetting(useValues, allValues, connectProject);
    }

    public CbmSetting GetBuildSetting()
    {
        return cbmManageThread!.GetBuildSetting();
    }
    #endregion Public Methods

    #region Private Methods

    private bool ComunicateEnable
    {
        get
        {
            return Helper.Helthcheck();
        }
    }
    /// <summary>
    /// ForceのToken取得
    /// </summary>
    /// <returns></returns>
    private string? Token
    {
        get
        {
            string? buildToken = null;
            var app = System.Windows.Application.Current;
            if (app is not null)
            {
                try
                {
                    // The token getter runs on the application's dispatcher thread with true as
                    // its argument; a missing application, an exception or a non-string result
                    // gives null.
                    buildToken = app.Dispatcher.Invoke(Soap.Force.StaticResource.SigninTokenGetter, true) as string;
                }
                catch { }
            }
            return buildToken;
        }
    }

    #endregion Private Methods
}
