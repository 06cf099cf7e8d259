/*
 * Caches and throttles a health probe for one host. Helthcheck runs ExecuteHelthcheck at most once
 * per window: 30 s after a success, 5 s after a failure. Between probes it returns the stored
 * result. A separate 1 s gate, guarded by a lock, returns the stored result to bursts of calls.
 * The two public accessors read and overwrite that same stored result, so an external update
 * changes what later cached calls return.
 */
using Renrano.Soap.Interface;
using Renrano.Utility.Debug;
using System;

namespace Renrano.Soap
{
    public partial class HelthCheck : IHelthcheck
    {
        private DateTime _lastCheckTime;
        private DateTime _lastCallTime;
        private bool _lastResult;
        private Func<bool> _helthCheckFunc;
        private string _host;
        private object _lockObject = new object();

        public HelthCheck(string host, Func<bool> heltch_check)
        {
            _host = host;
            _helthCheckFunc = heltch_check;
        }

        public bool GetLastHelthcheckResult()
        {
            return _lastResult;
        }

        public void UpdateLastHelthcheckResult(bool result)
        {
            _lastResult = result;
        }

        public bool Helthcheck()
        {
            TimeSpan successInterval = TimeSpan.FromSeconds(30);
            DateTime now = DateTime.Now;
            TimeSpan failureInterval = TimeSpan.FromSeconds(5);
            // Only calls let through here move _lastCallTime. Calls under 1 s after the last one
            // let through get the cached result.
            if (IsCalledTooOften(now))
            {
                return _lastResult;
            }
            // The window depends on the last result: a failure at 10:00:00 allows a new probe from
            // 10:00:05, a success only from 10:00:30. With the default _lastCheckTime, the first
            // call that passes the gate always probes.
            if (now < _lastCheckTime.Add(_lastResult ? successInterval : failureInterval))
            {
                _lastCallTime = now;
                return _lastResult;
            }
            Logger.Default.Out("Helthcheck host=" + _host + "");
            bool result = ExecuteHelthcheck();
            // Time is read again so the next window counts from when the probe finished, not from
            // when it started.
            now = DateTime.Now;
            _lastCheckTime = now;
            if (result)
            {
                _lastResult = true;
                return true;
            }
            _lastResult = false;
            return false;
        }

        private bool IsCalledTooOften(DateTime now)
        {
            TimeSpan minInterval = TimeSpan.FromSeconds(1);
            lock (_lockObject)
            {
                bool tooOften = now < _lastCallTime.Add(minInterval);
                if (!tooOften)
                {
                    _lastCallTime = now;
                }
                return tooOften;
            }
        }
    }
}
