/*
 * Supplies a project id pair together with a Project object.
 */
namespace Renrano.Data.Interface
{
    public interface ICreateCpmProjectInfoProvider
    {
        ICpmProjectId CpmID { get; }
        Project Project { get; }
    }
}
