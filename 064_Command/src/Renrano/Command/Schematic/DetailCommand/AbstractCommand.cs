/*
 * Base for detail commands, whose Execute does nothing unless a subclass overrides it.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.Command;

namespace Renrano.Command.Schematic.DetailCommand
{
    public abstract class AbstractCommand
    {
        public virtual void Execute(CommandAnalyzer instance)
        {
        }

    }
}
