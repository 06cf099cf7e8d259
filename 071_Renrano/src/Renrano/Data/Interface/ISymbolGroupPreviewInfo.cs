/*
 * Symbol group preview: an active flag, an instance ID and the group's gate symbols.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface ISymbolGroupPreviewInfo
    {
        bool IsActive { get; }
        string InstanceID { get; }
        List<ISymbolPreviewInfo> GateSymbols { get; }
    }
}
