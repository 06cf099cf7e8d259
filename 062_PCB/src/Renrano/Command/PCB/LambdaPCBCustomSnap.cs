/*
 * Supplies snap targets by calling a delegate given by the caller, so any object query can drive
 * the base snapping.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;

// ReSharper disable once CheckNamespace
namespace Renrano.Command.PCB;

public class LambdaPCBCustomSnap : AbstractPCBCustomSnap
{
    private readonly Func<IEnumerable<AbstractData>> _func;

    public LambdaPCBCustomSnap(IPCBDataCoreInfo window, Func<IEnumerable<AbstractData>> func)
        : base(window)
    {
        _func = func;
        Reload();
    }

    /// <summary>
    /// The delegate runs on every read, so targets follow the current data rather than the data at
    /// construction.
    /// </summary>
    protected override IEnumerable<AbstractData> Obejcts => _func();
}
