/*
 * Hook that receives a model string and a root object after an environment is read.
 */
namespace Renrano.Data.Interface
{
    public interface IEnvironmentableObject
    {
        void AfterReadEnvironment(string model, object root);
    }
}
