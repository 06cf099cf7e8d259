using System.Collections.Generic;
using Renrano.Command.Gerber.Operation;

/// <summary>
/// Maps a Gerber command name to its command object, one instance per command shared by every caller. Each command
/// is registered under its own ToString() text, the name scripts call it by, and under the string table keys that
/// the command manager's commands (GerberCommands) look it up by.
/// </summary>
internal static class CommandFactory
{
    private static readonly Dictionary<string, OperationCommand> _commands = new Dictionary<string, OperationCommand>();

    static CommandFactory()
    {
        _RegisterCommand(new AddGerberFileCommand(), 38310);
        _RegisterCommand(new DoubleClickCommand(), 38215);
        _RegisterCommand(new ExportDxfCommand(), 38241);
        _RegisterCommand(new FitViewCommand(), 38145, 38170, 38263);
        _RegisterCommand(new GerberScaleCommand(), 38604, 38611);
        _RegisterCommand(new LeftMouseDownCommand(), 37993);
        _RegisterCommand(new LeftMouseUpCommand(), 38006);
        _RegisterCommand(new MiddleMouseDownCommand(), 37907);
        _RegisterCommand(new MiddleMouseUpCommand(), 37941);
        _RegisterCommand(new MouseMoveCommand(), 38895, 38900);
        _RegisterCommand(new MouseRightDownCommand(), 38670);
        _RegisterCommand(new MouseRightUpCommand(), 38689);
        _RegisterCommand(new MouseWheelCommand(), 38813);
        _RegisterCommand(new MoveCommand(), 38820, 38867);
        _RegisterCommand(new PlaceholderCommand());
        _RegisterCommand(new PrintDialogCommand(), 38733);
        _RegisterCommand(new RefreshCommand(), 38747, 38765);
        _RegisterCommand(new ResizeCommand(), 38782);
        _RegisterCommand(new SetScreenOffsetCommand(), 38630);
        _RegisterCommand(new ShortcutKeyCommand(), 37956);
        _RegisterCommand(new ZoomInCommand(), 38167, 38195);
        _RegisterCommand(new ZoomOutCommand(), 38045, 38073, 38110, 38140);
        _RegisterCommand(new ZoomWindowCommand(), 38832);
    }

    private static void _RegisterCommand(OperationCommand command, params int[] keys)
    {
        _commands[command.ToString().ToUpper()] = command;
        foreach (var key in keys)
            _commands[StringTable.Lookup(key).ToUpper()] = command;
    }

    /// <summary>
    /// An unknown name gives the command that does nothing (PlaceholderCommand), so a mode never runs a null.
    /// </summary>
    public static OperationCommand CreateCommand(string name)
    {
        if (name != null && _commands.TryGetValue(name.ToUpper(), out var command)) return command;
        return _commands[new PlaceholderCommand().ToString().ToUpper()];
    }
}
