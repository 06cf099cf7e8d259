/*
 * Recomputes a navigation net on a background task for the most recent request. Execute stores the
 * request under a lock and starts one worker if none is running. The worker snapshots the request,
 * computes the net through the window's OptimizeDummyNet and stores it on TempDataManager. It then
 * waits an interval and repeats until the request stops changing or Exit cancels.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class IntervalRunNavigationNet
    {
        private ConnectionInfo _connection_info;
        private IPCBDataCore _window;
        private bool _when_route;
        private AbstractData[] _targets;

        /// <summary>
        /// Inputs of the last computation; Needs compares them with the latest request to decide
        /// whether another pass is required.
        /// </summary>
        private ConnectionInfo _connection_info_next;
        private IPCBDataCore _window_next;
        private bool _when_route_next;
        private AbstractData[] _targets_next;

        private volatile bool _is_busy = false;
        private volatile bool _cancel_requested = false;

        private object _lock;

        public IntervalRunNavigationNet()
        {
            _lock = new object();
        }

        public void Execute(IPCBDataCore window, ConnectionInfo connection_info, IEnumerable<AbstractData> taregts, bool when_route)
        {
            _cancel_requested = false;
            lock (_lock)
            {
                _connection_info = connection_info;
                _window = window;
                _when_route = when_route;
                _targets = taregts.ToArray();
            }

            // While a worker runs, the stored request is left for it to read, so no second task is
            // started.
            if (_is_busy) return;
            _is_busy = true;

            Task.Run(__execute);
        }

        public void Exit()
        {
            _cancel_requested = true;
            // Waits at most 1000 × 10 ms, about 10 seconds, for the worker to stop.
            for (int i = 0; i < 1000 && _is_busy; i++)
            {
                System.Threading.Thread.Sleep(10);
            }
            // The window of the last request: _window_next is set only once the worker has run, which an Exit right
            // after Execute may come before.
            (_window_next ?? _window).TempDataManager.NavigationNet = new Renrano.Data.PCB.NavigationNet((string)null);
        }

        private void __execute()
        {
            while (true)
            {
                if (_cancel_requested)
                {
                    break;
                }

                if (!Needs)
                {
                    break;
                }

                __execute_first_match();

                __weit();
            }

            _is_busy = false;
        }

        private void __execute_first_match()
        {
            lock (_lock)
            {
                // The snapshot is taken under the lock, so all four values come from one Execute
                // call. The computation runs outside the lock, so Execute never waits for it.
                _connection_info_next = _connection_info;
                _window_next = _window;
                _when_route_next = _when_route;
                _targets_next = _targets;
            }
            var section = _window_next.DummyNet as OptimizeDummyNet;
            string navigation_net = null;
            if (_when_route_next)
            {
                navigation_net = section.GetCopyNetWhenRoute(_connection_info_next as ConnectionInfoWhenRoute, _targets_next);
            }
            else
            {
                navigation_net = section.GetCopyNetWhenPlace(_connection_info_next as ConnectionInfoWhenPlace, _targets_next);
            }
            _window_next.TempDataManager.NavigationNet = new Renrano.Data.PCB.NavigationNet(navigation_net);
        }

        private void __weit()
        {
            int elapsed = 0;
            // Sleeps in 10 ms steps until NavigationNet.INTERVAL has passed or a cancel arrives;
            // with INTERVAL 50, the loop ends after the fifth sleep, when elapsed reaches 50.
            for (int j = 0; j < 1000; j++)
            {
                System.Threading.Thread.Sleep(10);
                elapsed += 10;

                if (elapsed >= NavigationNet.INTERVAL)
                {
                    break;
                }

                if (_cancel_requested)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Only the mode, the connection info and the window's DocumentPath are compared, so a
        /// request that differs only in its targets does not trigger another pass.
        /// </summary>
        private bool Needs => _when_route != _when_route_next
            || !_connection_info.Equals(_connection_info_next)
            || _window.DocumentPath != _window_next.DocumentPath;
    }
}
