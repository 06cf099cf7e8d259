namespace Renrano.Data.Interface
{
    /// <summary>
    /// An error of an export (IExportFileErrorDispacher.Erros); callers pick the kinds they show by
    /// type, such as FailedToECOItem.
    /// </summary>
    public interface IExportFileError
    {
    }

    /// <summary>
    /// A warning of an export (IExportResult.Warnings); callers pick the kinds they show by type.
    /// </summary>
    public interface IExportFileWarning
    {
    }
}
