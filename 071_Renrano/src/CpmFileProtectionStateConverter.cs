/*
 * Copies a file's protection state, the IsProtection flag and the ProtectionAt value, between the
 * model and transfer types in both directions without changing either. A null state converts to
 * null, so file info without protection state keeps it null.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap.CPM;
using Renrano.Soap.Interface;

internal sealed class CpmFileProtectionStateConverter
{
    // ファイル保護状態情報転送 ==========================================
    internal static IForceCpmFileProtectionState Convert(ICpmFileProtectionState value)
    {
        if (value == null)
            return null;

        return new ForceCpmFileProtectionState(
            value.IsProtection,
            value.ProtectionAt
        );
    }

    internal static ICpmFileProtectionState ConvertBack(IForceCpmFileProtectionState value)
    {
        if (value == null)
            return null;

        return new CpmFileProtectionState(
            value.IsProtection,
            value.ProtectionAt
        );
    }

    // ファイル保護状態情報転送 ここまで =================================
}
