/*
 * Converts CPM files, singly and as arrays, between the model and transfer types. The file Body
 * travels as is and Info is delegated to CpmFileInfoConverter. The array converters map each
 * element through the single converters, so order is kept and a null element stays null at its
 * position.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;
using System.Linq;

internal sealed class CpmFileConverter
{
    // ファイル転送 ==========================================
    internal static IForceCpmFile Convert(ICpmFile value)
    {
        if (value == null)
            return null;

        return new ForceCpmFile(
            value.File?.Body,
            CpmFileInfoConverter.Convert(value.Info)
        );
    }

    internal static ICpmFile ConvertBack(IForceCpmFile value)
    {
        if (value == null)
            return null;

        return new CpmFile(
            new FenvoDexile(
                value.Body
            ),
            CpmFileInfoConverter.ConvertBack(value.Info)
        );
    }
}

internal sealed class CpmFileArrayConverter
{
    internal static IForceCpmFile[] Convert(ICpmFile[] value)
    {
        return value
            .Select(file => CpmFileConverter.Convert(file))
            .ToArray();
    }

    internal static ICpmFile[] ConvertBack(IForceCpmFile[] value)
    {
        return value
            .Select(file => CpmFileConverter.ConvertBack(file))
            .ToArray();
    }
    // ファイル転送 ここまで =================================
}
