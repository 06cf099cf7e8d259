/*
 * Converts file ids, singly and as arrays, between the model and transfer types. The Id value is
 * copied, while the file type enum goes through CpmFileTypeConverter, so any type it does not
 * recognise comes across as the Invalid type. Null ids and null arrays give null, and a null
 * element inside an array stays null at its position.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;
using System.Linq;

internal sealed class CpmFileIdConverter
{
    // Id情報転送 ==========================================
    internal static IForceCpmFileId Convert(ICpmFileId value)
    {
        if (value == null)
            return null;

        return new ForceCpmFileId(
            CpmFileTypeConverter.Convert(value.Type),
            value.Id);
    }

    internal static ICpmFileId ConvertBack(IForceCpmFileId value)
    {
        if (value == null)
            return null;

        return new CpmFileId(
            CpmFileTypeConverter.ConvertBack(value.Type),
            value.Id);
    }
}

internal sealed class CpmFileIdArrayConverter
{
    internal static IForceCpmFileId[] Convert(ICpmFileId[] values)
    {
        if (values == null)
            return null;

        return values.Select(item => CpmFileIdConverter.Convert(item)).ToArray();
    }

    internal static ICpmFileId[] ConvertBack(IForceCpmFileId[] values)
    {
        if (values == null)
            return null;

        return values.Select(item => CpmFileIdConverter.ConvertBack(item)).ToArray();
    }
    // Id情報転送 ここまで =================================
}
