/*
 * Adds filled shapes on a PCB through a FillingShapeCommand mode. The untargeted Exucecute passes
 * regionIndex and groupNumber to the executor and returns without logging. The targeted overload
 * also records a caretaker entry and then calls After() on the current mode. Both overloads share
 * the same limit-state gate and one executor fetched on first use. The GetCommandString overloads
 * render each call as escaped command text.
 */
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
        public class AddFillingShapeCommand : Renrano.Interface.Command.IPCBAddFillingShapeCommand
        {
            #region Fields

            /// <summary>
            /// The owning command manager, the source of the edit type, library and current mode.
            /// </summary>
            PCBCommandManager pcbCommandManager;

            /// <summary>
            /// Set once to a fixed list in the constructor and only held after that.
            /// </summary>
            List<int> targetModes;

            /// <summary>
            /// Executor shared by both Exucecute overloads; it stays null until the first permitted
            /// call.
            /// </summary>
            FillingShapeCommand fillingShapeExecutor;

            #endregion

            #region Constructor

            /// <summary>
            /// parent must be non-null, because both Exucecute overloads dereference it.
            /// </summary>
            public AddFillingShapeCommand(PCBCommandManager parent)
            {
                pcbCommandManager = parent;
                targetModes = new List<int>() { 2, 3 };
            }

            #endregion

            #region PublicMethod

            /// <summary>
            /// Returns Operated after the executor runs, or UnOperated when the limit state is not
            /// one of the three allowed values.
            /// </summary>
            public CommandResponse Exucecute(int regionIndex, int groupNumber)
            {
                // Each switch branch returns, so this body runs once.
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            // If the targeted overload already set the executor, this lookup is
                            // skipped and that same instance is reused.
                            if (fillingShapeExecutor == null)
                            {
                                // The as-cast yields null for a mode of another type, which makes
                                // the next line throw NullReferenceException.
                                fillingShapeExecutor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[pcbCommandManager.EditType].GetCommandMode(StringTable.GetString(15433)) as FillingShapeCommand;
                            }
                            // Unlike the targeted overload, this path makes no caretaker entry and
                            // does not call After().
                            fillingShapeExecutor.ExecuteFillingShape(pcbCommandManager.Library, regionIndex, groupNumber, pcbCommandManager.CurrentMode);
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            public string GetCommandString(int regionIndex, int groupNumber)
            {
                // This text puts the escaped arguments right after the method name,
                // like the targeted form below.
                return "IPCBAddFillingShapeCommand.Exucecute" + CommandAnalyzer.Escape(regionIndex, groupNumber) + ";";
            }

            /// <summary>
            /// Targeted form: adds the filled shape to targetID and then logs it.
            /// </summary>
            public CommandResponse Exucecute(int targetID, int regionIndex, int groupNumber)
            {
                while (true)
                {
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            // The first overload to run fixes the executor. If the untargeted call
                            // came first, the lookup by string 16278 never runs.
                            if (fillingShapeExecutor == null)
                            {
                                fillingShapeExecutor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[pcbCommandManager.EditType].GetCommandMode(StringTable.GetString(16278)) as FillingShapeCommand;
                            }
                            // The shape is added before anything is logged, so an exception here
                            // leaves no caretaker entry and skips After().
                            fillingShapeExecutor.AddFillingShapeToTarget(pcbCommandManager.Library, targetID, regionIndex, groupNumber, pcbCommandManager.CurrentMode);
                            // Records targetID, regionIndex and groupNumber in order after the
                            // method name; for example 5, 1, 2 give
                            // "IPCBAddFillingShapeCommand.Exucecute,5,＠1,＠2,＠);".
                            string catetakerParam = "IPCBAddFillingShapeCommand.Exucecute," + targetID.ToString() + ",＠" + regionIndex.ToString() + ",＠" + groupNumber.ToString() + ",＠);";
                            // Stored in the library's caretaker as an Input command.
                            pcbCommandManager.Library.Catetaker.EntryCommand(catetakerParam, CommandEntryType.Input);
                            // Runs the current mode's follow-up step only after the entry is
                            // stored.
                            pcbCommandManager.CurrentMode.CurrentMode.After();
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            /// <summary>
            /// Same layout as the untargeted text, with targetID as the first escaped argument.
            /// </summary>
            public string GetCommandString(int targetID, int regionIndex, int groupNumber)
            {
                return "IPCBAddFillingShapeCommand.Exucecute" + CommandAnalyzer.Escape(targetID, regionIndex, groupNumber) + ";";
            }

            #endregion
        }

    }
}
