/*
 * Base for CCM requests. Derived requests build a full URI through _to_uri, which uses a
 * workspace-specific endpoint when _workspace_id returns a non-empty ID and the base URL
 * otherwise. On threads whose name starts with Keywords.Soap_Thread_ThreadName, the workspace ID
 * comes from a per-thread data slot; on any other thread it comes from Helper.Workspace. A 401
 * becomes CcmRequestException, relogin first drops the shared cookies, and a 422 response is not
 * resent.
 */
using System;
using System.Threading;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// CCMを対象とするアクセスキーなどを引き回しできるHTTPリクエスト
    /// </summary>
    public abstract class CcmRequest : BaseRequest
    {

		/// <inheritdoc/>
		protected override bool _get_access_ok()
		{
			return Helper.AccsessOK();
		}

		/// <summary>
		/// URIに対してCCMのInternalホスト名を付加したURIを返す
		/// </summary>
		/// <param name="uri">URI</param>
		/// <returns>Internalホストを付加したURI</returns>
		protected string _to_sys_uri(string uri)
		{
			return Helper.API_HOST + Keywords.API_FootPrints_External_Server_Sigunature + uri;
		}

		/// <summary>
		/// URIを生成する。
		/// </summary>
		/// <param name="uri">仕様上の構成において次に来るURI</param>
		/// <returns>リクエストしにいくURI</returns>
		protected string _to_uri(string uri)
		{
			return _endpoint() + uri;
		}

		/// <summary>
		/// ホスト名を返す
		/// 
		/// 指定ワークスペースが存在する場合はそのIDを付加したURI、
		/// そうでない場合はデフォルトのURI
		/// </summary>
		/// <returns>指定ワークスペースIDに置き換えたURI</returns>
		protected string _endpoint()
		{
			var wsid = _workspace_id();
			// An empty ID means the base URL below is used, and that includes the case where no
			// current workspace is enabled.
			if (!wsid.IsEmpty())
				return Helper.API_HOST + Keywords.API_CCM_BASE_URL_Internal + wsid + Keywords.FootPrints_Internal;

			return Helper.API_HOST + Keywords.API_CCM_BASE_URL_Base;
		}

		/// <summary>
		/// 指定ワークスペースのIDを返す
		/// </summary>
		/// <returns>指定ワークスペースID</returns>
		protected string _workspace_id()
		{
			string currentThreadName = System.Threading.Thread.CurrentThread.Name;
			// A thread with a null name counts as not matching because of the ?? false.
			if (!(currentThreadName?.StartsWith(Keywords.Soap_Thread_ThreadName) ?? false))
			{
				return Helper.Workspace.EnableCurrentWorkspace() ? Helper.Workspace.GetCurrentWorkspaceID() : string.Empty;
			}
			// The slot name is formatted from this thread's managed ID, so each named thread reads
			// the value stored under its own ID.
			object ret = System.Threading.Thread.GetData(System.Threading.Thread.GetNamedDataSlot(string.Format(Keywords.Soap_Thread_Keyfmt, System.Threading.Thread.CurrentThread.ManagedThreadId)));
			var wsid = ret as string;
			if (!Helper.Workspace.EnableCurrentWorkspace())
				return string.Empty;
			// If the slot holds nothing, or holds something that is not a string, the as cast
			// gives null and the current workspace ID is used instead.
			return wsid.IsEmpty() ? Helper.Workspace.GetCurrentWorkspaceID() : wsid;
		}

		/// <summary>
		/// 再ログインする
		/// </summary>
		protected override void _relogin()
		{
			// The old session cookies are discarded before ReLogin runs.
			Helper.SessionCokie = null;
			Account.API.ReLogin();
		}

		/// <summary>
		/// 401エラーの例外
		/// </summary>
		/// <returns>例外</returns>
		protected override Exception _get_unauthenticated_exception()
		{
			return new CcmRequestException();
		}

		/// <summary>
		/// レスポンスがリクエストを再送信すべきかを判定する
		/// </summary>
		/// <param name="res">レスポンス</param>
		/// <returns>trueの時は再送信しない</returns>
		protected override bool _is_not_retry_request(Force.BaseResponse res)
		{
			//リクエストを再送するかを判定したい
			if ((int)res.StatusCode == 422)
				return true;
			return false;

		}
	}
}
