/*
 * Exposes one CPM project id, used for upload validation.
 */
namespace Renrano.Soap.Interface
{
    public interface IValidateUploadInfoProvider
    {
        IForceCpmProjectId ProjectID { get; }
    }
}
