/*
 * Broadcasts each progress value to all subscribed observers and, once a value exceeds 1, also
 * signals completion; Dispose drops every subscriber without notifying it.
 */
using Renrano.Data.Interface;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;

internal sealed class ProgressNotifier : IObservableProgress
{
    public void NotifyProgress(double value)
    {
        foreach (var observer in observers)
        {
            observer.OnNext(value);
        }

        // Strictly greater than 1: a value of exactly 1.0 is delivered but does not complete.
        if (value > 1)
        {
            foreach (var observer in observers)
            {
                observer.OnCompleted();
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

    /// <summary>
    /// A set, so subscribing the same observer twice registers it once.
    /// </summary>
    HashSet<IObserver<double>> observers = new HashSet<IObserver<double>>();
}
