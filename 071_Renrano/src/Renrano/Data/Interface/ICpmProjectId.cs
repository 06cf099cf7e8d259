/*
 * Project identity given as two integers, the project Id and a CadProjectId.
 */
namespace Renrano.Data.Interface
{
    public interface ICpmProjectId
    {
        int Id { get; }
        int CadProjectId { get; }
    }
}
