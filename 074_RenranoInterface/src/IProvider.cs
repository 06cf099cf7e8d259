/*
 * Declares four single-method provider contracts supplying an edit type, a project name, a
 * document name, and an export file name derived from a document context and export setting.
 */
namespace Renrano.Interface
{
    public interface IEditTypeProvider
    {
        Renrano.Type.EditType GetEditType();
    }

    public interface IExportFileFileNameProvider
    {
        string GetFileName(IDocumentContext context, Renrano.Data.Interface.IExportSetting setting);
    }

    public interface IProjectNameProvider
    {
        string GetProjectName();
    }

    public interface IDocumentNameProvider
    {
        string GetDocumentName();
    }
}
