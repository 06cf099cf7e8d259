/*
 * Schematic document exposing its data core, a Route and an SAREngine from the auto-router engine
 * namespace.
 */
using Renrano.AutoRouter.Engine;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Document
{
    public interface ISchematicDocument
    {
        IDataCore LibraryManager { get; }
        Route Route { get; }
        SAREngine AutoRouterEngine { get; }
    }
}
