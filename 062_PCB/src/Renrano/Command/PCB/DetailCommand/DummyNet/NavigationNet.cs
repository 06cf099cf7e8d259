/*
 * Holds one navigation request and passes it to a single static IntervalRunNavigationNet shared by
 * every instance. So Execute on any instance replaces the pending request, and Exit on any
 * instance stops the shared worker.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System.Collections.Generic;

namespace Renrano.Command.PCB.DetailCommand.DummyNet
{
    public class NavigationNet
    {
        /// <summary>
        /// Milliseconds between recomputations; the worker's wait loop counts elapsed time against
        /// it in 10 ms steps.
        /// </summary>
        public const int INTERVAL = 50;

        private ConnectionInfo _connection_info;
        private IPCBDataCore _window;
        private bool _when_route;
        private IEnumerable<AbstractData> _targets;

        private static IntervalRunNavigationNet _interval = new IntervalRunNavigationNet();

        public NavigationNet(IPCBDataCore window, ConnectionInfo connection_info, IEnumerable<AbstractData> targets, bool when_route)
        {
            _window = window;
            _connection_info = connection_info;
            _when_route = when_route;
            _targets = targets;
        }

        public void Execute()
        {
            _interval.Execute(_window, _connection_info, _targets, _when_route);
        }

        public void Exit()
        {
            _interval.Exit();
        }
    }
}
