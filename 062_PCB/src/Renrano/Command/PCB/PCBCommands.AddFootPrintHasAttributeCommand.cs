/*
 * Sets named attributes on a footprint through a SetFootPrintAttributeCommand mode. One Exucecute
 * overload takes an id, a name, a value and qid; the other adds a visibility flag. Both check the
 * limit state and share one executor fetched on first use. Each runs the executor, enters a
 * ＠-separated caretaker entry and calls After() on the current mode, in that order. The matching
 * GetCommandString overloads render each call as escaped text.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;
using System.Text;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class AddFootPrintHasAttributeCommand : Renrano.Interface.Command.IPCBAddFootPrintHasAttributeCommand
        {
            #region Fields

            /// <summary>
            /// The owning command manager, which supplies the edit type, library and current mode.
            /// </summary>
            PCBCommandManager pcbCommandManager;

            List<int> targetModes;

            /// <summary>
            /// Shared by both overloads; whichever runs first sets it, and the other reuses that
            /// instance.
            /// </summary>
            SetFootPrintAttributeCommand footPrintAttributeExecutor;

            #endregion

            #region Constructor

            public AddFootPrintHasAttributeCommand(PCBCommandManager parent)
            {
                pcbCommandManager = parent;
                targetModes = new List<int>() { 4, 5 };
            }

            #endregion

            #region PublicMethod

            /// <summary>
            /// Returns Operated after setting and logging the attribute, or UnOperated for any
            /// limit state other than the three allowed.
            /// </summary>
            public CommandResponse Exucecute(int id, string name, string value, string qid)
            {
                while (true)
                {
                    // All switch branches return, so the loop body runs once.
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            // If the visibility overload ran first, its executor is reused and the
                            // lookup by string 16164 is skipped.
                            if (footPrintAttributeExecutor == null)
                            {
                                // A mode that is not a SetFootPrintAttributeCommand becomes null
                                // through the as-cast, and the next call then throws
                                // NullReferenceException.
                                footPrintAttributeExecutor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[pcbCommandManager.EditType].GetCommandMode(StringTable.GetString(16164)) as SetFootPrintAttributeCommand;
                            }
                            // This overload calls ExecuteSymbolAttribute, while the visibility
                            // overload calls ExecuteAttribute on the same executor.
                            footPrintAttributeExecutor.ExecuteSymbolAttribute(pcbCommandManager.Library, id, name, value, qid, pcbCommandManager.CurrentMode);
                            // For id 3, name "N", value "V", qid "Q" the text is
                            // "IPCBAddFootPrintHasAttributeCommand.Exucecute,3,＠,N,＠,V,＠,Q,＠);".
                            var catetakerParam = "IPCBAddFootPrintHasAttributeCommand.Exucecute," + id.ToString() + ",＠," + name + ",＠," + value + ",＠," + qid + ",＠);";
                            // Logged only after the executor call returns, so a thrown exception
                            // leaves no entry.
                            pcbCommandManager.Library.Catetaker.EntryCommand(catetakerParam, CommandEntryType.Input);
                            pcbCommandManager.CurrentMode.CurrentMode.After();
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            /// <summary>
            /// Escaped text for the four-argument form; nothing is executed.
            /// </summary>
            public string GetCommandString(int id, string name, string value, string qid)
            {
                return "IPCBAddFootPrintHasAttributeCommand.Exucecute" + CommandAnalyzer.Escape(id, name, value, qid) + ";";
            }

            /// <summary>
            /// Same flow as the overload above, with visible passed on to ExecuteAttribute and also
            /// written to the log text.
            /// </summary>
            public CommandResponse Exucecute(int id, string name, string value, bool visible, string qid)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            if (footPrintAttributeExecutor == null)
                            {
                                // If the four-argument overload set the executor first, this
                                // lookup by string 16219 is skipped.
                                footPrintAttributeExecutor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[pcbCommandManager.EditType].GetCommandMode(StringTable.GetString(16219)) as SetFootPrintAttributeCommand;
                            }
                            footPrintAttributeExecutor.ExecuteAttribute(pcbCommandManager.Library, id, name, value, visible ,qid, pcbCommandManager.CurrentMode);
                            // visible is written through ToString(), so true appears as "True".
                            var catetakerParam = "IPCBAddFootPrintHasAttributeCommand.Exucecute," + id.ToString() + ",＠" + name + ",＠" + value + ",＠" + visible.ToString() + ",＠" + qid + ",＠);";
                            pcbCommandManager.Library.Catetaker.EntryCommand(catetakerParam, CommandEntryType.Input);
                            // Runs the current mode's follow-up step after the entry is stored.
                            pcbCommandManager.CurrentMode.CurrentMode.After();
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            /// <summary>
            /// Text for the visibility form, with visible placed between value and qid as in the
            /// call.
            /// </summary>
            public string GetCommandString(int id, string name, string value, bool visible, string qid)
            {
                return "IPCBAddFootPrintHasAttributeCommand.Exucecute" + CommandAnalyzer.Escape(id, name, value, visible ,qid) + ";";
            }
            #endregion
        }
    }
}
