/*
 * Copies a CAD project entry (Id, Name and ParentCpmProjectName) between the model info type and
 * the transfer query type, unchanged in both directions, and gives null for null.
 * CpmItemsProjectInfoConverter calls it for each element of a project's CadProjects.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;

internal sealed class CpmItemsCadProjectInfoConverter
{
    // CADアイテムズプロジェクト情報転送 ==========================================
    internal static IForceCpmCadItemsQueriesCadProject Convert(ICpmItemsCadProjectInfo value)
    {
        if (value == null)
            return null;

        return new ForceCpmItemsCadProject(
            value.Id,
            value.Name,
            value.ParentCpmProjectName
        );
    }

    internal static ICpmItemsCadProjectInfo ConvertBack(IForceCpmCadItemsQueriesCadProject value)
    {
        if (value == null)
            return null;

        return new CpmItemsCadProjectInfo(
            value.Id,
            value.Name,
            value.ParentCpmProjectName
        );
    }


    // CADアイテムズプロジェクト情報転送 ここまで =================================
}
