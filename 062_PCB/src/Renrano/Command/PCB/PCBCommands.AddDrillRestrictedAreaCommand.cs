/*
 * Adds drill-restricted areas on a PCB through a DrillRestrictedAreaCommand mode, in two forms.
 * One form takes only a clearance, a net flag and a layer; the other is bound to a target ID. Both
 * Exucecute overloads check the application's limit state, share one executor that is fetched on
 * first use, and return Operated once they have handed the call on. Neither writes a caretaker
 * entry. Each GetCommandString overload renders its matching call as escaped command text.
 */
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Type;
using System.Collections.Generic;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class AddDrillRestrictedAreaCommand : Renrano.Interface.Command.IPCBAddDrillRestrictedAreaCommand
        {
            #region Fields

            /// <summary>
            /// The owning command manager, which supplies the edit type, library and current mode
            /// for every call.
            /// </summary>
            PCBCommandManager pcbCommandManager;

            /// <summary>
            /// Filled once with a fixed list in the constructor and not changed afterwards in this
            /// class.
            /// </summary>
            List<int> targetModes;

            /// <summary>
            /// Shared by both Exucecute overloads and assigned on first use.
            /// </summary>
            DrillRestrictedAreaCommand drillRestrictedAreaExecutor;

            #endregion

            #region Constructor

            /// <summary>
            /// parent must be non-null, because each Exucecute reads EditType, Library and
            /// CurrentMode from it.
            /// </summary>
            public AddDrillRestrictedAreaCommand(PCBCommandManager parent)
            {
                pcbCommandManager = parent;
                targetModes = new List<int>() { 3, 4 };
            }

            #endregion

            #region PublicMethod

            /// <summary>
            /// Only the three listed limit states run the executor; every other state returns
            /// UnOperated and changes nothing.
            /// </summary>
            public CommandResponse Exucecute(long supplementalClearance, bool allowNoneNet, int layer)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            // The overload that runs first decides which lookup key is used. If
                            // this overload runs first, the executor comes from string 15403, and
                            // a later targeted call reuses it instead of looking up string 15482;
                            // the reverse holds if the targeted call runs first.
                            if (drillRestrictedAreaExecutor == null)
                            {
                                // A mode that is not a DrillRestrictedAreaCommand becomes null
                                // through the as-cast, and the next call then throws
                                // NullReferenceException.
                                drillRestrictedAreaExecutor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[pcbCommandManager.EditType].GetCommandMode(StringTable.GetString(15403)) as DrillRestrictedAreaCommand;
                            }
                            drillRestrictedAreaExecutor.ExecuteDrillRestrictedArea(pcbCommandManager.Library, supplementalClearance, allowNoneNet, layer, pcbCommandManager.CurrentMode);
                            // Returns as soon as the executor call finishes; no command text is
                            // recorded and After() is not called here.
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            /// <summary>
            /// Text for the untargeted form: the escaped arguments follow the method name, closed
            /// by ";".
            /// </summary>
            public string GetCommandString(long supplementalClearance, bool allowNoneNet, int layer)
            {
                return "IPCBAddDrillRestrictedAreaCommand.Exucecute" + CommandAnalyzer.Escape(supplementalClearance, allowNoneNet, layer) + ";";
            }

            /// <summary>
            /// Targeted form: uses the same limit gate and cached executor, but calls
            /// AddDrillRestrictedAreaToTarget with targetID.
            /// </summary>
            public CommandResponse Exucecute(int targetID, long supplementalClearance, bool allowNoneNet, int layer)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            if (drillRestrictedAreaExecutor == null)
                            {
                                drillRestrictedAreaExecutor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[pcbCommandManager.EditType].GetCommandMode(StringTable.GetString(15482)) as DrillRestrictedAreaCommand;
                            }
                            drillRestrictedAreaExecutor.AddDrillRestrictedAreaToTarget(pcbCommandManager.Library, targetID, supplementalClearance, allowNoneNet, layer, pcbCommandManager.CurrentMode);
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            /// <summary>
            /// Same layout as the untargeted text with targetID as the first escaped argument, so
            /// the two texts differ only in argument count.
            /// </summary>
            public string GetCommandString(int targetID, long supplementalClearance, bool allowNoneNet, int layer)
            {
                return "IPCBAddDrillRestrictedAreaCommand.Exucecute" + CommandAnalyzer.Escape(targetID, supplementalClearance, allowNoneNet, layer) + ";";
            }
            #endregion
        }
    }
}
