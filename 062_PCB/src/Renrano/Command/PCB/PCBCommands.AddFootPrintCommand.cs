/*
 * Places a footprint on a PCB from a path and name, with position, angle, mirror, lock, silk
 * visibility, export and BOM flags, and library references. Exucecute checks the limit state and
 * fetches an AddFootPrintCommand2 executor for the current edit type on first use. It lets that
 * executor create the footprint, records a ＠-separated caretaker entry, and then calls After() on
 * the current mode. GetCommandString renders the same call as escaped command text without running
 * it.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class AddFootPrintCommand : Renrano.Interface.Command.IPCBAddFootPrintCommand
        {
            #region Fields

            /// <summary>
            /// The owning command manager; each call reads its edit type, library and current mode.
            /// </summary>
            PCBCommandManager pcbCommandManager;

            List<int> targetModes;

            /// <summary>
            /// Stays null until the first permitted Exucecute call, then is reused.
            /// </summary>
            AddFootPrintCommand2 footPrintExecutor;

            #endregion

            #region Constructor

            /// <summary>
            /// parent must be non-null, because Exucecute dereferences it on every permitted call.
            /// </summary>
            public AddFootPrintCommand(PCBCommandManager parent)
            {
                pcbCommandManager = parent;
                targetModes = new List<int>() { 15 };
            }

            #endregion

            #region PublicMethod

            /// <summary>
            /// Returns Operated after creating and logging the footprint, or UnOperated when the
            /// limit state forbids it, with nothing changed.
            /// </summary>
            public CommandResponse Exucecute(string path, string name, long pointX, long pointY, bool isExportNetlist, bool isExportBomlist, bool isUnAnnotateReference, bool isLocked, bool isVisibleSilk, long angle, bool isMirror, FootPrintType footprinttype, string libraryPath, string libraryInstanceID, bool output_bom)
            {
                while (true)
                {
                    // Only the three states listed below go ahead; default covers every other
                    // state.
                    switch (ApplicationRole.LimitState)
                    {
                        case ApplicationRole.LimitStateType.CannotSaveLimitUnderReview:
                        case ApplicationRole.LimitStateType.CommunityLimit:
                        case ApplicationRole.LimitStateType.None:
                            // After the first lookup a change of EditType no longer affects which
                            // executor is used.
                            if (footPrintExecutor == null)
                            {
                                // A mode of another type yields null from the as-cast, and
                                // CreateFootPrint then throws NullReferenceException.
                                footPrintExecutor = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[pcbCommandManager.EditType].GetCommandMode(StringTable.GetString(16366)) as AddFootPrintCommand2;
                            }
                            // The footprint is created before logging, so if this throws, no entry
                            // is recorded and After() is not called.
                            footPrintExecutor.CreateFootPrint(pcbCommandManager.Library, path, name, pointX, pointY, isExportNetlist, isExportBomlist, isUnAnnotateReference, isLocked, isVisibleSilk, angle, isMirror, footprinttype, libraryPath, libraryInstanceID, output_bom, pcbCommandManager.CurrentMode);
                            // Values follow in parameter order, each followed by ",＠,"; bools
                            // appear as "True"/"False" via ToString(), so isLocked true gives
                            // "True,＠,".
                            string catetakerParam = "IPCBAddFootPrintCommand.Exucecute," + path + ",＠," + name + ",＠," + pointX.ToString() + ",＠," + pointY.ToString() + ",＠," + isExportNetlist.ToString() + ",＠," + isExportBomlist.ToString() + ",＠," + isUnAnnotateReference.ToString() + ",＠," + isLocked.ToString() + ",＠," + isVisibleSilk.ToString() + ",＠," + angle.ToString() + ",＠," + isMirror.ToString() + ",＠," + (footprinttype != null ? footprinttype.ToString() : (string)null) + ",＠," + libraryPath + ",＠," + libraryInstanceID + ",＠," + output_bom.ToString() + ",＠);";
                            // Entered as an Input command in the library's caretaker.
                            pcbCommandManager.Library.Catetaker.EntryCommand(catetakerParam, CommandEntryType.Input);
                            // Runs the current mode's follow-up step after the entry is recorded.
                            pcbCommandManager.CurrentMode.CurrentMode.After();
                            return CommandResponse.Operated;
                        default:
                            return CommandResponse.UnOperated;
                    }
                }
            }

            /// <summary>
            /// Only builds the escaped text ending in ";"; nothing is created or logged.
            /// </summary>
            public string GetCommandString(string path, string name, long pointX, long pointY, bool isExportNetlist, bool isExportBomlist, bool isUnAnnotateReference, bool isLocked, bool isVisibleSilk, long angle, bool isMirror, FootPrintType footprinttype, string libraryPath, string libraryInstanceID, bool output_bom)
            {
                return "IPCBAddFootPrintCommand.Exucecute" + CommandAnalyzer.Escape(path, name, pointX, pointY, isExportNetlist, isExportBomlist, isUnAnnotateReference, isLocked, isVisibleSilk, angle, isMirror, footprinttype, libraryPath, libraryInstanceID, output_bom) + ";";
            }

            #endregion
        }

    }
}
