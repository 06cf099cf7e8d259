/*
 * Declares a command whose only member overrides its display string.
 */
using Renrano.Command.PCB.Operation;

/// <summary>
/// Exportコマンドを表します。
/// </summary>
internal sealed class NoOpCommand : OperationCommand
{
    public override string ToString()
    {
        return "Export";
    }

}
