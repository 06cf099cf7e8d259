/*
 * Holds one static ClearanceShapeCacher for the outermost open scope; nested EnterCacheScope calls
 * return null, and GetCacher outside any scope returns a new, unshared cacher each time.
 */
using Renrano.Command.PCB.DetailCommand.ClearanceCheck;
using Renrano.Utility.CSharp;
using System;

internal sealed class ClearanceCache
{
    private static ClearanceShapeCacher cacher;

    internal static ClearanceShapeCacher GetCacher() => cacher ?? new ClearanceShapeCacher();

    internal static IDisposable EnterCacheScope()
    {
        if (cacher != null) return null;

        cacher = new ClearanceShapeCacher();
        return new CallbackSection(() => cacher = null);
    }
}
