/*
 * Runs the polling side of the CCM objects thread and reconciles project objects against the
 * current workspace. ObserveLoop sleeps each tick, calls ahz, and drives three countdowns: one
 * polls the active document ID, one runs CheckProjectObjects while a document is active, and one
 * runs ehi. CheckProjectObjects sends the project's identifiers through ResolveQids and hands the
 * remaining items to bwj.byn, together with the callbacks built by CreateResourceUpdateFunction.
 * The resolve methods record the workspace before the remote lookup and drop the result if the
 * workspace has changed since.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Renrano.Resources;
using Renrano.Soap.Force;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
	internal sealed partial class CCMObserver : IDisposable
	{
		private partial class CcmObjectsThread : ForceManageBaseThread
		{
			/// <summary>
			/// Does nothing when ahv already matches the current workspace. Otherwise it calls aia,
			/// then re-selects the workspace on four objects, each under its own lock.
			/// </summary>
			internal void SwitchWorkspace()
			{
				if (this.ahv == Helper.Workspace.GetCurrentWorkspaceID())
				{
					return;
				}
				this.aia();
				lock (this.bwm)
				{
					this.bwe.clz(Helper.Workspace.GetCurrentWorkspaceID());
				}
				lock (this.bwn)
				{
					this.bwf.SelectWorkspace(Helper.Workspace.GetCurrentWorkspaceID());
				}
				lock (this.bwo)
				{
					this.bwg.SelectWorkspace(Helper.Workspace.GetCurrentWorkspaceID());
				}
				lock (this.bwp)
				{
					this.bwh.SelectWorkspace(Helper.Workspace.GetCurrentWorkspaceID());
				}
			}

			protected override void __nbc07fdc0d074166add6118ab()
			{
				// bws(false) runs before the base implementation.
				this.bws(false);
				base.__nbc07fdc0d074166add6118ab();
			}

			private void ObserveLoop()
			{
				// Declared outside the try, but every value used in the loop is set inside it.
				int documentPollCountdown = 0;
				int num2 = 0;
				try
				{
					// The project and ehi countdowns share the gi.due(436) period. The document
					// poll uses gi.due(163).
					int projectCheckCountdown = gi.due(436);
					num2 = gi.due(436);
					documentPollCountdown = gi.due(163);
					string activeDocumentId = string.Empty;
					while (true)
					{
						// The loop exits normally only through this flag. It is checked before
						// each sleep.
						if (this.bwk)
						{
							return;
						}
						Thread.Sleep(gi.due(230));
						this.ahz(false);
						documentPollCountdown--;
						if (documentPollCountdown <= 0)
						{
							documentPollCountdown = gi.due(163);
							string currentDocumentId = StaticResource.ActiveDocumentIDGetter?.Invoke() ?? string.Empty;
							if (activeDocumentId != currentDocumentId)
							{
								activeDocumentId = currentDocumentId;
								// Zeroing the countdown forces a project check on this same tick,
								// because --0 gives -1, which is <= 0.
								projectCheckCountdown = 0;
							}
						}
						// Short-circuit evaluation keeps the countdown from decreasing while no
						// document is active.
						if (!activeDocumentId.IsEmpty() && --projectCheckCountdown <= 0)
						{
							projectCheckCountdown = gi.due(436);
							this.CheckProjectObjects();
						}
						// This countdown decreases every tick, whether or not a document is
						// active. At 0 it resets and calls ehi.
						if (--num2 > 0)
						{
							continue;
						}
						num2 = gi.due(436);
						this.ehi();
					}
				}
				catch
				{
				}
				finally
				{
					// The empty catch swallows any exception. This call still runs after a bwk
					// exit or a failure.
					this.bws(false);
				}
			}

			private void CheckProjectObjects()
			{
				bool modified = true;
				if (StaticResource.ProjectUseObjectsGetter == null)
				{
					return;
				}
				// The empty string and the true flag are passed to the getter as fixed arguments.
				StaticResource.ProjectUseObjects projectUseObjects = StaticResource.ProjectUseObjectsGetter.Invoke(string.Empty, modified);
				var prjshd = projectUseObjects.ProjectShadow;
				if (prjshd.IsEmpty()) return;
				// If bwj.byn reports the shadow as already handled, nothing is resolved.
				if (bwj.byn(prjshd)) return;
				// Items are matched by their IdAndType string form. The resulting set holds the
				// identifiers reported NotFound.
				var usehsh = ResolveQids(projectUseObjects.Itelator.Select((StaticResource.ProjectUseObjects.IdAndType x) => x.ToString())).ToHashSet();
				CcmProjectPartsThread.ResouceUpdateFunction resouceUpdateFunction = CreateResourceUpdateFunction();
				StaticResource.ProjectUseObjects targets = new StaticResource.ProjectUseObjects();
				targets.ProjectShadow = projectUseObjects.ProjectShadow;
				// Only items whose string is absent from that set are kept. For example, with
				// items A, B and C where B is NotFound, the targets are A and C.
				targets.Itelator = projectUseObjects.Itelator.Where((StaticResource.ProjectUseObjects.IdAndType x) => !usehsh.Contains(x.ToString())).ToArray();
				bwj.byn(resouceUpdateFunction, bws, targets);
			}

			private string[] ResolveQids(IEnumerable<string> qids)
			{
				string workspaceId = dyb();
				// bwi.bxa narrows the input. An empty result skips the remote call entirely.
				string[] queriedQids = bwi.bxa(qids).ToArray();
				if (queriedQids.Length == 0)
				{
					return Array.Empty<string>();
				}
				SearchByQidResponse findedQids = DirectAPI.GetIds(new SearchByQidRequest(queriedQids));
				// dyb() is captured before the request, so a workspace switch during the lookup
				// discards the response.
				if (workspaceId == Helper.Workspace.GetCurrentWorkspaceID())
				{
					IEnumerable<(QidToIdDictionary.QidUpdateType, string, ObjectType)> keyValuePairs = bwi.bxa(queriedQids, findedQids, workspaceId);
					IEnumerator<(QidToIdDictionary.QidUpdateType, string, ObjectType)> enumerator = keyValuePairs.Tap().GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							(QidToIdDictionary.QidUpdateType, string, ObjectType) current = enumerator.Current;
							QidToIdDictionary.QidUpdateType updateType = current.Item1;
							string qid = current.Item2;
							ObjectType objectType = current.Item3;
							switch (updateType)
							{
							// Only Updated entries trigger a per-type handler. Other update types
							// and object types are ignored here.
							case QidToIdDictionary.QidUpdateType.Updated:
								switch (objectType)
								{
								case ObjectType.Part:
									bwt(qid, workspaceId);
									break;
								case ObjectType.Symbol:
									bwv(qid, workspaceId);
									break;
								case ObjectType.Footprint:
									bwx(qid, workspaceId);
									break;
								}
								break;
							}
						}
					}
					finally
					{
						enumerator?.Dispose();
					}
					// Collects the NotFound identifiers from the same sequence.
					HashSet<string> source = keyValuePairs.Where(((QidToIdDictionary.QidUpdateType, string, ObjectType) x) => x.Item1 == QidToIdDictionary.QidUpdateType.NotFound).Select(((QidToIdDictionary.QidUpdateType, string, ObjectType) x) => x.Item2).ToHashSet();
					// Returns the queried identifiers reported NotFound; a workspace
					// switch during the lookup returns an empty array instead.
					return queriedQids.Where(x => source.Contains(x)).ToArray();
				}
				return Array.Empty<string>();
			}

			/// <summary>
			/// Performs the reverse lookup, from numeric IDs to qids, with the same workspace
			/// guard. Every returned pair is dispatched by its object type.
			/// </summary>
			private void ResolveIds(IEnumerable<int> ids, ObjectType objectType)
			{
				string workspaceId = dyb();
				int[] queriedIds = bwi.bxa(ids, objectType).ToArray();
				if (queriedIds.Length == 0)
				{
					return;
				}
				SearchByIdResponse findedIds = DirectAPI.GetQids(new SearchByIdRequest(queriedIds, objectType));
				// Results are discarded if the workspace changed after dyb() was read.
				if (!(workspaceId == Helper.Workspace.GetCurrentWorkspaceID()))
				{
					return;
				}
				IEnumerator<KeyValuePair<string, ObjectType>> enumerator = bwi.bxa(queriedIds, objectType, findedIds, workspaceId).Tap().GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						KeyValuePair<string, ObjectType> current = enumerator.Current;
						switch (current.Value)
						{
						case ObjectType.Part:
							bwt(current.Key, workspaceId);
							break;
						case ObjectType.Symbol:
							bwv(current.Key, workspaceId);
							break;
						case ObjectType.Footprint:
							bwx(current.Key, workspaceId);
							break;
						}
					}
				}
				finally
				{
					enumerator?.Dispose();
				}
			}

			private CcmProjectPartsThread.ResouceUpdateFunction CreateResourceUpdateFunction()
			{
				// The first four slots all use bws. The remaining slots map to bwu, bww, bwt, bwv
				// and bwx in turn.
				CcmProjectPartsThread.ResouceUpdateFunction resouceUpdateFunction = new CcmProjectPartsThread.ResouceUpdateFunction();
				resouceUpdateFunction.bom = bws;
				resouceUpdateFunction.bon = bws;
				resouceUpdateFunction.boo = bws;
				resouceUpdateFunction.bop = bws;
				resouceUpdateFunction.boq = bwu;
				resouceUpdateFunction.bor = bww;
				resouceUpdateFunction.bos = bwt;
				resouceUpdateFunction.bot = bwv;
				resouceUpdateFunction.bou = bwx;
				return resouceUpdateFunction;
			}
		}
	}
}
