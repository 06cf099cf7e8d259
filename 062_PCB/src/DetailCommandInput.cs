/*
 * Turns a command name into an OperationCommand. Names registered through RegisterName are swapped
 * for the command named by string table entry 59526, and every other name goes to CommandFactory
 * unchanged.
 */
using System.Collections.Generic;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.Operation;

#pragma warning disable CS0612
#pragma warning disable CS0618

internal sealed class DetailCommandInput
{
  /// <summary>
  /// Duplicates are kept, and Contains compares with the default case-sensitive string equality.
  /// </summary>
  private List<string> _restrictedDetailOperations = new List<string>();

  public void RegisterName(string v) => this._restrictedDetailOperations.Add(v);

  public OperationCommand ResolveCommand(string v)
  {
    return !this._restrictedDetailOperations.Contains(v) ? CommandFactory.CreateCommand(v) : CommandFactory.CreateCommand(StringTable.GetString(59526));
  }
}
