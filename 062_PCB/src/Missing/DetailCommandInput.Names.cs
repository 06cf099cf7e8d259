/*
 * Gives a detail command input many extension-method names that all do the same thing. Each turns
 * the key into text, hands it to ResolveCommand and returns the result unchanged. Callers can use
 * whichever of these names they reach for, and every one resolves through the same single path, so
 * any change in lookup behaviour belongs in ResolveCommand rather than here. No name keeps state
 * or checks its input.
 */
using Renrano.Command.PCB.Operation;

/// <summary>
/// The names under which the PCB commands look up a detail command of an edit type (GetEditTypeSettings()[type].X(key)):
/// each is ResolveCommand with the key's text.
/// </summary>
internal static class DetailCommandInputNames
{
  /// <summary>
  /// A null key passes through as a null string because of the ?. operator, so ResolveCommand
  /// decides what a null lookup yields. Any other key goes in as its ToString text: an int key of 5
  /// looks up "5", and a string key is passed as itself.
  /// </summary>
  public static OperationCommand Commander(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand ConvertToDetailCommandMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand CreateDetailCommand(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand EditCommandMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand FindCommandMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand FindMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  /// <summary>
  /// Get, GetValue and GetValueOrDefault carry no fallback of their own; the result is whatever
  /// ResolveCommand returns for the text.
  /// </summary>
  public static OperationCommand Get(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetActivateMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetCommand(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetCommandClass(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetCommandExecutor(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetCommandMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetCommands(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetDetailCommand(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  /// <summary>
  /// An ID key is matched only by its text form, exactly as with every other name here.
  /// </summary>
  public static OperationCommand GetDetailCommandBaseFromID(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetDetailCommandMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetEditCommandOf(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetEditElement(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetSpecificEventArgs(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetTable(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetValue(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand GetValueOrDefault(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand ModeChange(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
  public static OperationCommand SelectMode(this DetailCommandInput input, object key) => input.ResolveCommand(key?.ToString());
}
