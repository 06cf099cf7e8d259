/*
 * Declares a parameterless Exucecute and GetCommandString pair, plus a pair taking a layer, an
 * object, a list of route ids and bounds.
 */
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Interface.Command
{
    public interface IPCBPollExPanCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();

        /// <summary>
        /// Takes seven arguments: layer, objectID, a List&lt;int&gt; routesID, then the bounds
        /// ordered minX, maxX, minY, maxY. This is grouped by axis, not as X/Y point pairs, and all
        /// four bounds are long.
        /// </summary>
        CommandResponse Exucecute(int layer, int objectID, List<int> routesID, long minX, long maxX, long minY, long maxY);

        string GetCommandString(int layer, int objectID, List<int> routesID, long minX, long maxX, long minY, long maxY);
    }
}
