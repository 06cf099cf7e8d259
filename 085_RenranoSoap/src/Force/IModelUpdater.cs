/*
 * Operations that check and update a model and return its original as a string.
 */
namespace Renrano.Soap.Force
{
    public interface IModelUpdater
    {
        void UpdateModel();
        string GetOriginalModel();
        bool IsCurrentModel();
        void CheckModel();
    }
}
