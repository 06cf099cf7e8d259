using System.Collections.Generic;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Command texts gathered (Add) and sent to the board's command manager together (Do), as one undo step.
    /// </summary>
    internal sealed class CommandBatch
    {
        private readonly IPCBDataCore _window;
        private readonly List<string> _commands = new List<string>();

        public CommandBatch(IPCBDataCore window)
        {
            _window = window;
        }

        public void Add(string command) => _commands.Add(command);

        /// <summary>Sends the gathered commands in their order and starts a new batch.</summary>
        public void Do()
        {
            using (_window.CreateSection_SheetMultiEntryCommand())
            {
                foreach (var command in _commands)
                    _window.CommandManager.Send(command);
            }
            _commands.Clear();
        }
    }
}
