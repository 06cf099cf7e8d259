/*
 * An assign item that refers back to its PCB import file and lists its layers.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;

namespace Renrano.UserControlLibrary
{
    public interface IPcbAssignItem : IAssignItem
    {
        IImportPcbFile SourceImportPcbFile { get; }

        IEnumerable<ILayerWithInnerType> GetLayers();
    }
}
