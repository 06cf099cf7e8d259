using System.Drawing;
using Renrano.Interface.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// The two point input commands that 089's InputPointDialog sends on Apply, in no file of the first commit; written
    /// from the dialog and the press/release handlers that read Environment.IsInputPoint (which the dialog sets while
    /// the command runs, so the typed point is taken as entered, without snapping): a left press and release at the
    /// point, through this board's own mouse commands. The absolute form clicks at the typed point, the relative form
    /// at the last edited point moved by the typed distances.
    /// </summary>
    public partial class PCBCommands
    {
        private IPCBmMoveAbsoluteCommand mMoveAbsoluteCommand;
        private IPCBmMoveRelativeCommand mMoveRelativeCommand;

        IPCBmMoveAbsoluteCommand IPCBCommands.mMoveAbsolute => mMoveAbsoluteCommand ?? (mMoveAbsoluteCommand = new MMoveAbsoluteCommand(commandManager));

        IPCBmMoveRelativeCommand IPCBCommands.mMoveRelative => mMoveRelativeCommand ?? (mMoveRelativeCommand = new MMoveRelativeCommand(commandManager));

        private static CommandResponse ClickAtDuPoint(PCBCommandManager commandManager, PointL point)
        {
            var core = commandManager.Library;
            var screen = core.ActiveDocument.GetDu2ScreenPoint(point);
            IPCBCommands commands = core.CommandManager.Commands;
            commands.MouseMove.Exucecute(screen.X, screen.Y);
            commands.LeftMouseDown.Exucecute(screen.X, screen.Y);
            return commands.LeftMouseUp.Exucecute(screen.X, screen.Y);
        }

        public class MMoveAbsoluteCommand : IPCBmMoveAbsoluteCommand
        {
            private readonly PCBCommandManager commandManager;

            public MMoveAbsoluteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(long x, long y) => ClickAtDuPoint(commandManager, new PointL(x, y));
        }

        public class MMoveRelativeCommand : IPCBmMoveRelativeCommand
        {
            private readonly PCBCommandManager commandManager;

            public MMoveRelativeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(long x, long y)
            {
                var last = commandManager.Library.Environment.LastEditedPoint;
                return ClickAtDuPoint(commandManager, new PointL(last.X + x, last.Y + y));
            }
        }
    }
}
