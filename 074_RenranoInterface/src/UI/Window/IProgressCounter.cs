/*
 * Disposable step counter with a state text; IStatusBar.CreateProgressCounter returns one.
 */
using System;

namespace Renrano.Interface.UI.Window
{
    public interface IProgressCounter : IDisposable
    {
        string State { get; set; }
        int CurrentStep { get; set; }
    }
}
