using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine
    {
        /// <summary>The base state of a draw state, as the fill drawers switch on it (the extension of DrawType_).</summary>
        private static DrawState CleaningState(DrawState state)
        {
            return DrawType_.CleaningState(state);
        }
    }
}
