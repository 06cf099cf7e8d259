/*
 * PCB diff capture: a validity check, a setter for source layers, and diff-capture objects fetched
 * with no argument or for given PCB data core info.
 */
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.UserControlLibrary
{
    public interface IPcbGetableDiffCaptureObjects : IGetableDiffCaptureObjects
    {
        bool IsValid();

        void SetSourceLayers(IEnumerable<ILayerWithInnerType> layers);

        IEnumerable<AbstractData> GetDiffCaptureObjects();

        IEnumerable<AbstractData> GetDiffCaptureObjects(IPCBDataCoreInfo pcb);
    }
}
