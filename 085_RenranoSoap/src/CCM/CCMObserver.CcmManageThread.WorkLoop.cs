/*
 * Runs a supervision loop that sleeps 500 ms per pass and, on every tenth pass while the current
 * workspace is enabled, does a one-time setup, checks component status and calls Restart where
 * needed. Restarts of the bzs, bzt, bzu, bzv, bzw and bzz group are throttled by a backoff level.
 * That level climbs after repeated restart rounds and drops to zero once bzs.blp, bzt.bku,
 * bzu.bkg, bzw.bjy and bzz.bkn all return false. The one-time setup selects a workspace, deletes
 * cache directories named after no known workspace, and calls bzx.ehg.
 */
using Renrano.Soap.CCM;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver : IDisposable
    {
        private partial class CcmManageThread : ForceManageBaseThread
        {
            private void WorkManageCcmThr()
            {
                // Counts loop passes; a status check runs once it reaches 10, so checks are about
                // five seconds apart.
                int peekTick = 0;
                // Counts status checks since the last restart round; the backoff gates below
                // compare against it.
                int ticksSinceRestart = 0;
                int backoffLevel = 0;
                int restartRounds = 0;
                while (true)
                {
                    try
                    {
                        if (bzp)
                        {
                            return;
                        }
                        if (Helper.Workspace.EnableCurrentWorkspace() && peekTick >= 10)
                        {
                            peekTick = 0;
                            PrepareFirstPeek();
                            bool hasChanges = Helper.dha != null && Helper.dha.cmt().HasValue;
                            if (!hasChanges && (!Helper.Helthcheck() || !Helper.Peek(null)))
                            {
                                // peekTick is already 0 here, so continuing skips the sleep and
                                // the next check still waits another ten passes.
                                continue;
                            }
                            if (!bzs.blp() && !bzt.bku() && !bzu.bkg() && !bzw.bjy() && !bzz.bkn())
                            {
                                restartRounds = 0;
                                backoffLevel = 0;
                            }
                            if (backoffLevel == 0 || ticksSinceRestart >= 10)
                            {
                                // Each backoff level lengthens the wait: level 1 needs 10 checks,
                                // levels 2 to 4 need 19, levels 5 to 9 need 48, and level 10 and
                                // above need 105. For example, at level 3 a restart round happens
                                // only after 19 checks, roughly 95 seconds.
                                if ((backoffLevel <= 1 || ticksSinceRestart >= 19) && (backoffLevel <= 4 || ticksSinceRestart >= 48) && (backoffLevel <= 9 || ticksSinceRestart >= 105))
                                {
                                    // After ten restart rounds without all five checks clearing,
                                    // each further round raises the level by one.
                                    if (restartRounds > 9 && (bzs.blp() || bzt.bku() || bzu.bkg() || bzw.bjy() || bzz.bkn()))
                                    {
                                        backoffLevel++;
                                    }
                                    if (bzs.blp())
                                    {
                                        bzs.Restart();
                                    }
                                    if (bzt.bku())
                                    {
                                        bzt.Restart();
                                    }
                                    if (bzu.bkg())
                                    {
                                        bzu.Restart();
                                    }
                                    if (bzv.bmi())
                                    {
                                        bzv.Restart();
                                    }
                                    if (bzw.bjy())
                                    {
                                        bzw.Restart();
                                    }
                                    if (bzz.bkn())
                                    {
                                        bzz.Restart();
                                    }
                                    ticksSinceRestart = 0;
                                    restartRounds++;
                                }
                            }
                            ticksSinceRestart++;
                            // These two are restarted on every check whenever their test is false,
                            // outside the backoff gates.
                            if (!bzy.bma())
                            {
                                bzy.Restart();
                            }
                            if (!bzx.bws())
                            {
                                bzx.Restart();
                            }
                        }
                        peekTick++;
                        Thread.Sleep(500);
                    }
                    catch
                    {
                    }
                }
            }

            private void PrepareFirstPeek()
            {
                if (bzq)
                {
                    return;
                }
                Helper.SelectWorkspaceForPeek();
                DeleteUnusedCacheDirectories();
                bzx.ehg();
                // This flag is set only after every step returns, so a step that throws makes the
                // setup run again on the next check.
                bzq = true;
            }

            private void DeleteUnusedCacheDirectories()
            {
                try
                {
                    List<string> directories = Directory.GetDirectories(Helper.GetCacheBaseDir()).ToList();
                    HashSet<string> hashSet = new HashSet<string>(Helper.Workspace.GetAllWorkspaceIDs());
                    foreach (string current in directories)
                    {
                        // The per-directory catch means one failed delete does not stop the
                        // remaining directories from being processed.
                        try
                        {
                            string fileName = Path.GetFileName(current);
                            // Directory names are compared exactly against workspace IDs; a match
                            // keeps the directory, and anything else is deleted with its contents.
                            if (!hashSet.Contains(fileName))
                            {
                                Directory.Delete(current, true);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }
            }
        }
    }
}
