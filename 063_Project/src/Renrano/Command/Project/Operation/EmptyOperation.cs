/*
 * A command that performs no work. With no parameters it succeeds and changes nothing; with any
 * parameters it returns Error.
 */
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Interface.Manager;

namespace Renrano.Command.Project.Operation
{
    internal sealed class EmptyOperation : ProjectCommandBase
    {
        private static EmptyOperation instance = null;
        private EmptyOperation()
        {
        }
        public static EmptyOperation Instance()
        {
            if (instance == null)
                instance = new EmptyOperation();

            return instance;
        }

        /// <summary>
        /// The parameter count is the only check; the project manager is never read.
        /// </summary>
        public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
        {
            if(analyzer.Parameters.Count == 0)
                return DoNothing(projectManager);

            return ProjectOperationResult.Error;
        }

        /// <summary>
        /// Public so it can be called directly, with the same OK result as Execute8.
        /// </summary>
        public ProjectOperationResult DoNothing(IProjectManager projectManager)
        {
            return ProjectOperationResult.OK;
        }

        public override string ToString(){return StringTable.cbx(35682);}

        public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    }
}
