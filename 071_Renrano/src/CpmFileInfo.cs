/*
 * Converts file info, singly and as arrays, between the model and transfer types. Plain values
 * (the two timestamps, FileName and CpmProjectName) are copied, while the id, lock state and
 * protection state each go through their own converter, and each of those returns null for null.
 */
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;

internal sealed class CpmFileInfoConverter
{
    // ファイル情報転送 ==========================================
    internal static IForceCpmFileInfo Convert(ICpmFileInfo value)
    {
        if (value == null)
            return null;

        return new ForceCpmFileInfo(
            CpmFileIdConverter.Convert(value.FileId),
            value.UpdatedAt,
            value.RevisionUpdatedAt,
            value.FileName,
            value.CpmProjectName,
            CpmFileLockStateConverter.Convert(value.LockState),
            CpmFileProtectionStateConverter.Convert(value.ProtectionState)
        );
    }

    internal static ICpmFileInfo ConvertBack(IForceCpmFileInfo value)
    {
        if (value == null)
            return null;

        return new CpmFileInfo(
            CpmFileIdConverter.ConvertBack(value.FileId),
            value.UpdatedAt,
            value.RevisionUpdatedAt,
            value.FileName,
            value.CpmProjectName,
            CpmFileLockStateConverter.ConvertBack(value.LockState),
            CpmFileProtectionStateConverter.ConvertBack(value.ProtectionState)
        );
    }
}

internal sealed class CpmFileInfoArrayConverter
{
    internal static IForceCpmFileInfo[] Convert(ICpmFileInfo[] value)
    {
        return value
            .Select(info => CpmFileInfoConverter.Convert(info))
            .ToArray();
    }

    internal static ICpmFileInfo[] ConvertBack(IForceCpmFileInfo[] value)
    {
        // Null results are dropped here, so an input of three with one null yields two elements;
        // Convert keeps nulls in place, so the two directions can give arrays of different length.
        return value
            .Select(info => CpmFileInfoConverter.ConvertBack(info))
            .Where(info => info != null)
            .ToArray();
    }

    // ファイル情報転送 ここまで =================================
}
