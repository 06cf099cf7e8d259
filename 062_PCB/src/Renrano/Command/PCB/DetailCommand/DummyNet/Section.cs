/*
 * Switches kept for one window that change how dummy-net merging behaves while a scope is open.
 * Static methods find the window's section through OptimizeDummyNetCommand.GetDummyNetSection and
 * call the matching instance method. Most Create and Set methods change a state and return an
 * IDisposable whose disposal undoes it, which suits using blocks. Route and place connection info
 * is kept per thread, while the disable, lazy and old-merge state is shared by all threads. A lazy
 * section collects net names and runs one NetMerge over them when it closes.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class Section : IDummyNetSection
    {
        public static IDisposable CreateSectionDisableNetMerge(IPCBDataCore window)
        {
            return OptimizeDummyNetCommand.GetDummyNetSection(window).CreateSectionDisableNetMerge();
        }

        public static IDisposable CreateSectionLazyNetMerge(IPCBDataCore window)
        {
            return OptimizeDummyNetCommand.GetDummyNetSection(window).CreateSectionLazyNetMerge();
        }

        public static IDisposable CreateSectionNetMergeCache(IPCBDataCore window)
        {
            return OptimizeDummyNetCommand.GetDummyNetSection(window).CreateSectionNetMergeCache();
        }

        public static IDisposable CreateSectionConnectioInfoWhenRoute(IPCBDataCore window, PointLClass point = null)
        {
            return OptimizeDummyNetCommand.GetDummyNetSection(window).CreateSectionConnectioInfoWhenRoute(point);
        }

        public static IDisposable CreateSectionConnectioInfoWhenPlace(IPCBDataCore window, PointLClass point = null)
        {
            return null;
        }

        public static IDisposable CreateSectionConnectionInfoWhenOldNetMergt(IPCBDataCore window)
        {
            return OptimizeDummyNetCommand.GetDummyNetSection(window).CreateSectionOldNetMerge();
        }

        /// <summary>
        /// Same effect as CreateSectionConnectionInfoWhenOldNetMergt.
        /// </summary>
        public static IDisposable CreateSectionOldNetMerge(IPCBDataCore window) => OptimizeDummyNetCommand.GetDummyNetSection(window).CreateSectionOldNetMerge();

        public static bool IsDisableNetMerge(IPCBDataCore window) => OptimizeDummyNetCommand.GetDummyNetSection(window).IsDisableNetMerge();

        /// <summary>
        /// Also adds the targets to the pending batch when a lazy section is open.
        /// </summary>
        public static bool IsLazyNetMerge(IPCBDataCore window, IEnumerable<string> targets) => OptimizeDummyNetCommand.GetDummyNetSection(window).IsLazyNetMerge(targets);


        private IPCBDataCore _window;

        private DummyNetRestrectedAreaCache _cache = new DummyNetRestrectedAreaCache();
        private OldNetMergeInfo _old_net_merge_info = null;
        /// <summary>
        /// A value set through ThreadLocal on one thread is not seen by other threads, so commands
        /// running on separate threads keep their own connection info.
        /// </summary>
        private ThreadLocal<ConnectionInfoWhenRoute> _connection_info_when_route = new ThreadLocal<ConnectionInfoWhenRoute>();
        private ThreadLocal<ConnectionInfoWhenPlace> _connection_info_when_place = new ThreadLocal<ConnectionInfoWhenPlace>();
        private HitJudge _hit_judge;
        private StateCondition<bool> _disable = new StateCondition<bool>(false);
        /// <summary>
        /// _lazy and _lazy_section are set together when a lazy section opens and cleared together
        /// when it closes.
        /// </summary>
        private bool _lazy = false;
        private SectionNetMergeBatch _lazy_section = null;

        public Section(IPCBDataCore window)
        {
            _window = window;
            _hit_judge = new HitJudge(window);
        }

        /// <summary>
        /// CheckDisableNetMerge and CheckLazyNetMerge give internal callers the same answers as the
        /// static IsDisableNetMerge and IsLazyNetMerge.
        /// </summary>
        internal bool CheckDisableNetMerge()
        {
            return IsDisableNetMerge();
        }

        internal bool CheckLazyNetMerge(IEnumerable<string> p)
        {
            return IsLazyNetMerge(p);
        }

        internal void ClearWhenRouteInfo()
        {
            _connection_info_when_route.Value = null;
        }

        internal void ClearWhenPlaceInfo()
        {
            _connection_info_when_place.Value = null;
        }

        internal ConnectionInfoWhenRoute GetWhenRouteInfo()
        {
            return _connection_info_when_route.Value;
        }

        internal ConnectionInfoWhenPlace GetWhenPlaceInfo()
        {
            return _connection_info_when_place.Value;
        }

        internal DummyNetRestrectedAreaCache GetRestrictedAreaCache()
        {
            return _cache;
        }

        internal HitJudge GetHitJudge()
        {
            return _hit_judge;
        }

        internal IDisposable SetWhenRouteInfo(ConnectionInfoWhenRoute c)
        {
            // Disposal sets the value to null, not to any value it replaced.
            _connection_info_when_route.Value = c;
            return new CallbackSection(_clear_connection_info_when_route);
        }

        internal IDisposable SetWhenPlaceInfo(ConnectionInfoWhenPlace c)
        {
            _connection_info_when_place.Value = c;
            return new CallbackSection(_clear_connection_info_when_place);
        }

        internal bool HasOldNetMergeInfo()
        {
            return _old_net_merge_info != null;
        }

        private IDisposable CreateSectionDisableNetMerge()
        {
            return _disable.CreateSection_Change(true);
        }

        private IDisposable CreateSectionLazyNetMerge()
        {
            // Only the outermost lazy section creates a batch. Nested requests get
            // CallbackSection.Empty, so the merge runs once, when the outermost section closes.
            if (_lazy)
            {
                return CallbackSection.Empty;
            }
            _lazy = true;
            _lazy_section = new SectionNetMergeBatch(_window);
            return new CallbackSection(_execute_lazy_net_merge);
        }

        private IDisposable CreateSectionNetMergeCache()
        {
            // Kept in a Stack so that the foreach disposes in reverse order: the hit-judge cache
            // first, then the restricted-area cache.
            var disposables = new Stack<IDisposable>();
            disposables.Push(_cache.CreateSectionCache(_window));
            disposables.Push(_hit_judge.CreateSectionCache());
            return new CallbackSection(() =>
            {
                foreach (var d in disposables)
                {
                    d.SafeDispose(false);
                }
            });

        }

        /// <summary>
        /// Builds connection info for the current thread from the window and the optional point;
        /// disposal clears it to null.
        /// </summary>
        private IDisposable CreateSectionConnectioInfoWhenRoute(PointLClass point)
        {
            _connection_info_when_route.Value = new ConnectionInfoWhenRoute(_window, point);
            return new CallbackSection(_clear_connection_info_when_route_for_cross_over);
        }

        /// <summary>
        /// Replaces any existing marker; closing the section sets it to null, which
        /// HasOldNetMergeInfo then reports as false.
        /// </summary>
        private IDisposable CreateSectionOldNetMerge()
        {
            _old_net_merge_info = new OldNetMergeInfo(_window);
            return new CallbackSection(_clear_old_net_merge_connection_info);
        }

        private bool IsDisableNetMerge()
        {
            return _disable.State;
        }

        /// <summary>
        /// Returns true after queuing the names while a lazy section is open; otherwise it returns
        /// false and queues nothing.
        /// </summary>
        private bool IsLazyNetMerge(IEnumerable<string> p)
        {
            if (_lazy)
            {
                _add_netnames(p);
            }
            return _lazy;
        }

        private void _add_netnames(IEnumerable<string> p)
        {
            _lazy_section?.AddNetNames(p);
        }

        /// <summary>
        /// Runs when the outermost lazy section is disposed: the flag is cleared, all queued names
        /// are merged in one NetMerge call, and the batch is dropped.
        /// </summary>
        private void _execute_lazy_net_merge()
        {
            _lazy = false;
            _lazy_section.CommitNetMerge();
            _lazy_section = null;
        }

        private void _clear_connection_info_when_route()
        {
            _connection_info_when_route.Value = null;
        }

        private void _clear_connection_info_when_place()
        {
            _connection_info_when_place.Value = null;
        }

        private void _clear_connection_info_when_route_for_cross_over()
        {
            _connection_info_when_route.Value = null;
        }

        private void _clear_old_net_merge_connection_info()
        {
            _old_net_merge_info = null;
        }

        /// <summary>
        /// Accumulates net names in a HashSet, so a name added by several calls is merged only
        /// once.
        /// </summary>
        private class SectionNetMergeBatch
        {
            private HashSet<string> _target_netnames;
            private IPCBDataCore _window;

            public SectionNetMergeBatch(IPCBDataCore window)
            {
                _window = window;
                _target_netnames = new HashSet<string>();
            }

            public void AddNetNames(IEnumerable<string> p)
            {
                _target_netnames.AddRange(p);
            }

            public void CommitNetMerge()
            {
                OptimizeDummyNetCommand.GetOptimizeDummyNet(_window).NetMerge(_target_netnames);
            }
        }
    }
}
