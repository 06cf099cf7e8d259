/*
 * Copies a file's lock state (IsLocked, IsSelfLock, LockedAt, LockedUser) between the model and
 * transfer types, field by field and in the same order in both directions. A null state converts
 * to null, which CpmFileInfoConverter then passes on for file info that has no lock state.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;

internal sealed class CpmFileLockStateConverter
{
    // ファイルロック状態情報転送 ==========================================
    internal static IForceCpmFileLockState Convert(ICpmFileLockState value)
    {
        if (value == null)
            return null;

        return new ForceCpmFileLockState(
            value.IsLocked,
            value.IsSelfLock,
            value.LockedAt,
            value.LockedUser
        );
    }

    internal static ICpmFileLockState ConvertBack(IForceCpmFileLockState value)
    {
        if (value == null)
            return null;

        return new CpmFileLockState(
            value.IsLocked,
            value.IsSelfLock,
            value.LockedAt,
            value.LockedUser
        );
    }

    // ファイルロック状態情報転送 ここまで =================================
}
