using System.Collections.Generic;
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.Solid.DetailCommandMode
{
    /// <summary>
    /// Base for the 3D view's detail modes; commands are resolved through a table shared by all modes and keyed by
    /// document type (DetailModeExecuter, which the command manager's commands also read).
    /// </summary>
    public abstract class AbstractDetailCommandMode
    {
        internal static readonly Dictionary<EditType, CommandResolver> DetailModeExecuter = new Dictionary<EditType, CommandResolver>
        {
            { EditType.Solid, new CommandResolver() },
        };

        protected DetailCommandModeManager _parent;

        public abstract SolidDetailCmdExecuteType SolidDetailCmdExecuteType { get; }

        protected AbstractDetailCommandMode(DetailCommandModeManager parent)
        {
            _parent = parent;
        }

        public OperationResult Execute(CommandAnalyzer anal)
        {
            OperationResult result = OperationResult.Cancel;
            // Nothing runs with no command name or a document type missing from the table.
            if (anal.Commands.Count > 0 && DetailModeExecuter.ContainsKey(_parent.DocumentType))
            {
                OperationCommand command = DetailModeExecuter[_parent.DocumentType].ResolveCommand(anal.Commands[0].ToUpper());
                if (!command.IsEnable(_parent.LibraryManager, anal, _parent))
                    return OperationResult.Cancel;
                result = command.Execute(_parent.LibraryManager, anal, _parent);
                command.IsEntryCatetaker(_parent.LibraryManager, anal, _parent);
            }
            return result;
        }

        /// <summary>
        /// Called by the command manager's commands once a pointer or view command has run. The 3D view holds no
        /// source of its own to mark changed (ISolidDataCore has no SourceChanged), so nothing follows.
        /// </summary>
        public bool After()
        {
            return false;
        }

        public virtual string State { get; set; }
    }
}
