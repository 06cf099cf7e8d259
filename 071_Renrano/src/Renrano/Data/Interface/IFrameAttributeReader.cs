/*
 * Reads drawing-frame values as strings: sheet name, directory with sheet name, sheet number and
 * maximum, project, paper size, dates, and user attributes by name.
 */
namespace Renrano.Data.Interface
{
    public interface IFrameAttributeReader
    {
        string GetFrameSheetName();
        string GetDirectoryAndSheetName();
        string GetMaxSheetNumber();
        string GetSheetNumber();
        string GetProjectName();
        string GetPaperSize();
        string GetUpdateDate();
        string GetPrintDate();
        string GetUserAttribute(string attribute_name);
    }
}
