/*
 * Finds the project manager data that matches a given object.
 */
namespace Renrano.Data.Interface
{
    public interface IRenranoApplication
    {
        IProjectManagerData FindProjectManager(object needle);
    }
}
