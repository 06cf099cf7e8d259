/*
 * A PCB import file that adds diff-capture access to its data core, layer view (optionally visible
 * layers only), environment, preview objects and assign items. GetClone takes one assign item.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;

namespace Renrano.UserControlLibrary
{
    public interface IImportPcbFile : IPcbGetableDiffCaptureObjects, IGetableDiffCaptureObjects, IImportFile
    {
        IPCBDataCore PCBDataCore { get; }

        bool HasLayer { get; }

        PCBEnvironment PcbEnvironment { get; }

        IEnumerable<LayerStackLayer> GetLayerView(bool visible_only);

        IEnumerable<AbstractData> GetPreviewObjects();

        IEnumerable<IPcbAssignItem> GetAssignItems();

        IImportPcbFile GetClone(IPcbAssignItem assign_item);
    }
}
