/*
 * Migrates the implementer's data through a given IModelUpdater.
 */
using Renrano.Soap.Force;

namespace Renrano.Data.Interface
{
    public interface IMigrationable
    {
        void Migration(IModelUpdater model_updater);
    }
}
