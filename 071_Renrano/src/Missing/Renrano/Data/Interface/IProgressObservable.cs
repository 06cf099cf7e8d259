using System;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// A long job whose progress, from 0 to 1, can be watched (the progress dialog subscribes to it).
    /// </summary>
    public interface IProgressObservable : IObservable<double>
    {
    }
}
