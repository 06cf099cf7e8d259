/*
 * Puts a square drill on the selected pad stacks in one of two ways. One uses an explicit
 * diameter, tolerances and plating; the other uses a shared drill that the detail mode reads. Both
 * Exucecute overloads gate on the application role and share one cached detail mode. Both pass the
 * manager's library and current mode, and each has its own GetCommandString that builds its
 * command text.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class SetSelectedObjectsSquareDrillToPadStackCommand : IPCBSetSelectedObjectsSquareDrillToPadStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetSquareDrillToPadStackCommand2 detailMode;
            
            public SetSelectedObjectsSquareDrillToPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    4,
                    0
                };
            }

            /// <summary>
            /// Forwards the diameter, both tolerances and the plated flag unchanged; this method
            /// checks no ranges itself.
            /// </summary>
            public CommandResponse Exucecute(long diameter, long plusTolrerance, long minusTolrerance, bool isPlated)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // Both overloads fill the same detailMode field but look it up under different
                // string-table keys. Whichever overload runs first decides the mode, and the other
                // then reuses that mode without its own lookup.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44233)) as SetSquareDrillToPadStackCommand2;
                }

                detailMode.ApplySquareDrillToPadStack(commandManager.Library, diameter, plusTolrerance, minusTolrerance, isPlated, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }
            
            /// <summary>
            /// Escape receives the four values in Exucecute's parameter order, framed by a prefix
            /// and suffix from the string table.
            /// </summary>
            public string GetCommandString(long diameter, long plusTolrerance, long minusTolrerance, bool isPlated)
                => StringTable.GetString(44049) + Utility.Command.CommandAnalyzer.Escape(diameter, 
                    plusTolrerance, minusTolrerance, isPlated) + StringTable.GetString(44152);

            /// <summary>
            /// Takes no values, because ApplySquareDrillFromSharedDrill works from the library and
            /// the current mode alone.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44134)) as SetSquareDrillToPadStackCommand2;
                }

                detailMode.ApplySquareDrillFromSharedDrill(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString() 
                => StringTable.GetString(44110);
        }
    }
}
