/*
 * Progress source that observers subscribe to for double values, and that also accepts new
 * progress reports.
 */
using System;

namespace Renrano.Data.Interface
{
    public interface IObservableProgress : IObservable<double>
    {
        void NotifyProgress(double progress);
    }
}
