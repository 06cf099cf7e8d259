/*
 * Acts as a front for eight worker threads covering environment, categories, attributes, statuses,
 * alerts, objects, peek and the CAD setting file. Most queries are passed straight to the worker
 * that holds the data. A lock-guarded observer flag lets Connect start observation only once, and
 * Disconnect clears it so observation can start again. Object lookups refresh the objects cache
 * only when CheckEnabled, setup and the current workspace all allow it; otherwise they read
 * whatever is cached. Dispose shuts down all eight workers before the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap;
using Renrano.Soap.Account;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;
using Renrano.Utility.Extension;
using static Renrano.Soap.CCM.StaticResource;

namespace Renrano.Soap.CCM
{
	internal sealed partial class CCMObserver : IDisposable
	{
		private partial class CcmManageThread : ForceManageBaseThread
		{
			/// <summary>
			/// Guards _observerStatus so the getter and setter below read and write it under one
			/// lock.
			/// </summary>
			private object _lock;

			/// <summary>
			/// True while observation has been started and not yet ended by Disconnect.
			/// </summary>
			private bool _observerStatus;

			/// <summary>
			/// Set by Dispose after the workers are shut down.
			/// </summary>
			private bool _notResponse;

			private bool _cpmConnection;

			/// <summary>
			/// Time of the last check that was run with executeImmediately; CheckCpmConnection
			/// compares the current time against it.
			/// </summary>
			private DateTime _checkCpmTimestamp;

			private CcmEnvironmentThread _ccmEnvironmentThread;

			private CcmCategoriesThread _ccmCategoriesThread;

			private CcmAttributesThread _ccmAttributesThread;

			private CcmStatusesThread _ccmStatusesThread;

			private CcmAlertsThread _ccmAlertsThread;

			private CcmObjectsThread _ccmObjectsThread;

			private CcmPeekThread _ccmPeekThread;

			private CcmCadSettingFileThread _ccmCadSettingFileThread;

			internal bool GetObserverStatus()
			{
				lock (_lock)
				{
					return _observerStatus;
				}
			}

			internal void SetObserverStatus(bool observerStatus)
			{
				lock (_lock)
				{
					_observerStatus = observerStatus;
				}
			}

			internal bool IsSetupComplete()
			{
				return API.IsSetupComplete();
			}

			internal bool CanAccessCCM()
			{
				return IsSetupComplete();
			}

			internal void StartConnect()
			{
				Connect();
			}

			/// <summary>
			/// Returns early if observation is already on; otherwise it sets the flag first and
			/// then hands ObserveConnection to BeginInvoke, so a second call finds the flag set and
			/// does nothing.
			/// </summary>
			internal override void Connect()
			{
				if (GetObserverStatus())
				{
					return;
				}
				SetObserverStatus(observerStatus: true);
				BeginInvoke(new Action(ObserveConnection), Array.Empty<object>());
			}

			/// <summary>
			/// Returns true when any one of three conditions holds: the CPM check reports false,
			/// CCM setup is incomplete, or the last health check passed. Any exception gives false.
			/// Because the call passes executeImmediately, it also restarts the CPM check window.
			/// </summary>
			internal bool CheckEnabled()
			{
				try
				{
					if (!CheckCpmConnection(executeImmediately: true) || !CanAccessCCM() || CheckForceConnection())
					{
						return true;
					}
					return false;
				}
				catch
				{
				}
				return false;
			}

			/// <summary>
			/// The members from here down to GetIsNullQualityDefinitionSimulationStatuses forward
			/// to the worker that holds the data and add no checks of their own.
			/// </summary>
			internal Ccm2StdAttributes GetStdAttributes()
			{
				return _ccmEnvironmentThread.GetStdAttributes();
			}

			internal string GetConnectionKind()
			{
				return _ccmEnvironmentThread.GetConnectionKind();
			}

			internal bool CanClientDownload()
			{
				return _ccmEnvironmentThread.CanClientDownload();
			}

			internal bool UseClientUpload()
			{
				return _ccmEnvironmentThread.UseClientUpload();
			}

			internal bool UseMigration()
			{
				return _ccmEnvironmentThread.UseMigration();
			}

			internal bool UseMigrationEco()
			{
				return _ccmEnvironmentThread.UseMigrationEco();
			}

			internal bool UseAccumulation()
			{
				return _ccmEnvironmentThread.UseAccumulation();
			}

			internal bool UseAccumulationEco()
			{
				return _ccmEnvironmentThread.UseAccumulationEco();
			}

			internal Ccm2Attributes GetAttributes()
			{
				return _ccmAttributesThread.GetAttributes();
			}

			internal Ccm2LinkAttributes GetLinkAttributes()
			{
				return _ccmAttributesThread.GetLinkAttributes();
			}

			internal IEnumerable<Ccm2Category> GetUserViewsOfCategory()
			{
				return _ccmCategoriesThread.GetUserViewsOfCategory();
			}

			internal IEnumerable<Ccm2Category> GetCategoryDefaultList()
			{
				return _ccmCategoriesThread.GetCategoryDefaultList();
			}

			internal Ccm2Category GetCategory(int categoryId)
			{
				return _ccmCategoriesThread.GetCategoryOfId(categoryId);
			}

			internal Ccm2Category GetCategory(Ccm2CategoryNameKey nameKey)
			{
				return _ccmCategoriesThread.GetCategoryOfId(nameKey);
			}

			internal string GetCategoryName(Ccm2Category category)
			{
				return _ccmCategoriesThread.GetCategoryName(category);
			}

			internal string GetCategoryName(string categoryId)
			{
				return _ccmCategoriesThread.GetCategoryName(categoryId);
			}

			internal void ClearCategories()
			{
				_ccmCategoriesThread.Clear();
			}

			internal Ccm2Status GetStatus(string statusId)
			{
				return _ccmStatusesThread.GetStatusOfId(statusId);
			}

			internal Ccm2Status GetStatus(int? statusCode)
			{
				return _ccmStatusesThread.GetStatusOfId(statusCode);
			}

			internal IEnumerable<Ccm2Status> GetIsNullQualityDefinitionSimulationStatuses()
			{
				return _ccmStatusesThread.GetIsNullQualityDefinitionSimulationStatuses();
			}

			internal Ccm2CheckCanceleableApprovedReqeust CheckCancelableRequest(IEnumerable<int> targetIds, IEnumerable<int> ownerIds, IEnumerable<int> resourceIds)
			{
				// Any status other than Request_accepted gives an empty result. An accepted
				// response is wrapped with the objects worker's cache getter, which resolves the
				// objects it refers to.
				CheckCancelableRequestResponse response = DirectAPI.CheckCancelableRequest(new CheckCancelableRequestRequest(targetIds, ownerIds, resourceIds));
				if (response.StatusCode != ForceApiStatusCode.Request_accepted)
				{
					return new Ccm2CheckCanceleableApprovedReqeust();
				}
				return new Ccm2CheckCanceleableApprovedReqeust(response, _ccmObjectsThread.GetAndCacheCcm2Object);
			}

			/// <summary>
			/// Unless sync is set and the checks pass, the cache is first refreshed with a one-item
			/// batch. The object is then read through GetAndCacheCcm2Object. With sync true the
			/// refresh is skipped.
			/// </summary>
			internal Ccm2Object GetOrGetAndCacheCcm2Object(string objectId, bool sync = false)
			{
				if (!sync && CheckEnabled() && IsSetupComplete() && Helper.Workspace.EnableCurrentWorkspace())
				{
					_ccmObjectsThread.GetAndCacheCcm2Objects(new string[1] { objectId });
				}
				return _ccmObjectsThread.GetAndCacheCcm2Object(objectId);
			}

			internal Ccm2Object GetOrGetAndCacheCcm2Object(int uniqueId, ObjectType type, bool sync = false)
			{
				if (!sync && CheckEnabled() && IsSetupComplete() && Helper.Workspace.EnableCurrentWorkspace())
				{
					_ccmObjectsThread.GetAndCacheCcm2Objects(new int[1] { uniqueId }, type);
				}
				return _ccmObjectsThread.GetAndCacheCcm2Object(uniqueId, type);
			}

			/// <summary>
			/// When the enabled, setup or workspace check fails, this does nothing and
			/// progressNotifier is never called.
			/// </summary>
			internal void GetAndCacheCcm2Objects(IEnumerable<string> objectIds, Action<int> progressNotifier = null)
			{
				if (CheckEnabled() && IsSetupComplete() && Helper.Workspace.EnableCurrentWorkspace())
				{
					_ccmObjectsThread.GetAndCacheCcm2Objects(objectIds, progressNotifier);
				}
			}

			internal void GetAndCacheCcm2Objects(IEnumerable<int> uniqueIds, ObjectType type, Action<int> progressNotifier = null)
			{
				if (CheckEnabled() && IsSetupComplete() && Helper.Workspace.EnableCurrentWorkspace())
				{
					_ccmObjectsThread.GetAndCacheCcm2Objects(uniqueIds, type, progressNotifier);
				}
			}

			public override void Dispose()
			{
				// All workers are passed isDisposeSyncFactorThread false, and they are shut down
				// before base.Dispose runs.
				_ccmEnvironmentThread.SafeDispose(isDisposeSyncFactorThread: false);
				_ccmCategoriesThread.SafeDispose(isDisposeSyncFactorThread: false);
				_ccmStatusesThread.SafeDispose(isDisposeSyncFactorThread: false);
				_ccmAttributesThread.SafeDispose(isDisposeSyncFactorThread: false);
				_ccmAlertsThread.SafeDispose(isDisposeSyncFactorThread: false);
				_ccmObjectsThread.SafeDispose(isDisposeSyncFactorThread: false);
				_ccmPeekThread.SafeDispose(isDisposeSyncFactorThread: false);
				_ccmCadSettingFileThread.SafeDispose(isDisposeSyncFactorThread: false);
				_notResponse = true;
				base.Dispose();
			}

			/// <summary>
			/// The previous stamp is read before it is overwritten. The result is false when the
			/// current time is under 1000 ms after that stamp. Example: with stamps at t=0 and
			/// t=400 ms the result is false, and at t=1200 ms it is true. Without
			/// executeImmediately the stamp is left as it was.
			/// </summary>
			internal bool CheckCpmConnection(bool executeImmediately = false)
			{
				DateTime checkCpmTimestamp = _checkCpmTimestamp;
				if (executeImmediately)
				{
					_checkCpmTimestamp = DateTime.Now;
				}
				if (DateTime.Now < checkCpmTimestamp.AddMilliseconds(1000.0))
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Keeps only the alerts that are not targets for the filter string and the given
			/// categories. The filter string is read when enumeration begins, not when the method
			/// is called.
			/// </summary>
			internal IEnumerable<Ccm2Alert> GetCcm2Alerts(IEnumerable<ArgumentAttribute> categories)
			{
				string filterUserViewAndImport = Ccm2SettingFile.GetFilterUserViewAndImport();
				foreach (Ccm2Alert item in from i in _ccmAlertsThread.GetCcmAlerts()
					where !i.IsTarget(filterUserViewAndImport, categories)
					select i)
				{
					yield return item;
				}
			}

			/// <summary>
			/// This is the reverse of the overload above: it keeps the alerts that are targets,
			/// using the user-view categories. Those categories are fetched again for every alert
			/// the where clause tests.
			/// </summary>
			internal IEnumerable<Ccm2Alert> GetCcm2Alerts()
			{
				string filterUserViewAndImport = Ccm2SettingFile.GetFilterUserViewAndImport();
				foreach (Ccm2Alert item in from i in _ccmAlertsThread.GetCcmAlerts()
					where i.IsTarget(filterUserViewAndImport, GetUserViewsOfCategory())
					select i)
				{
					yield return item;
				}
			}

			internal IEnumerable<Ccm2AttributeType> GetCcmAttributeTypesOfCcmLink()
			{
				// Drops the two attribute types whose names are the alert filter's product and
				// status attributes; all other types are yielded in the worker's order.
				Ccm2AlertFilter ccm2AlertFilter = Ccm2SettingFile.BuildAlertFilter();
				string[] alertAttributeNames = new string[2] { ccm2AlertFilter.AlertsProduct, ccm2AlertFilter.AlertsStatus };
				foreach (Ccm2AttributeType ccmAttributeType in _ccmAlertsThread.GetCcmAttributeTypes())
				{
					if (!alertAttributeNames.Contains(ccmAttributeType.Name))
					{
						yield return ccmAttributeType;
					}
				}
			}

			internal void CacheCcmLinksOf(Part targetPart)
			{
				// The field is copied to a local, so the null check and the call both use the same
				// instance.
				CcmObjectsThread ccmObjectsThread = _ccmObjectsThread;
				if (ccmObjectsThread != null)
				{
					ccmObjectsThread.GetAndCacheCcm2LinkObjects(targetPart);
				}
			}

			internal void CacheCcmLinksOf(Symbol targetSymbol)
			{
				CcmObjectsThread ccmObjectsThread = _ccmObjectsThread;
				if (ccmObjectsThread != null)
				{
					ccmObjectsThread.GetAndCacheCcm2LinkObjects(targetSymbol);
				}
			}

			internal void CacheCcmLinksOf(Footprint targetFootprint)
			{
				CcmObjectsThread ccmObjectsThread = _ccmObjectsThread;
				if (ccmObjectsThread != null)
				{
					ccmObjectsThread.GetAndCacheCcm2LinkObjects(targetFootprint);
				}
			}

			/// <summary>
			/// Reads the object from the objects cache and, for a part, symbol or footprint, writes
			/// the status name, both timestamps and the approval requests onto its Latest and
			/// ApprovedLatest revisions where these exist. It then stores the object back in the
			/// cache. A null status writes nulls. Each revision gets its own Ccm2ApprovalRequests
			/// instance. Objects of any other type are left unchanged.
			/// </summary>
			internal void CacheReflectedCcmLinkValues(string id, VariableStatus status, ApprovalRequests approvalRequests)
			{
				Ccm2Object objEntity = _ccmObjectsThread.GetAndCacheCcm2Object(id);
				Ccm2Part ccm2Part;
				if ((ccm2Part = objEntity as Ccm2Part) != null)
				{
					if (ccm2Part.Latest != null)
					{
						ccm2Part.Latest.ObjectStatus = status?.Status?.Name;
						ccm2Part.Latest.StatusUpdatedAt = status?.StatusUpdatedAt;
						ccm2Part.Latest.ApprovalStatusUpdatedAt = status?.ApprovalStatusUpdatedAt;
						ccm2Part.Latest.ApprovalRequests = new Ccm2ApprovalRequests(approvalRequests);
					}
					if (ccm2Part.ApprovedLatest != null)
					{
						ccm2Part.ApprovedLatest.ObjectStatus = status?.Status?.Name;
						ccm2Part.ApprovedLatest.StatusUpdatedAt = status?.StatusUpdatedAt;
						ccm2Part.ApprovedLatest.ApprovalStatusUpdatedAt = status?.ApprovalStatusUpdatedAt;
						ccm2Part.ApprovedLatest.ApprovalRequests = new Ccm2ApprovalRequests(approvalRequests);
					}
					_ccmObjectsThread.Cache(ccm2Part);
					return;
				}
				Ccm2Symbol ccm2Symbol;
				if ((ccm2Symbol = objEntity as Ccm2Symbol) != null)
				{
					if (ccm2Symbol.Latest != null)
					{
						ccm2Symbol.Latest.ObjectStatus = status?.Status?.Name;
						ccm2Symbol.Latest.StatusUpdatedAt = status?.StatusUpdatedAt;
						ccm2Symbol.Latest.ApprovalStatusUpdatedAt = status?.ApprovalStatusUpdatedAt;
						ccm2Symbol.Latest.ApprovalRequests = new Ccm2ApprovalRequests(approvalRequests);
					}
					if (ccm2Symbol.ApprovedLatest != null)
					{
						ccm2Symbol.ApprovedLatest.ObjectStatus = status?.Status?.Name;
						ccm2Symbol.ApprovedLatest.StatusUpdatedAt = status?.StatusUpdatedAt;
						ccm2Symbol.ApprovedLatest.ApprovalStatusUpdatedAt = status?.ApprovalStatusUpdatedAt;
						ccm2Symbol.ApprovedLatest.ApprovalRequests = new Ccm2ApprovalRequests(approvalRequests);
					}
					_ccmObjectsThread.Cache(ccm2Symbol);
					return;
				}
				Ccm2Footprint ccm2Footprint;
				if ((ccm2Footprint = objEntity as Ccm2Footprint) != null)
				{
					if (ccm2Footprint.Latest != null)
					{
						ccm2Footprint.Latest.ObjectStatus = status?.Status?.Name;
						ccm2Footprint.Latest.StatusUpdatedAt = status?.StatusUpdatedAt;
						ccm2Footprint.Latest.ApprovalStatusUpdatedAt = status?.ApprovalStatusUpdatedAt;
						ccm2Footprint.Latest.ApprovalRequests = new Ccm2ApprovalRequests(approvalRequests);
					}
					if (ccm2Footprint.ApprovedLatest != null)
					{
						ccm2Footprint.ApprovedLatest.ObjectStatus = status?.Status?.Name;
						ccm2Footprint.ApprovedLatest.StatusUpdatedAt = status?.StatusUpdatedAt;
						ccm2Footprint.ApprovedLatest.ApprovalStatusUpdatedAt = status?.ApprovalStatusUpdatedAt;
						ccm2Footprint.ApprovedLatest.ApprovalRequests = new Ccm2ApprovalRequests(approvalRequests);
					}
					_ccmObjectsThread.Cache(ccm2Footprint);
				}
			}

			internal IForceSettingFile GetCcm2SettingFile()
			{
				return _ccmCadSettingFileThread.Get();
			}

			internal void SetCcm2SettingFile(IForceSettingFile ccm2SettingFile)
			{
				_ccmCadSettingFileThread.SetCcm2SettingFile(ccm2SettingFile);
			}

			protected override void Disconnect()
			{
				// The flag is cleared before the base disconnect, so a later Connect call can
				// start observation again.
				SetObserverStatus(observerStatus: false);
				base.Disconnect();
			}

			private bool CheckForceConnection()
			{
				// Uses the stored result of the last health check; no new check is made.
				return Helper.GetLastHelthcheckResult();
			}
		}
	}
}
