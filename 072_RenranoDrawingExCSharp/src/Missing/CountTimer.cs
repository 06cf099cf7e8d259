namespace Renrano.Drawing.Ex.CSharp
{
    /// <summary>
    /// The frame timer the PCB draw engines declare (PCBDrawEngine.countTimer, PreciselyScaledPCBDrawEngine.frameTimer);
    /// no code reads it, so it holds nothing.
    /// </summary>
    internal sealed class CountTimer
    {
    }
}
