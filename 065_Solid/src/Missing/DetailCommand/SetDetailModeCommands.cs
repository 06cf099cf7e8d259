/*
 * Three singleton commands each set the command manager of the solid data passed in to one fixed
 * detail mode. The base class does the work, and each subclass only supplies the constant mode.
 */
using Renrano.Interface.Manager;
using Renrano.Type;

namespace Renrano.Command.Solid.DetailCommand
{
    /// <summary>
    /// Switches the 3D view's command manager to one detail mode after a pick (PickSelectCommand). One shared
    /// instance per mode.
    /// </summary>
    internal abstract class SetDetailModeCommand
    {
        /// <summary>
        /// Read on every Execute. Each subclass returns a constant, so a given instance always sets
        /// the same mode.
        /// </summary>
        protected abstract SolidDetailCmdExecuteType Mode { get; }

        public void Execute(ISolidDataCore solidData)
        {
            // The manager is taken from the argument, not from state held by the command, so one
            // shared instance serves any solid data.
            solidData.CommandManager.SetCommandDetailMode(Mode);
        }
    }

    internal sealed class SetNoneSelectedModeCommand : SetDetailModeCommand
    {
        private static SetNoneSelectedModeCommand instance;
        private SetNoneSelectedModeCommand() { }
        /// <summary>
        /// Built on the first call and returned unchanged afterwards. The private constructor
        /// leaves this the only way to obtain one.
        /// </summary>
        public static SetNoneSelectedModeCommand Instance() => instance ?? (instance = new SetNoneSelectedModeCommand());
        protected override SolidDetailCmdExecuteType Mode => SolidDetailCmdExecuteType.NONE_SELECTED;
    }

    internal sealed class SetSelectModelModeCommand : SetDetailModeCommand
    {
        private static SetSelectModelModeCommand instance;
        private SetSelectModelModeCommand() { }
        public static SetSelectModelModeCommand Instance() => instance ?? (instance = new SetSelectModelModeCommand());
        protected override SolidDetailCmdExecuteType Mode => SolidDetailCmdExecuteType.SELECT_MODEL;
    }

    internal sealed class SetSelectObjectModeCommand : SetDetailModeCommand
    {
        private static SetSelectObjectModeCommand instance;
        private SetSelectObjectModeCommand() { }
        public static SetSelectObjectModeCommand Instance() => instance ?? (instance = new SetSelectObjectModeCommand());
        protected override SolidDetailCmdExecuteType Mode => SolidDetailCmdExecuteType.SELECT_OBJECT;
    }
}
