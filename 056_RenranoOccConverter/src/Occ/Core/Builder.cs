/*
 * Drives incremental and full builds over a dependency graph of IBuild nodes rooted at the static
 * Tasks collection. Build walks each node's sources depth-first and runs a node only when some
 * source carries a newer breath stamp, while Rebuild runs every node it reaches. Both share the
 * _running flag, so a parameterless Build or Rebuild called while a pass runs returns at once.
 * Both advance the global breath count afterwards, so later edits get a newer stamp than every
 * node built in the pass.
 */
using System;
using System.Linq;
namespace Renrano.OccConverter.Occ.Core
{
    public static class Builder
    {
        #region static

        public static void Build()
        {
            if (_running)
                return;
            _running = true;
            try
            {
                using (new ErrorReport("Build"))
                {
                    Build(_tasks);
                    Breath.Increment();
                }
            }
            finally
            { _running = false; }
        }

        public static bool Build(IBuild node)
        {
            // Nodes stamped with the current system count were already built in this pass and are
            // skipped. Example: with system count 3, a node built last pass (2) that has one
            // source edited since (3) is built because 2 < 3; if no source is newer than 2, the
            // node is left alone.
            if (node.BreathCount < Breath.SystemBreathCount)
            {
                using (var progress = Occ.Core.Progress.Push())
                {
                    var weight = GetStepWeight(node);

                    int maxBreath = 0;
                    foreach (var cell in node.Sources)
                    {
                        if (cell is IBuild)
                        {
                            progress.Step(weight);
                            Build(cell as IBuild);
                        }
                        if (cell != null)
                            maxBreath = Math.Max(maxBreath, cell.BreathCount);
                    }

                    progress.Step(weight);
                    if (node.BreathCount < maxBreath)
                    {
                        ExecuteBuilding(node);
                        return true;
                    }
                }
            }
            return false;
        }

        private static void ExecuteBuilding(IBuild node)
        {
            UT.Try(node, () => node.Build());
            node.Touch();
        }

        /// <summary>
        /// Splits a node's progress into one step per IBuild source plus one final step; three such
        /// sources give 1/4 each, adding up to 1.
        /// </summary>
        private static double GetStepWeight(IBuild node)
            => 1.0 / (1 + (node.Sources.Count(src => src is IBuild)));

        public static void Rebuild()
        {
            if (_running)
                return;

            _running = true;
            try
            {
                using (new ErrorReport("Rebuild"))
                {
                    // Advancing first puts every node's stamp below the system count, so
                    // Rebuild(node) runs each node; a node already touched to the current count is
                    // skipped if it is reached again.
                    Breath.Increment();
                    Rebuild(_tasks);
                    Breath.Increment();
                }
            }
            finally
            { _running = false; }
        }

        public static void Rebuild(IBuild node)
        {
            if (node.BreathCount < Breath.SystemBreathCount)
            {
                using (var progress = Occ.Core.Progress.Push())
                {
                    var weight = GetStepWeight(node);

                    foreach (var src in node.Sources)
                    {
                        if (src is IBuild)
                        {
                            progress.Step(weight);
                            Rebuild(src as IBuild);
                        }
                    }

                    progress.Step(weight);
                    ExecuteBuilding(node);
                }
            }
        }

        public static void Run()
        {
            using (var p = Occ.Core.Progress.Start("building ..."))
            {
                p.Step(1.0);
                Build();
            }
        }

        public static void RunRebuild()
        {
            using (var p = Occ.Core.Progress.Start("building ..."))
            {
                p.Step(1.0);
                Rebuild();
            }
        }

        public static bool IsRunning
        { get { return _running; } }

        public static BuildCollection Tasks
        { get { return _tasks; } }
        private static bool _running = false;
        private static readonly BuildCollection _tasks = new BuildCollection();
        #endregion
    }
}
