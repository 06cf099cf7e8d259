/*
 * Converts a project entry with its CAD projects between the model and transfer types. Id and Name
 * are copied, and each CAD project is converted by CpmItemsCadProjectInfoConverter; a null project
 * gives null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;
using System.Linq;

internal sealed class CpmItemsProjectInfoConverter
{
    // CPMアイテムズプロジェクト情報転送 ==========================================
    internal static IForceCpmCadItemsQueriesProject Convert(ICpmItemsProjectInfo value)
    {
        if (value == null)
            return null;

        return new ForceCpmItemsProject(
            value.Id,
            value.Name,
            value.CadProjects.Select(Items => CpmItemsCadProjectInfoConverter.Convert(Items))
        );
    }

    internal static ICpmItemsProjectInfo ConvertBack(IForceCpmCadItemsQueriesProject value)
    {
        if (value == null)
            return null;

        return new CpmItemsProjectInfo(
            value.Id,
            value.Name,
            value.CadProjects.Select(Items => CpmItemsCadProjectInfoConverter.ConvertBack(Items))
        );
    }


    // CPMアイテムズプロジェクト情報転送 ここまで =================================
}
