/*
 * Shared layer for workspace-scoped requests. URIs get "/ws/" plus the current workspace ID
 * appended to the API host. Re-login clears the shared session cookie before the account API logs
 * in again. Unauthenticated failures surface as CbmRequestException.
 */
using System;
using System.Net;
using Renrano.Utility;

namespace Renrano.Soap.CBM {
  public abstract partial class CbmRequest : BaseRequest {
    protected string _get_api_host_with_workspace() {
      return this._get_api_host()
           + "/ws/"
           + Helper.Workspace.GetCurrentWorkspaceID()
           ;
    }

    protected override void _relogin() {
      Helper.SessionCokie = null;

      Renrano.Soap.Account.API.ReLogin();
    }

    protected override bool _is_not_retry_request(Force.BaseResponse res) {
      // 2回以上のエラーなら再試行しない
      return
           res.StatusCode == HttpStatusCode.NotAcceptable   // 認証エラー
        || this.retry_ >= 2
        ;
    }

    protected override Exception _get_unauthenticated_exception() {
      return new Renrano.Utility.CbmRequestException();
    }
  }
}
