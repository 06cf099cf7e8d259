/*
 * Gate symbol preview: gate instance ID and number, symbol path and name, and a placement flag.
 */
namespace Renrano.Data.Interface
{
    public interface ISymbolPreviewInfo
    {
        string GateInstranceID { get; }
        string GateNumber { get; }
        string SymbolPath { get; }
        string SymbolName { get; }
        bool IsPlaced { get; }
    }
}
