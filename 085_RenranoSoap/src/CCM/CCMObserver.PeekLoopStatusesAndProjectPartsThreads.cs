/*
 * Three nested worker threads of CCMObserver, all built on ForceManageBaseThread. The peek thread
 * loops every half second calling GetProjects and, on every tenth pass, a health-checked
 * Helper.Peek on the current workspace, until blw is set. The statuses and project-parts threads
 * guard against re-entry with a locked IsActive flag: ThreadProcess returns while it is set,
 * otherwise refreshes the workspace, sets the flag and hands the work to InvokeProcess. The
 * statuses handler clears the flag when its work finishes, and status lookups share the lock with
 * the refresh that replaces the status set.
 */
using System;
using System.Collections.Generic; 
using System.Linq; 
using System.Threading; 
using System.Threading.Tasks; 
using Renrano.Utility;
using Renrano.Soap.Force; 

namespace Renrano.Soap.CCM
{
 internal sealed partial class CCMObserver : IDisposable 
 {
 private partial class CcmPeekThread : ForceManageBaseThread 
 {
 protected override void ThreadInitialize()
 {
 IsProjectUpdateStandBy = false;
 base.ThreadInitialize();
 }

 private void PeekProcess()
 { 
 try
 {
 // Counts down passes so CheckUpdate runs once per ten 500 ms sleeps, roughly every five seconds.
 int peekCount = 10;

 while (!blw)
 {
 Thread.Sleep(500);
 SetInterrupted(false);
 GetProjects();

 peekCount -= 1;
 if (peekCount > 0)
 continue;

 peekCount = 10;
 CheckUpdate();
 }
 }
 catch
 {
 }
 // Reached when blw ends the loop or an exception is swallowed; either way the standby flag is
 // cleared.
 IsProjectUpdateStandBy = false;
 }

 private void CheckUpdate()
 {
 // A failed health check skips this peek; the next try comes ten passes later.
 if (!Helper.Helthcheck())
 return;
 
 Helper.Peek(CurrentWorkspace);
 }

 private void GetProjects()
 {
 }
 }


 private class CcmStatusesThread : ForceManageBaseThread 
 {
 #region Task properties
 private Ccm2Statuses _ccmStatus;

 private object _statusKey = new object();

 private bool _isActive = false;

 internal bool IsActive
 {
 get { lock (_statusKey) return _isActive; }
 set { lock (_statusKey) _isActive = value; }
 }
 #endregion

 internal CcmStatusesThread()
 : base(Helper.Workspace, "CcmStatusesThread")
 {
 }

 private DateTime? lastUpdate = null;

 internal override void ThreadProcess()
 {
 if (IsActive)
 return;

 UpdateWorkspace();
 IsActive = true;
 InvokeProcess(new Action(CommunicationHandler), Array.Empty<object>());
 }

 internal IEnumerable<Ccm2Status> GetAllStatus()
 {
 return _ccmStatus.GetAllStatus();
 }

 internal Ccm2Status GetStatus(int? id)
 {
 lock (_statusKey)
 return _ccmStatus.GetStatus(id);
 }

 internal Ccm2Status GetStatus(string name)
 {
 lock (_statusKey)
 return _ccmStatus.GetStatus(name);
 }

 public override void Dispose()
 {
 base.Dispose();
 }

 internal void InitializeUpdate()
 {
 // Refreshes only when the current workspace id differs from LastWorkspace; clearing lastUpdate
 // marks the cached base time as stale.
 if ( ! (LastWorkspace != Helper.Workspace.GetCurrentWorkspaceID()) )
 {
 return;
 }
 UpdateWorkspace();
 lastUpdate = null;
 }

 protected override void ThreadInitialize()
 {
 IsActive = false;
 base.ThreadInitialize();
 }

 private void CommunicationHandler()
 {
 try
 {
 SetInterrupted(false);
 GetProcess();
 }
 catch { } 
 // Cleared even when GetProcess threw, so the next ThreadProcess call can start a new request.
 IsActive = false;
 }

 private void GetProcess()
 {
 var response = DirectAPI.GetStatus(new StatusesRequest());
 lock (_statusKey)
 {
 if (response.StatusCode == Ccm2Reply.Success_Get)
 {
 // A reply that arrives after the workspace changed is logged and dropped, keeping the previous
 // statuses.
 if(CurrentWorkspace == Helper.Workspace.GetCurrentWorkspaceID())
 {
 _ccmStatus = new Ccm2Statuses(response.Statuses);
 lastUpdate = Helper.Cache2Manager?.GetBaseTime();
 }
 else
 {
 Renrano.Utility.Debug.Logger.Default.Out($"Workspace is changed. {CurrentWorkspace}");
 }
 }
 }
 }
 }

 private partial class CcmProjectPartsThread : ForceManageBaseThread
 { 
 #region Task properties
 private object _activeKey = new object();

 private bool _isActive = false;
 private ResouceUpdateFunction _resouceUpdateFunction;
 private Action<int> _memeoryUpdate;

 internal bool IsActive
 {
 get { lock (_activeKey)return _isActive; }
 set { lock (_activeKey) _isActive = value; }
 }

 private bool _isOperate = false;

 internal bool IsOperate
 {
 get { lock (_activeKey)return _isOperate; }
 set { lock (_activeKey) _isOperate = value; }
 }

 private Func<IEnumerable<StaticResource.ProjectUseObjects.IdAndType>, string, CheckUpdateRequest.RequestParameter> _baseObjectFunction;


 private string eventName;

 private IEnumerable<StaticResource.ProjectUseObjects.IdAndType> _itelator;
 #endregion

 internal CcmProjectPartsThread(ResouceUpdateFunction updateFunc , Func<IEnumerable<StaticResource.ProjectUseObjects.IdAndType>, string, CheckUpdateRequest.RequestParameter> updatePartsFunc , StaticResource.ProjectUseObjects cpmResource ) 
 : base(Helper.Workspace, "CcmProjectPartsThread")
 {
 _resouceUpdateFunction = updateFunc;
 eventName = cpmResource.ProjectShadow;
 // Copied to an array so later changes to the resource's sequence do not affect this thread.
 _itelator = cpmResource.Itelator.ToArray();
 _baseObjectFunction = updatePartsFunc;
 }


 #region Task operations
 protected override void ThreadInitialize()
 {
 IsActive = false;
 base.ThreadInitialize();
 }

 internal void AddUpdateBuffer( Action<int> PartsUpdate)
 {
 _memeoryUpdate = PartsUpdate;
 }

 internal override void ThreadProcess()
 {
 if (IsActive)
 return;

 UpdateWorkspace();
 IsActive = true;
 CheckIfCcmRunning();
 InvokeProcess(new Action(Update), Array.Empty<object>());
 }

 public override void Dispose()
 {
 IsActive = false;
 base.Dispose();
 }

 #region Operate
 internal void CheckOperate(int timeout = 0)
 {
 Semaphore msem = null;
 // With no named semaphore present there is nothing to wait for, so it returns at once.
 if ( ! Semaphore.TryOpenExisting(eventName, out msem))
 {
 return;
 }

 // The base wait is 60 s plus one second per ten timeout units above 10: timeout 25 gives 25/10 =
 // 2, so 62000 ms.
 int waitingFirstTime = 60000;
 if (timeout > 10)
 {
 waitingFirstTime += timeout / 10 * 1000;
 }

 bool isSemaphoreGet = msem.WaitOne(waitingFirstTime);
 // Released straight away; the semaphore is only used to wait until its holder lets go.
 if (isSemaphoreGet)
 msem.Release();

 if(!isSemaphoreGet)
 {
 // On timeout this thread is disposed, which clears IsActive, before the exception is raised.
 Dispose();
 throw new CcmSyncTimeoutException();
 }
 }
 #endregion

 private IEnumerable<IEnumerable<T>> SplitWith<T>(IEnumerable<T> source)
 {
 int divideCount = 5;
 T[] items = source.ToArray();
 // Aims for about five groups: 12 items give (12+5)/5 = 3 per group, so four groups; fewer than 5
 // items form one group, and an empty source yields no groups.
 int perSize = items.Length < divideCount ? items.Length : (items.Length + divideCount) / divideCount;

 IEnumerable<T>[] value = items.Select((x, i) => new { x, i })
 .GroupBy(outer => outer.i / perSize)
 .Select(middle => middle.Select(inner => inner.x))
 .ToArray()
 ;

 return value ;
 }

 private Task<T[]> WhenAll<T>(IEnumerable<Task<T>> tasks)
 {
 return Task.WhenAll(tasks.ToArray());
 }
 #endregion 
 }
 }
}
