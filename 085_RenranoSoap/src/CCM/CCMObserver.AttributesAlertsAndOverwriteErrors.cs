/*
 * Holds three nested background fetchers for CCM data plus helpers that turn upload results into
 * overwrite errors and read a sign-in token. Each fetcher guards a private lock, sets a running
 * flag before scheduling its request and clears it when the request ends, so a new fetch starts
 * only when none is active. Results are kept only for a 200 status and, for attributes, only if
 * the workspace id is unchanged when the response arrives. The overwrite-error builder sorts each
 * uploaded file's search result into different-name, under-review and duplicate-name errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Renrano.Soap.CBM;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;
using static Renrano.Utility.CcmUploadQfileException;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
	internal sealed partial class CCMObserver : IDisposable
	{
		private class CcmAttributesThread : ForceManageBaseThread
		{
			/// <summary>
			/// Guards the running flag and both attribute snapshots, so readers never see one
			/// snapshot updated without the other.
			/// </summary>
			private readonly object _lockObj = new object();

			private Ccm2Attributes _attributes;

			private Ccm2LinkAttributes _linkAttributes;

			private bool _isRunning;

			private DateTime? _peekTime;

			internal bool IsRunning()
			{
				lock (_lockObj)
				{
					return _isRunning;
				}
			}

			internal void IsRunning(bool value)
			{
				lock (_lockObj)
				{
					_isRunning = value;
				}
			}

			internal CcmAttributesThread()
				: base(Helper.Workspace, "CCM属性値取得")
			{
				_peekTime = null;
			}

			internal Ccm2Attributes GetAttributes()
			{
				lock (_lockObj)
				{
					// Callers always get an object, even before the first successful fetch.
					return _attributes ?? new Ccm2Attributes();
				}
			}

			internal Ccm2LinkAttributes GetLinkAttributes()
			{
				lock (_lockObj)
				{
					return _linkAttributes ?? new Ccm2LinkAttributes();
				}
			}

			internal override void __nc1f2b4b3c8d9f1c2cb5cc969()
			{
				// The check lets only one request run at a time, and the flag is set before
				// scheduling so a second call meanwhile does nothing.
				if (!IsRunning())
				{
					aia();
					IsRunning(true);
					ahz(new Action(RequestAttributes));
				}
			}

			public override void Dispose()
			{
				base.Dispose();
			}

			internal void ResetIfWorkspaceChanged()
			{
				if (ahv != Helper.Workspace.GetCurrentWorkspaceID())
				{
					aia();
					_peekTime = null;
				}
			}

			protected override void __nbc07fdc0d074166add6118ab()
			{
				// Clears the flag before the base step so a later start is not blocked by a stale
				// running state.
				IsRunning(false);
				base.__nbc07fdc0d074166add6118ab();
			}

			private void RequestAttributes()
			{
				try
				{
					// The empty catch means any failure leaves the previous snapshots in place;
					// the flag is cleared after it either way.
					ahz(false);
					UpdateAttributes();
				}
				catch
				{
				}
				IsRunning(false);
			}

			private void UpdateAttributes()
			{
				AttributesResponse attributesResponse = DirectAPI.GetAttribute(new AttributesRequest());
				// A non-200 status also keeps the old snapshots and the old peek time.
				if ((int)attributesResponse.StatusCode != 200)
				{
					return;
				}
				lock (_lockObj)
				{
					// Both snapshots are built from the same response and stored only if dyb()
					// still matches the current workspace; otherwise the old data stays and the
					// mismatch is logged.
					if (dyb() == Helper.Workspace.GetCurrentWorkspaceID())
					{
						_attributes = new Ccm2Attributes(attributesResponse.Attributes);
						_linkAttributes = new Ccm2LinkAttributes(attributesResponse.Attributes);
						_peekTime = Helper.dha?.cmv();
					}
					else
					{
						Logger.Default.Out("eeo CCM基本属性値の取得中にワークスペースが変更されました。スレッドを中断します(WSID=" + dyb());
					}
				}
			}
		}

		private class CcmAlertsThread : ForceManageBaseThread
		{
			private readonly object _lockObj = new object();

			private Ccm2Alerts _alerts;

			private bool _isRunning;

			private DateTime? _peekTime;

			internal bool IsRunning()
			{
				lock (_lockObj)
				{
					return _isRunning;
				}
			}

			internal void IsRunning(bool value)
			{
				lock (_lockObj)
				{
					_isRunning = value;
				}
			}

			internal CcmAlertsThread()
				: base(Helper.Workspace, "CCMアラート取得")
			{
				_peekTime = null;
			}

			internal override void __nc1f2b4b3c8d9f1c2cb5cc969()
			{
				if (!IsRunning())
				{
					aia();
					IsRunning(true);
					ahz(new Action(RequestAlerts));
				}
			}

			internal Ccm2Alerts GetAlerts()
			{
				lock (_lockObj)
				{
					// Unlike attributes, this returns null until the first response with a 200
					// status and a non-null alert list.
					return _alerts;
				}
			}

			public override void Dispose()
			{
				base.Dispose();
			}

			internal void ResetIfWorkspaceChanged()
			{
				if (ahv != Helper.Workspace.GetCurrentWorkspaceID())
				{
					aia();
					_peekTime = null;
				}
			}

			protected override void __nbc07fdc0d074166add6118ab()
			{
				IsRunning(false);
				base.__nbc07fdc0d074166add6118ab();
			}

			private void RequestAlerts()
			{
				try
				{
					ahz(false);
					UpdateAlerts();
				}
				catch
				{
				}
				IsRunning(false);
			}

			private void UpdateAlerts()
			{
				AlertsRequest request = new AlertsRequest();
				// The peek time is taken before the request, outside the lock, so it is set even
				// when the request then fails.
				_peekTime = Helper.dha?.cmy();
				AlertsResponse alertsResponse = DirectAPI.GetAlert(request);
				if ((int)alertsResponse.StatusCode != 200 || alertsResponse.Alerts == null)
				{
					return;
				}
				lock (_lockObj)
				{
					// The first usable response builds the alert set from the current and all
					// workspace ids and returns, skipping the update path below.
					if (_alerts == null)
					{
						_alerts = new Ccm2Alerts(alertsResponse.Alerts, Helper.Workspace.GetCurrentWorkspaceID(), Helper.Workspace.GetAllWorkspaceIDs());
						_alerts.ejx();
						return;
					}
					if (dyb() == Helper.Workspace.GetCurrentWorkspaceID())
					{
						_peekTime = Helper.dha?.cmy();
					}
					Logger.Default.Out("eeo CCMアラートチェック中にワークスペースが変更されました。スレッドを中断します(WSID=" + dyb());
					// Later responses are merged into the existing alert set through two cnq calls
					// keyed by dyb().
					_alerts.cnq(dyb());
					_alerts.cnq(alertsResponse.Alerts, dyb());
				}
			}
		}

		private partial class CcmCadSettingFileThread : ForceManageBaseThread
		{
			private bool _isRunning;

			private CcmSettingCacheManager _settingCacheManager;

			private DateTime? _peekTime;
		}

		private OverWriteErrorObjects CreateOverWriteErrorObjects(CcmQFilesErrorQids errorQids, IEnumerable<(string LocalPath, string ErrorPath)> files)
		{
			OverWriteErrorObjects result = new OverWriteErrorObjects();
			// Without a search result the returned object is left with Objects unassigned.
			if (StaticResource.QcomSearchResult == null)
			{
				return result;
			}
			(CcmQFilesErrorInfo, string, string)[] errors = (from item in files.Select(((string LocalPath, string ErrorPath) file) => (QcomSearch.FromNumber(StaticResource.QcomSearchResult, file.LocalPath).Single(), file.LocalPath, file.ErrorPath))
				where item.Item1.Empty != null || item.Item1.NonNull != null
				select item).ToArray();
			(CcmQFilesErrorInfo, string, string)[] differentNames = (from p in errors
				where (p.Item1.Empty != null && p.Item1.Empty.isJson) || (p.Item1.NonNull != null && p.Item1.NonNull.isJson)
				select p).ToArray();
			(CcmQFilesErrorInfo, string, string)[] underReviews = (from p in errors
				where p.Item1.Empty != null && !p.Item1.Empty.isJson
				select p).ToArray();
			(CcmQFilesErrorInfo, string, string)[] duplicateNames = (from p in errors
				where p.Item1.NonNull != null && !p.Item1.NonNull.isJson
				select p).ToArray();
			List<OverWriteError> overwriteErrors = new List<OverWriteError>();
			if (differentNames.Any())
			{
				foreach (var (info, localPath, errorPath) in differentNames)
				{
					// Missing ids become -1 and missing names become the literal text "null";
					// errors are ordered different-name, under-review, duplicate-name.
					overwriteErrors.Add(new OverWriteErrorForDifferentName(localPath, info.Id ?? (-1), errorPath, info.Name ?? "null", ToOverWriteObjectType(info.Type)));
				}
			}
			if (underReviews.Any())
			{
				// Under-review files yield an error only when the lookup by local path finds an
				// approved request; others are skipped silently.
				Dictionary<string, Ccm2ObjectForCheckCancelableApprovedRequest> approvedRequests = bjm(errorQids);
				foreach (var (info, localPath, errorPath) in underReviews)
				{
					Ccm2ObjectForCheckCancelableApprovedRequest approvedRequest = approvedRequests.At(localPath);
					if (approvedRequest != null)
					{
						overwriteErrors.Add(new OverWriteErrorForUnderReview(localPath, info.Id ?? (-1), errorPath, approvedRequest.ApprovedRequestId, ToOverWriteObjectType(info.Type)));
					}
				}
			}
			if (duplicateNames.Any())
			{
				foreach (var (info, localPath, errorPath) in duplicateNames)
				{
					overwriteErrors.Add(new OverWriteErrorDuplicateName(localPath, info.Id ?? (-1), errorPath, info.Name ?? "null", ToOverWriteObjectType(info.Type)));
				}
			}
			result.Objects = overwriteErrors.ToArray();
			return result;
		}

		private OverWriteError.ObjectType ToOverWriteObjectType(ObjectType type)
		{
			switch (type)
			{
			case ObjectType.Symbol:
				return OverWriteError.ObjectType.Symbol;
			case ObjectType.Part:
				return OverWriteError.ObjectType.Part;
			default:
				// Any type other than Symbol or Part maps to Unknown.
				return OverWriteError.ObjectType.Unknown;
			}
		}

		private string GetSigninToken()
		{
			string result = null;
			// Without a WPF application there is no dispatcher, so the token is null.
			if (Application.Current != null)
			{
				try
				{
					// Runs the getter on the UI thread synchronously with argument true; a
					// non-string result or any exception yields null.
					result = Application.Current.Dispatcher.Invoke(StaticResource.SigninTokenGetter, true) as string;
				}
				catch
				{
				}
			}
			return result;
		}
	}
}
