/*
 * Extends the board-view export settings with an ICheckableShowLayer that exposes layers alongside
 * the inherited settings.
 */
using Renrano.Data.Interface;

namespace Renrano.Interface.Data
{
    public interface IBoardViewExporterOptionsWithLayers : IBoardViewExporterOptions
    {
        ICheckableShowLayer CheckableShowLayer { get; }
    }
}
