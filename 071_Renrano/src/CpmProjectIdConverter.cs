/*
 * Copies a project id, its Id and CadProjectId values, between the model and transfer types
 * unchanged in both directions; a null id converts to null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;

internal sealed class CpmProjectIdConverter
{
    // Id情報転送 ==========================================
    internal static IForceCpmProjectId Convert(ICpmProjectId value)
    {
        if (value == null)
            return null;

        return new ForceCpmProjectId(
            value.Id,
            value.CadProjectId);
    }

    internal static ICpmProjectId ConvertBack(IForceCpmProjectId value)
    {
        if (value == null)
            return null;

        return new CpmProjectId(
            value.Id,
            value.CadProjectId);
    }

    // Id情報転送 ここまで =================================
}
