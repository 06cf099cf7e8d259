/*
 * Returns the project identifier as a string.
 */
namespace Renrano.Data.Interface
{
    public interface IGetableProjectID
    {
        string GetProjectID();
    }
}
