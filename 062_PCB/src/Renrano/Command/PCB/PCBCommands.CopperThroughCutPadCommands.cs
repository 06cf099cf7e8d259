/*
 * Wraps PCB editing actions in small command objects nested inside the partial PCBCommands class,
 * one object per action. Each object holds the PCBCommandManager it was built with and caches a
 * mode object, fetched on first use from the edit-type settings by the manager's EditType and a
 * string-table key. Most Exucecute methods run only when the application limit state is at or
 * below ViewerLimit. They then hand the manager's Library and CurrentMode to the cached mode and
 * report Operated, or otherwise UnOperated. Some actions also record a command line in the
 * Library's Catetaker journal, and each GetCommandString builds command text from string-table
 * fragments.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Type;

using Renrano.Utility.Const;
using Renrano.Utility.Command;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        #region Copper
        public partial class CopperCommand : IPCBCopperCommand
        {
            /// <summary>
            /// Builds the command text by putting the escaped line-break type between two
            /// string-table fragments. This part of the partial CopperCommand class holds only this
            /// member and runs no action.
            /// </summary>
            public string GetCommandString(LineBrokenType lineBrokenType)
            {
                return StringTable.GetString(10968) + CommandAnalyzer.Escape(lineBrokenType) + StringTable.GetString(10944);
            }
        }
        #endregion

        #region Copy
        /// <summary>
        /// Runs the copy action and, unlike most commands here, also records a persisted journal
        /// entry after the copy.
        /// </summary>
        public class CopyCommand : IPCBCopyCommand
        {
            /// <summary>
            /// Parent manager passed to the constructor. Its EditType selects the settings entry,
            /// and its Library and CurrentMode are handed to the mode on every run. Its Library is
            /// also cast to IPCBDataCoreInfo to reach the journal.
            /// </summary>
            private PCBCommandManager copyCommandManager;
            /// <summary>
            /// Command code list set to {0} in the constructor. The members shown here do not
            /// change it.
            /// </summary>
            private List<int> copyCommandCodes;

            /// <summary>
            /// Cached copy mode, null until the first permitted Exucecute fills it. Later runs
            /// reuse the same object.
            /// </summary>
            private CopyCommand4 copyMode;

            public CopyCommand(PCBCommandManager parent)
            { this.copyCommandManager = parent; this.copyCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// When the limit state check fails, it returns UnOperated without fetching the mode,
            /// copying or writing to the journal. Otherwise it copies, journals, then returns
            /// Operated.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                // Compares the LimitStateType values by their enum order, so ViewerLimit and every
                // state ordered before it pass the check.
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.copyMode;
                    if (dialog == null)
                    {
                        // Indexes the edit-type settings by the manager's current EditType and
                        // asks that entry for the command under string-table key 10958. The as
                        // cast gives null if the returned object is not a CopyCommand4. Because
                        // the field is only filled here, the EditType at the first permitted call
                        // decides which settings entry is used from then on.
                        this.copyMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[copyCommandManager.EditType].GetCommand(StringTable.GetString(10958))
                            as CopyCommand4;
                    }
                    // Copying runs before the journal entry is written, so if CopySelection
                    // throws, nothing is recorded and the exception reaches the caller.
                    this.copyMode.CopySelection(copyCommandManager.Library, copyCommandManager.CurrentMode);
                    string command = StringTable.GetString(10958);
                    var dataCoreInfo = (IPCBDataCoreInfo)this.copyCommandManager.Library;
                    // The recorded text is the same string-table entry (10958) used as the lookup
                    // key above. It is stored with CommandEntryType.Persist.
                    dataCoreInfo.Catetaker.EntryCommand(command, CommandEntryType.Persist);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            /// <summary>
            /// Takes its text from entry 10953, which is a different entry from the one Exucecute
            /// records in the journal.
            /// </summary>
            public string GetCommandString()
            { return StringTable.GetString(10953); }
        }
        #endregion

        #region CopyObjectRepeatedly
        /// <summary>
        /// Starts the repeated-copy mode. Unlike CopyCommand, it writes nothing to the journal.
        /// </summary>
        public class CopyObjectRepeatedlyCommand : IPCBCopyObjectRepeatedlyCommand
        {
            private PCBCommandManager copyObjectRepeatedlyCommandManager;
            private List<int> copyObjectRepeatedlyCommandCodes;

            /// <summary>
            /// Cached repeated-copy mode, fetched under key 10802 on the first permitted run.
            /// </summary>
            private CopyRepeatedlyCommand copyObjectRepeatedlyMode;

            public CopyObjectRepeatedlyCommand(PCBCommandManager parent)
            { this.copyObjectRepeatedlyCommandManager = parent; this.copyObjectRepeatedlyCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// Has the same shape as CopyCommand.Exucecute: check the limit state, fetch the mode
            /// if needed, enter the mode and return Operated. It has no journal step.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.copyObjectRepeatedlyMode;
                    if (dialog == null)
                    {
                        this.copyObjectRepeatedlyMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[copyObjectRepeatedlyCommandManager.EditType].GetCommand(StringTable.GetString(10802))
                            as CopyRepeatedlyCommand;
                    }
                    // Passes the library and the manager's current mode so the repeated-copy mode
                    // can work on the open document.
                    this.copyObjectRepeatedlyMode.EnterCopyRepeatedlyMode(copyObjectRepeatedlyCommandManager.Library, copyObjectRepeatedlyCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(10797); }
        }
        #endregion

        #region CornerDimension
        /// <summary>
        /// Starts the corner-dimension mode. It has no journal entry and no overload that takes
        /// arguments.
        /// </summary>
        public class CornerDimensionCommand : IPCBCornerDimensionCommand
        {
            private PCBCommandManager cornerDimensionCommandManager;
            private List<int> cornerDimensionCommandCodes;

            /// <summary>
            /// The global:: prefix is needed because the nested class has the same name. Without
            /// it, the field type would refer to this wrapper class instead of the outer mode type.
            /// </summary>
            private global::CornerDimensionCommand cornerDimensionMode;

            public CornerDimensionCommand(PCBCommandManager parent)
            { this.cornerDimensionCommandManager = parent; this.cornerDimensionCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// Returns UnOperated above the limit state threshold. Otherwise it returns Operated
            /// once EnterCornerDimensionMode returns.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.cornerDimensionMode;
                    if (dialog == null)
                    {
                        // Looks the mode up under key 10758, while GetCommandString uses key
                        // 10870. The two keys are independent.
                        this.cornerDimensionMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[cornerDimensionCommandManager.EditType].GetCommand(StringTable.GetString(10758))
                            as global::CornerDimensionCommand;
                    }
                    this.cornerDimensionMode.EnterCornerDimensionMode(cornerDimensionCommandManager.Library, cornerDimensionCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(10870); }
        }
        #endregion

        #region CorrectLineConnect
        /// <summary>
        /// Runs line-connection correction through the outer CorrectLineConnectCommand type, which
        /// the global:: prefix picks out from this nested class of the same name.
        /// </summary>
        public class CorrectLineConnectCommand : IPCBCorrectLineConnectCommand
        {
            private PCBCommandManager correctLineConnectCommandManager;
            private List<int> correctLineConnectCommandCodes;

            private global::CorrectLineConnectCommand correctLineConnectMode;

            public CorrectLineConnectCommand(PCBCommandManager parent)
            { this.correctLineConnectCommandManager = parent; this.correctLineConnectCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// Calls the correction once per permitted run and returns Operated. It records no
            /// journal entry.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.correctLineConnectMode;
                    if (dialog == null)
                    {
                        this.correctLineConnectMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[correctLineConnectCommandManager.EditType].GetCommand(StringTable.GetString(10852))
                            as global::CorrectLineConnectCommand;
                    }
                    this.correctLineConnectMode.RunLineConnectCorrection(correctLineConnectCommandManager.Library, correctLineConnectCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(10833); }
        }
        #endregion

        #region CreateAttributeText
        /// <summary>
        /// Starts attribute-text creation through a CreateAttributeTextCommand2 mode.
        /// </summary>
        public class CreateAttributeTextCommand : IPCBCreateAttributeTextCommand
        {
            private PCBCommandManager createAttributeTextCommandManager;
            private List<int> createAttributeTextCommandCodes;

            private CreateAttributeTextCommand2 createAttributeTextMode;

            public CreateAttributeTextCommand(PCBCommandManager parent)
            { this.createAttributeTextCommandManager = parent; this.createAttributeTextCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// The mode is fetched by key 10828, and GetCommandString reads entry 5560.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createAttributeTextMode;
                    if (dialog == null)
                    {
                        this.createAttributeTextMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createAttributeTextCommandManager.EditType].GetCommand(StringTable.GetString(10828))
                            as CreateAttributeTextCommand2;
                    }
                    this.createAttributeTextMode.EnterCreateAttributeTextMode(createAttributeTextCommandManager.Library, createAttributeTextCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5560); }
        }
        #endregion

        #region CreateBoardDimensionAutomatically
        /// <summary>
        /// Wraps automatic board dimension creation. The wrapper's name differs from the
        /// CreateBoardDimensionCommand type it caches, so that type needs no qualifier.
        /// </summary>
        public class CreateBoardDimensionAutomaticallyCommand : IPCBCreateBoardDimensionAutomaticallyCommand
        {
            private PCBCommandManager createBoardDimensionCommandManager;
            private List<int> createBoardDimensionCommandCodes;

            private CreateBoardDimensionCommand createBoardDimensionMode;

            public CreateBoardDimensionAutomaticallyCommand(PCBCommandManager parent)
            { this.createBoardDimensionCommandManager = parent; this.createBoardDimensionCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// On a permitted run it calls CreateBoardDimensions with the manager's library and
            /// mode, then reports Operated.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createBoardDimensionMode;
                    if (dialog == null)
                    {
                        this.createBoardDimensionMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createBoardDimensionCommandManager.EditType].GetCommand(StringTable.GetString(5522))
                            as CreateBoardDimensionCommand;
                    }
                    this.createBoardDimensionMode.CreateBoardDimensions(createBoardDimensionCommandManager.Library, createBoardDimensionCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5616); }
        }
        #endregion

        #region CreateCoilPattern
        /// <summary>
        /// Opens the coil-pattern dialog through the outer type, qualified with global:: because
        /// this nested class shares its name.
        /// </summary>
        public class CreateCoilPatternCommand : IPCBCreateCoilPatternCommand
        {
            private PCBCommandManager createCoilPatternCommandManager;
            private List<int> createCoilPatternCommandCodes;

            private global::CreateCoilPatternCommand createCoilPatternMode;

            public CreateCoilPatternCommand(PCBCommandManager parent)
            { this.createCoilPatternCommandManager = parent; this.createCoilPatternCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// Returns Operated as soon as ShowCreateCoilPatternDialog returns. The result does not
            /// depend on anything the dialog does.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createCoilPatternMode;
                    if (dialog == null)
                    {
                        this.createCoilPatternMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createCoilPatternCommandManager.EditType].GetCommand(StringTable.GetString(5596))
                            as global::CreateCoilPatternCommand;
                    }
                    this.createCoilPatternMode.ShowCreateCoilPatternDialog(createCoilPatternCommandManager.Library, createCoilPatternCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5578); }
        }
        #endregion

        #region CreateDimensionAutomatically
        /// <summary>
        /// Creates dimensions for the active document through the mode type in the Operation
        /// namespace.
        /// </summary>
        public class CreateDimensionAutomaticallyCommand : IPCBCreateDimensionAutomaticallyCommand
        {
            private PCBCommandManager createDimensionCommandManager;
            private List<int> createDimensionCommandCodes;

            /// <summary>
            /// Fully qualified because the unqualified name would resolve to this nested wrapper
            /// class.
            /// </summary>
            private Renrano.Command.PCB.Operation.CreateDimensionAutomaticallyCommand createDimensionMode;

            public CreateDimensionAutomaticallyCommand(PCBCommandManager parent)
            {
                this.createDimensionCommandManager = parent;this.createDimensionCommandCodes = new List<int>(){0};
            }

            /// <summary>
            /// Checks the limit state, fetches the mode by key 5414 on first use, then calls
            /// CreateDimensionsForActiveDocument.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createDimensionMode;
                    if (dialog == null)
                    {
                        this.createDimensionMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createDimensionCommandManager.EditType].GetCommand(StringTable.GetString(5414))
                            as Renrano.Command.PCB.Operation.CreateDimensionAutomaticallyCommand;
                    }
                    this.createDimensionMode.CreateDimensionsForActiveDocument(createDimensionCommandManager.Library, createDimensionCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5401); }
        }
        #endregion

        #region CreateDimensionAutomaticallyToSelectedObjects
        /// <summary>
        /// Applies automatic dimensions to document objects through a CreateDimensionCommand mode.
        /// This is a different type from the one CreateDimensionAutomaticallyCommand caches.
        /// </summary>
        public class CreateDimensionAutomaticallyToSelectedObjectsCommand : IPCBCreateDimensionAutomaticallyToSelectedObjectsCommand
        {
            private PCBCommandManager createDimensionToSelectedCommandManager;
            private List<int> createDimensionToSelectedCommandCodes;

            private CreateDimensionCommand createDimensionToSelectedMode;

            public CreateDimensionAutomaticallyToSelectedObjectsCommand(PCBCommandManager parent)
            {
                this.createDimensionToSelectedCommandManager = parent;this.createDimensionToSelectedCommandCodes = new List<int>(){0};
            }

            /// <summary>
            /// On a permitted run it calls ApplyToDocumentObjects and reports Operated.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createDimensionToSelectedMode;
                    if (dialog == null)
                    {
                        this.createDimensionToSelectedMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createDimensionToSelectedCommandManager.EditType].GetCommand(StringTable.GetString(5498))
                            as CreateDimensionCommand;
                    }
                    this.createDimensionToSelectedMode.ApplyToDocumentObjects(createDimensionToSelectedCommandManager.Library, createDimensionToSelectedCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5452); }
        }
        #endregion

        #region CreateIctlandAutomatically
        /// <summary>
        /// Offers two entry points: one opens the test-land dialog, and one creates a test-land
        /// footprint directly from a path and a reference. The second also journals and advances
        /// the current mode.
        /// </summary>
        public class CreateIctlandAutomaticallyCommand : IPCBCreateIctlandAutomaticallyCommand
        {
            private PCBCommandManager createIctlandCommandManager;
            /// <summary>
            /// Set to {0,3} in the constructor, the same codes CreateTestLandAutomaticallyCommand
            /// uses.
            /// </summary>
            private List<int> createIctlandCommandCodes;

            /// <summary>
            /// Shared by both Exucecute overloads. Whichever overload runs first fetches the mode
            /// (key 5276 or 5332), and the other reuses that cached object without a new lookup.
            /// </summary>
            private CreateTestLandCommand createIctlandMode;

            public CreateIctlandAutomaticallyCommand(PCBCommandManager parent)
            {
                this.createIctlandCommandManager = parent;this.createIctlandCommandCodes = new List<int>(){0,3};
            }

            /// <summary>
            /// The parameterless overload only opens the dialog. It writes no journal entry and
            /// does not call After.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createIctlandMode;
                    if (dialog == null)
                    {
                        this.createIctlandMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createIctlandCommandManager.EditType].GetCommand(StringTable.GetString(5276))
                            as CreateTestLandCommand;
                    }
                    this.createIctlandMode.ShowCreateTestLandDialog(createIctlandCommandManager.Library, createIctlandCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5361); }
            /// <summary>
            /// Takes effect in order: create the footprint, record the command, then call After on
            /// the current mode. It returns UnOperated above the limit state threshold, in which
            /// case none of these steps run.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(string path, string reference, bool referenceVisible)
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createIctlandMode;
                    if (dialog == null)
                    {
                        this.createIctlandMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createIctlandCommandManager.EditType].GetCommand(StringTable.GetString(5332))
                            as CreateTestLandCommand;
                    }
                    // The footprint is created before anything is journaled. If
                    // CreateTestLandFootprint throws, neither the journal entry nor After happens.
                    this.createIctlandMode.CreateTestLandFootprint(createIctlandCommandManager.Library, path, reference, referenceVisible, createIctlandCommandManager.CurrentMode);

                    // Joins the raw argument values between string-table fragments. For example,
                    // path "a", reference "R1" and referenceVisible true give fragment 5321 + "a"
                    // + fragment 5164 + "R1" + fragment 5160 + "True" + fragment 5141, since
                    // bool.ToString yields "True" or "False".
                    var command = StringTable.GetString(5321) + path + StringTable.GetString(5164) + reference + StringTable.GetString(5160) + referenceVisible.ToString() + StringTable.GetString(5141);
                    var dataCoreInfo = (IPCBDataCoreInfo)this.createIctlandCommandManager.Library;
                    // Stored with CommandEntryType.ConsolePrevious, whereas the copy, cut and
                    // cutout commands use Persist.
                    dataCoreInfo.Catetaker.EntryCommand(command, CommandEntryType.ConsolePrevious);

                    // After is called on the mode's own CurrentMode, one level below the manager's
                    // CurrentMode. It runs only once the journal entry has been written.
                    this.createIctlandCommandManager.CurrentMode.CurrentMode.After();
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            /// <summary>
            /// Passes all three arguments through CommandAnalyzer.Escape together and wraps the
            /// result in entries 5139 and 5239. The Exucecute overload does not escape the values
            /// it records.
            /// </summary>
            public string GetCommandString(string path, string reference, bool referenceVisible)
            { return StringTable.GetString(5139) + CommandAnalyzer.Escape(path, reference, referenceVisible) + StringTable.GetString(5239); }
        }
        #endregion

        #region CreateNCDrillChart
        /// <summary>
        /// Opens the NC drill chart dialog through the outer type of the same name.
        /// </summary>
        public class CreateNCDrillChartCommand : IPCBCreateNCDrillChartCommand
        {
            private PCBCommandManager createNcDrillChartCommandManager;
            private List<int> createNcDrillChartCommandCodes;

            private global::CreateNCDrillChartCommand createNcDrillChartMode;

            public CreateNCDrillChartCommand(PCBCommandManager parent)
            {
                this.createNcDrillChartCommandManager = parent;this.createNcDrillChartCommandCodes = new List<int>(){0};
            }

            /// <summary>
            /// Fetches the mode by key 5237 on first use and reports Operated once
            /// ShowCreateNCDrillChartDialog returns.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createNcDrillChartMode;
                    if (dialog == null)
                    {
                        this.createNcDrillChartMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createNcDrillChartCommandManager.EditType].GetCommand(StringTable.GetString(5237))
                            as global::CreateNCDrillChartCommand;
                    }
                    this.createNcDrillChartMode.ShowCreateNCDrillChartDialog(createNcDrillChartCommandManager.Library, createNcDrillChartCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5218); }
        }
        #endregion

        #region CreateRestrictedAreaAutomatically
        /// <summary>
        /// Either opens the automatic restricted-area dialog or creates restricted areas directly
        /// from a layer, an offset and three area-kind flags.
        /// </summary>
        public class CreateRestrictedAreaAutomaticallyCommand : IPCBCreateRestrictedAreaAutomaticallyCommand
        {
            private PCBCommandManager createRestrictedAreaCommandManager;
            /// <summary>
            /// Set to {0,5} in the constructor.
            /// </summary>
            private List<int> createRestrictedAreaCommandCodes;

            private CreateAutoRestrictedAreaCommand createRestrictedAreaMode;

            public CreateRestrictedAreaAutomaticallyCommand(PCBCommandManager parent)
            {
                this.createRestrictedAreaCommandManager = parent;this.createRestrictedAreaCommandCodes = new List<int>(){0,5};
            }

            /// <summary>
            /// The dialog path fetches the mode under key 5213, and the direct overload fetches it
            /// under 6023. Only the first permitted call of either overload performs the lookup.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createRestrictedAreaMode;
                    if (dialog == null)
                    {
                        this.createRestrictedAreaMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createRestrictedAreaCommandManager.EditType].GetCommand(StringTable.GetString(5213))
                            as CreateAutoRestrictedAreaCommand;
                    }
                    this.createRestrictedAreaMode.ShowAutoCreateDialog(createRestrictedAreaCommandManager.Library, createRestrictedAreaCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(6075); }
            /// <summary>
            /// Passes layerno, offset and the three flags to CreateAutomatically unchanged, with
            /// the library first and the current mode last. Unlike the test-land overloads, it
            /// writes no journal entry and does not call After.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(int layerno, long offset, bool isRouteRestrictedArea, bool isComponetRestrictedArea, bool isDrillRestrictedArea)
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createRestrictedAreaMode;
                    if (dialog == null)
                    {
                        this.createRestrictedAreaMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createRestrictedAreaCommandManager.EditType].GetCommand(StringTable.GetString(6023))
                            as CreateAutoRestrictedAreaCommand;
                    }
                    this.createRestrictedAreaMode.CreateAutomatically(createRestrictedAreaCommandManager.Library, layerno, offset, isRouteRestrictedArea, isComponetRestrictedArea, isDrillRestrictedArea, createRestrictedAreaCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            /// <summary>
            /// Escapes all five arguments in one call and wraps them in entries 6117 and 6082. The
            /// parameter order matches the Exucecute overload.
            /// </summary>
            public string GetCommandString(int layerno, long offset, bool isRouteRestrictedArea, bool isComponetRestrictedArea, bool isDrillRestrictedArea)
            { return StringTable.GetString(6117) + CommandAnalyzer.Escape(layerno, offset, isRouteRestrictedArea, isComponetRestrictedArea, isDrillRestrictedArea) + StringTable.GetString(6082); }
        }
        #endregion

        #region CreateTestLandAutomatically
        /// <summary>
        /// Has the same two entry points and code list {0,3} as CreateIctlandAutomaticallyCommand,
        /// with the same mode type but its own string-table keys and its own cached instance.
        /// </summary>
        public class CreateTestLandAutomaticallyCommand : IPCBCreateTestLandAutomaticallyCommand
        {
            private PCBCommandManager createTestLandCommandManager;
            private List<int> createTestLandCommandCodes;

            private CreateTestLandCommand createTestLandMode;

            public CreateTestLandAutomaticallyCommand(PCBCommandManager parent)
            {
                this.createTestLandCommandManager = parent;this.createTestLandCommandCodes = new List<int>(){0,3};
            }

            /// <summary>
            /// Opens the test-land dialog after the limit state check, fetching the mode under key
            /// 6080 if no mode is cached yet.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createTestLandMode;
                    if (dialog == null)
                    {
                        this.createTestLandMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createTestLandCommandManager.EditType].GetCommand(StringTable.GetString(6080))
                            as CreateTestLandCommand;
                    }
                    this.createTestLandMode.ShowCreateTestLandDialog(createTestLandCommandManager.Library, createTestLandCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5924); }
            /// <summary>
            /// Creates the footprint, journals it with ConsolePrevious, then calls After on the
            /// nested current mode, in that order. None of these steps run when the limit state
            /// check fails.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(string path, string reference, bool referenceVisible)
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.createTestLandMode;
                    if (dialog == null)
                    {
                        this.createTestLandMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[createTestLandCommandManager.EditType].GetCommand(StringTable.GetString(5894))
                            as CreateTestLandCommand;
                    }
                    this.createTestLandMode.CreateTestLandFootprint(createTestLandCommandManager.Library, path, reference, referenceVisible, createTestLandCommandManager.CurrentMode);

                    // Follows the same pattern as the other test-land command but uses fragments
                    // 6010, 5980, 5976 and 5957. Reference "R1", path "a" and false give 6010 +
                    // "a" + 5980 + "R1" + 5976 + "False" + 5957.
                    var command = StringTable.GetString(6010) + path + StringTable.GetString(5980) + reference + StringTable.GetString(5976) + referenceVisible.ToString() + StringTable.GetString(5957);
                    var dataCoreInfo = (IPCBDataCoreInfo)this.createTestLandCommandManager.Library;
                    dataCoreInfo.Catetaker.EntryCommand(command, CommandEntryType.ConsolePrevious);

                    // Runs only after the footprint and the journal entry are done.
                    this.createTestLandCommandManager.CurrentMode.CurrentMode.After();
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            /// <summary>
            /// Escapes the three arguments together between entries 5955 and 5798.
            /// </summary>
            public string GetCommandString(string path, string reference, bool referenceVisible)
            { return StringTable.GetString(5955) + CommandAnalyzer.Escape(path, reference, referenceVisible) + StringTable.GetString(5798); }
        }
        #endregion

        #region CrossProbe
        /// <summary>
        /// Shows the cross-probe target. It is the one command here whose Exucecute has no limit
        /// state check.
        /// </summary>
        public class CrossProbeCommand : IPCBCrossProbeCommand
        {
            private PCBCommandManager crossProbeCommandManager;
            private List<int> crossProbeCommandCodes;

            private global::CrossProbeCommand crossProbeMode;
            public CrossProbeCommand(PCBCommandManager parent)
            { this.crossProbeCommandManager = parent; this.crossProbeCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// Runs under any limit state. It fetches the mode by key 5796 on first use, calls
            /// ShowCrossProbeTarget and reports Operated. It has no UnOperated branch.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                var dialog = this.crossProbeMode;
                if (dialog == null)
                {
                    this.crossProbeMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[crossProbeCommandManager.EditType].GetCommand(StringTable.GetString(5796))
                        as global::CrossProbeCommand;
                }
                this.crossProbeMode.ShowCrossProbeTarget(crossProbeCommandManager.Library, crossProbeCommandManager.CurrentMode);
                return Renrano.Utility.Type.CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(5801);
            }
        }
        #endregion

        #region CSiBom
        /// <summary>
        /// Exports the bill of materials through an ExportBomCommand2 mode.
        /// </summary>
        public class CSiBomCommand : IPCBCSiBomCommand
        {
            private PCBCommandManager csiBomCommandManager;
            private List<int> csiBomCommandCodes;

            private ExportBomCommand2 csiBomMode;

            public CSiBomCommand(PCBCommandManager parent)
            { this.csiBomCommandManager = parent; this.csiBomCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// Fetches the mode by key 5788 on first use, then calls ExportBom with the manager's
            /// library and current mode.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.csiBomMode;
                    if (dialog == null)
                    {
                        this.csiBomMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[csiBomCommandManager.EditType].GetCommand(StringTable.GetString(5788))
                            as ExportBomCommand2;
                    }
                    this.csiBomMode.ExportBom(csiBomCommandManager.Library, csiBomCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5765); }
        }
        #endregion

        #region Cut
        /// <summary>
        /// Starts the cut mode and records a persisted journal entry, following the same steps as
        /// CopyCommand.
        /// </summary>
        public class CutCommand : IPCBCutCommand
        {
            private PCBCommandManager cutCommandManager;
            private List<int> cutCommandCodes;

            private CutCommand2 cutMode;

            public CutCommand(PCBCommandManager parent)
            { this.cutCommandManager = parent; this.cutCommandCodes = new List<int>(){0}; }

            /// <summary>
            /// Returns UnOperated above the limit state threshold. Otherwise it starts the cut
            /// mode, records it and returns Operated.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.cutMode;
                    if (dialog == null)
                    {
                        // Key 5772 is also the text recorded in the journal below.
                        this.cutMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[cutCommandManager.EditType].GetCommand(StringTable.GetString(5772))
                            as CutCommand2;
                    }
                    // The cut mode starts before the journal entry is written, so a throw from
                    // StartCutMode leaves nothing recorded.
                    this.cutMode.StartCutMode(cutCommandManager.Library, cutCommandManager.CurrentMode);
                    string command = StringTable.GetString(5772);
                    var dataCoreInfo = (IPCBDataCoreInfo)this.cutCommandManager.Library;
                    dataCoreInfo.Catetaker.EntryCommand(command, CommandEntryType.Persist);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            /// <summary>
            /// Uses entry 5768, which differs from the 5772 text written to the journal.
            /// </summary>
            public string GetCommandString()
            { return StringTable.GetString(5768); }
        }
        #endregion

        #region Cutout
        /// <summary>
        /// Starts cutout creation either plainly or with a given line-break type. Only the
        /// line-break overload writes to the journal.
        /// </summary>
        public class CutoutCommand : IPCBCutoutCommand
        {
            private PCBCommandManager cutoutCommandManager;
            /// <summary>
            /// Set to {0,1} in the constructor.
            /// </summary>
            private List<int> cutoutCommandCodes;

            /// <summary>
            /// Shared by both overloads. The lookup keys differ (5874 and 5858), but only the first
            /// permitted call fetches the mode.
            /// </summary>
            private CutoutCommand3 cutoutMode;

            public CutoutCommand(PCBCommandManager parent)
            {
                this.cutoutCommandManager = parent;this.cutoutCommandCodes = new List<int>(){0,1};
            }

            /// <summary>
            /// Calls BeginCutoutCreation and reports Operated, without any journal entry.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.cutoutMode;
                    if (dialog == null)
                    {
                        this.cutoutMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[cutoutCommandManager.EditType].GetCommand(StringTable.GetString(5874))
                            as CutoutCommand3;
                    }
                    this.cutoutMode.BeginCutoutCreation(cutoutCommandManager.Library, cutoutCommandManager.CurrentMode);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            public string GetCommandString()
            { return StringTable.GetString(5883); }
            /// <summary>
            /// Starts cutout creation with the given line-break type, then records the command with
            /// CommandEntryType.Persist.
            /// </summary>
            public Renrano.Utility.Type.CommandResponse Exucecute(LineBrokenType lineBrokenType)
            {
                if (ApplicationRole.LimitState <= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    var dialog = this.cutoutMode;
                    if (dialog == null)
                    {
                        this.cutoutMode = DetailCommandMode.AbstractDetailCommandMode.GetEditTypeSettings()[cutoutCommandManager.EditType].GetCommand(StringTable.GetString(5858))
                            as CutoutCommand3;
                    }
                    this.cutoutMode.BeginCutoutCreationWithLineBreak(cutoutCommandManager.Library, lineBrokenType, cutoutCommandManager.CurrentMode);
                    // String concatenation calls the enum's ToString, which gives the member name,
                    // or the number if the value is not a defined member. The value is placed raw
                    // between entries 5867 and 5843.
                    string command = StringTable.GetString(5867) + lineBrokenType + StringTable.GetString(5843);
                    var dataCoreInfo = (IPCBDataCoreInfo)this.cutoutCommandManager.Library;
                    dataCoreInfo.Catetaker.EntryCommand(command, CommandEntryType.Persist);
                    return Renrano.Utility.Type.CommandResponse.Operated;
                }
                return Renrano.Utility.Type.CommandResponse.UnOperated;
            }
            /// <summary>
            /// Uses CommandAnalyzer.Escape on the line-break type between entries 5841 and 5849,
            /// unlike the raw text built in Exucecute.
            /// </summary>
            public string GetCommandString(LineBrokenType lineBrokenType)
            { return StringTable.GetString(5841) + CommandAnalyzer.Escape(lineBrokenType) + StringTable.GetString(5849); }
        }
        #endregion

        #region CutPad
        public partial class CutPadCommand : IPCBCutPadCommand
        {
            /// <summary>
            /// This part of the partial CutPadCommand class declares only state: the parent
            /// manager, a code list and a cached CutPadCommand2 mode. Its constructor and methods
            /// are not among the members shown here.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> cutPadCommandCodes;

            private CutPadCommand2 cutPadMode;
        }
        #endregion
    }
}
