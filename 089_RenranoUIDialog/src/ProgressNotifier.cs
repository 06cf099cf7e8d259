/*
 * Broadcasts progress values to subscribed observers and completes them all once a value above 1
 * arrives. Subscriptions are held in a set, so the same observer is added once. Disposing the
 * returned handle removes it, and disposing the notifier clears them all.
 */
using Renrano.Data.Interface;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;

internal sealed class ProgressNotifier : IObservableProgress, IObservable<double>, IDisposable
{
        HashSet<IObserver<double>> observers = new HashSet<IObserver<double>>();

        public void NotifyProgress(double value)
        {
                foreach (var item in observers)
                {
                        item.OnNext(value);
                }

                // Completion needs a value strictly above 1, so reporting exactly 1 sends OnNext
                // only.
                if (value > 1)
                {
                        foreach (var item in observers)
                        {
                                item.OnCompleted();
                        }
                }
        }

        public void Dispose()
        {
                observers.Clear();
        }

        public IDisposable Subscribe(IObserver<double> observer)
        {
                observers.Add(observer);
                return new CallbackSection(() => observers.Remove(observer));
        }
}
