/*
 * Schematic diff capture: takes a source data core and returns a cloned data manager.
 */
using Renrano.Data.Manager;
using Renrano.Interface.Manager;

namespace Renrano.UserControlLibrary
{
    public interface ISchGetableDiffCaptureObjects : IGetableDiffCaptureObjects
    {
        void SetSourceDataCore(IDataCore data_core);

        DataManager GetDataManagerClone();
    }
}
