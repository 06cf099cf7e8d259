/*
 * Keeps every OperationCommand default and overrides only ToString, with a StringTable entry.
 */
using Renrano.Command.Gerber.Operation;

/// <summary>
/// ガーバーの処理を持たないコマンドのクラス
/// </summary>
internal sealed class PlaceholderCommand : OperationCommand
{
    public override string ToString()
    {
        return StringTable.Lookup(38429);
    }
}
