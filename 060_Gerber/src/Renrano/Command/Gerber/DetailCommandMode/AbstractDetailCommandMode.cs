/*
 * Base class for detail command modes. A static table maps an edit type to a CommandResolver; the
 * static constructor fills it with a single Gerber entry. Execute resolves the first command word
 * through the resolver for the parent's document type, checks IsEnable, runs the command, and then
 * calls IsEntryCatetaker. Each mode keeps its parent manager and a free-form state string.
 */
using Renrano.Command.Gerber.CommandMode;
using Renrano.Command.Gerber.Operation;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.Gerber.DetailCommandMode
{
    public abstract class AbstractDetailCommandMode
    {
        /// <summary>
        /// Shared by all modes, because it is static and set once in the static constructor.
        /// </summary>
        private static Dictionary<EditType, CommandResolver> _modeTable;
        protected DetailCommandModeManager _parent;
        private string _state;

        public abstract GerberDetailCmdExecuteType DetailCmdExecuteType { get; }

        internal static Dictionary<EditType, CommandResolver> GetModeTable()
        {
            return _modeTable;
        }

        private static void SetModeTable(Dictionary<EditType, CommandResolver> table)
        {
            _modeTable = table;
        }

        public AbstractDetailCommandMode(DetailCommandModeManager parent)
        {
            _parent = parent;
        }

        internal virtual EditType[] SupportedEditTypes
        {
            get { return new EditType[] { EditType.Gerber }; }
        }

        public OperationResult Execute(CommandAnalyzer anal)
        {
            OperationResult result = OperationResult.Cancel;
            // When there are no commands, or the document type has no table entry, the result
            // stays Cancel.
            if (anal.Commands.Count > 0 && GetModeTable().ContainsKey(_parent.DocumentType))
            {
                // The command word is upper-cased before lookup, so "setscreens" and "SETSCREENS"
                // resolve alike.
                OperationCommand command = GetModeTable()[_parent.DocumentType].ResolveCommand(anal.Commands[0].ToUpper());
                if (!command.IsEnable(_parent.LibraryManager, anal, _parent))
                    return OperationResult.Cancel;
                result = command.Execute(_parent.LibraryManager, anal, _parent);
                // The returned entry type is not used here.
                command.IsEntryCatetaker(_parent.LibraryManager, anal, _parent);
            }
            return result;
        }

        public virtual string State
        {
            get { return _state; }
            set { _state = value; }
        }

        static AbstractDetailCommandMode()
        {
            SetModeTable(new Dictionary<EditType, CommandResolver>());
            GetModeTable()[EditType.Gerber] = new CommandResolver();
        }
    }
}
