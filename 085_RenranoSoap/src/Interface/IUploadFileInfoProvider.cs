/*
 * Upload entry whose file id alone is settable; two flags mark delete or id-only entries.
 */
namespace Renrano.Soap.Interface
{
    public interface IUploadFileInfoProvider
    {
        IForceCpmFileId FileId { get; set; }

        string FilePath { get; }

        string Name { get; }

        string FileName { get; }

        bool IsDelete { get; }

        bool IsIdOnly { get; }
    }
}
