/*
 * Disposable progress indicator that exposes only a state text.
 */
using System;

namespace Renrano.Interface.UI.Window
{
    public interface IProgressPercentCounter : IDisposable
    {
        string State { get; set; }
    }
}
