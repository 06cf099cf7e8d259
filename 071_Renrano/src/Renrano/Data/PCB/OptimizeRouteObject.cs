/*
 * Groups the areas of routes, stacks and footprints by net name and passes each group to the
 * static Command delegate, which must be set before a request is run immediately. A state flag
 * drops any request made while Command is running. Inside a lazy section, requests are instead
 * merged per net in _targetAreas. They are replayed through Execute by onOptimizeEndCallback.
 */
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public class OptimizeRouteObject
    {
        #region Field
        static PCBItemType[] _optimizeAreaItemType = new PCBItemType[] { PCBItemType.Route, PCBItemType.ArcRoute, PCBItemType.PolyRoute, PCBItemType.PadStack, PCBItemType.ViaStack, PCBItemType.FootPrint };

        /// <summary>
        /// Shared by every instance. It receives the core, the net name and the set of areas to
        /// optimize.
        /// </summary>
        public static Action<IPCBDataCoreInfo, string, HashSet<RectangleLClass>> Command;

        /// <summary>
        /// True only while Command is running. Any Execute call made then, for example one from
        /// inside Command itself, returns without effect.
        /// </summary>
        StateCondition<bool> _optimizeRoute = new StateCondition<bool>(false);
        bool _lazy_optimize_route;
        IPCBDataCoreInfo _core;
        Dictionary<string, HashSet<RectangleLClass>> _targetAreas = new Dictionary<string, HashSet<RectangleLClass>>();
        #endregion

        #region Constructor
        public OptimizeRouteObject(IPCBDataCoreInfo core)
        {
            _core = core;
        }
        #endregion

        #region Method
        public void Execute(IEnumerable<AbstractData> objs)
        {
            // An object that has inner pad stacks contributes those pad stacks instead of itself.
            // Otherwise it contributes itself. Items with a null or empty net name are skipped.
            IEnumerable<AbstractData> checked_targets = from a in objs
                                                       where a != null && _optimizeAreaItemType.Contains(a.ItemType)
                                                       let inners = a.SharedInnerObjects
                                                       let targets = inners == null || !inners.PadStacks.Any() ? new List<AbstractData>() { a } : a.SharedInnerObjects.PadStacks.Cast<AbstractData>()
                                                       from c in targets
                                                       where !string.IsNullOrEmpty(c.SharedNetName)
                                                       select c;

            // Two routes on the same net yield one Execute call whose set holds both of their
            // areas. Equal areas collapse in the HashSet.
            var roots = new Dictionary<string, HashSet<RectangleLClass>>();
            foreach (var target in checked_targets)
            {
                string netName = target.SharedNetName;
                if (!roots.ContainsKey(netName))
                    roots[netName] = new HashSet<RectangleLClass>();
                roots[netName].Add(target.GetArea());
            }

            foreach (var root in roots)
            {
                Execute(root.Key, root.Value);
            }
        }

        public void Execute(string netName, HashSet<RectangleLClass> bbx)
        {
            if (string.IsNullOrEmpty(netName))
                return;

            // This check comes before the lazy check, so requests made while Command runs are not
            // queued either.
            if (_optimizeRoute.State)
                return;

            if (_lazy_optimize_route)
            {
                if (!_targetAreas.ContainsKey(netName))
                    _targetAreas[netName] = new HashSet<RectangleLClass>();

                _targetAreas[netName].AddRange(bbx);
                return;
            }

            using (_optimizeRoute.CreateSection_Change(true))
            {
                Command(_core, netName, bbx);
            }
        }

        /// <summary>
        /// When a lazy section is already open, nested calls get CallbackSection.Empty. Only the
        /// outermost section is bound to onOptimizeEndCallback.
        /// </summary>
        public IDisposable CreateSection_LazyOptimizeRouteObject()
        {
            if (_lazy_optimize_route)
                return CallbackSection.Empty;

            _lazy_optimize_route = true;

            return new CallbackSection(onOptimizeEndCallback);
        }

        void onOptimizeEndCallback()
        {
            // The flag is cleared before the replay. Otherwise Execute would queue each area again
            // instead of calling Command.
            _lazy_optimize_route = false;

            if (_targetAreas.Any())
            {
                foreach (var target in _targetAreas)
                {
                    Execute(target.Key, target.Value);
                }
            }

            // The dictionary is replaced with a fresh one, so nothing queued during this section
            // is carried into the next.
            _targetAreas = new Dictionary<string, HashSet<RectangleLClass>>();
        }
        #endregion
    }
}
