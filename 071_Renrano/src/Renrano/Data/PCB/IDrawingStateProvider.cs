/*
 * Tells drawing code whether printer mode is on.
 */
namespace Renrano.Data.PCB
{
    public interface IDrawingStateProvider
    {
        bool IsPrinterMode { get; }
    }
}
