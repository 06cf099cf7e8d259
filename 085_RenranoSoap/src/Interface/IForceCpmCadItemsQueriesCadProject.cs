/*
 * Read-only CAD project entry, the same shape as the cached CAD project record but in the
 * interface namespace.
 */
namespace Renrano.Soap.Interface
{
    public interface IForceCpmCadItemsQueriesCadProject
    {
        /// <summary>
        /// プロジェクトのID
        /// </summary>
        int Id { get; }

        /// <summary>
        /// プロジェクトの名前
        /// </summary>
        string Name { get; }

        string ParentCpmProjectName { get; }
    }
}
