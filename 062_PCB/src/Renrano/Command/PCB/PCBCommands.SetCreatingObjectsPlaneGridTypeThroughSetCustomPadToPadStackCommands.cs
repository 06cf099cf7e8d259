/*
 * Turns requests to set defaults for objects about to be created, to change the current layer, and
 * to set up a custom pad into calls on executors chosen by edit type. Commands work through a
 * shared PCBCommandManager. On first use, each Exucecute fetches its executor from
 * AbstractDetailCommandMode.GetEditTypeSettings(), keyed by the manager's EditType, under the same
 * name its script string starts with, and caches it in a field. Exucecute then hands the manager's
 * Library and CurrentMode, with the argument, to that executor and reports Operated.
 * GetCommandString renders the same call as a script line ending in a semicolon. Most commands
 * refuse to run unless ApplicationRole.LimitState is below CommunityLimit, and some also record an
 * entry through the library's Catetaker.
 */
using Renrano.Utility.Command;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        public partial class SetCreatingObjectsPlaneGridTypeCommand : IPCBSetCreatingObjectsPlaneGridTypeCommand
        {
            /// <summary>
            /// Applies the plane grid type as the default for new objects. It returns UnOperated
            /// and touches nothing, not even the executor cache, when the role check fails.
            /// </summary>
            public CommandResponse Exucecute(PlaneGridType type)
            {
                // The comparison follows the enum's underlying order, so any limit state declared
                // at or after CommunityLimit is refused.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    // The lookup happens only while the field is null, so it uses the EditType
                    // current at the first permitted call. Later calls reuse that same executor
                    // even if EditType changes. If the registered executor is not a
                    // PlaneGridTypeCommand, the as cast gives null and the next line throws
                    // NullReferenceException.
                    if (planeGridTypeCommand == null)
                        planeGridTypeCommand = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsPlaneGridType") as PlaneGridTypeCommand;

                    // The change is applied before the history entry is written, so an exception
                    // from the executor leaves no Catetaker entry. The entry text interpolates the
                    // enum, which prints its member name, and is tagged
                    // CommandEntryType.Constraint.
                    planeGridTypeCommand.ApplySharedPlaneGridType(commandManager.Library, type, commandManager.CurrentMode);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand($"SetCreatingObjectsPlaneGridType Type: {type} Execute", CommandEntryType.Constraint);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            /// <summary>
            /// Produces the script form: the lookup name, a space, the argument as returned by
            /// CommandAnalyzer.Escape, and a closing semicolon. For this command the name is
            /// SetCreatingObjectsPlaneGridType.
            /// </summary>
            public string GetCommandString(PlaneGridType type)
            {
                return $"SetCreatingObjectsPlaneGridType {CommandAnalyzer.Escape(type)};";
            }
        }
        /// <summary>
        /// Follows the same gate, lazy lookup and apply-then-record sequence as the plane grid
        /// command. Here the executor is registered under SetCreatingObjectsPlanePatternType and
        /// must be a PlanePatternTypeCommand.
        /// </summary>
        public class SetCreatingObjectsPlanePatternTypeCommand : IPCBSetCreatingObjectsPlanePatternTypeCommand
        {
            /// <summary>
            /// commandManager is the owner supplied at construction; every call reads EditType,
            /// Library and CurrentMode from it at that moment rather than copying them.
            /// </summary>
            private PCBCommandManager commandManager; private List<int> entryKinds;
            /// <summary>
            /// Stays null until the first permitted Exucecute, because a refused call never reaches
            /// the lookup.
            /// </summary>
            private PlanePatternTypeCommand planePatternTypeSetter;
            public SetCreatingObjectsPlanePatternTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Holds one kind, 1, as most commands here do; the symbol alternate and custom pad
                // commands use 2 and 5, and SetCurrentLayerCommand holds three.
                entryKinds = new List<int>() { 1 };
            }
            public CommandResponse Exucecute(PlanePatternType type)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (planePatternTypeSetter == null)
                        planePatternTypeSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsPlanePatternType") as PlanePatternTypeCommand;

                    // Runs only once the cached setter is assigned. The Catetaker entry after it
                    // is written only when this call returns normally.
                    planePatternTypeSetter.ApplySharedPlanePatternType(commandManager.Library, type, commandManager.CurrentMode);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand($"SetCreatingObjectsPlanePatternType Type: {type} Execute", CommandEntryType.Constraint);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(PlanePatternType type)
            {
                // The name before the argument matches the lookup name used in Exucecute, so the
                // script line and the executor registration share one identifier.
                return $"SetCreatingObjectsPlanePatternType {CommandAnalyzer.Escape(type)};";
            }
        }
        /// <summary>
        /// Sets the default reference for new objects. Unlike the grid and pattern commands, a
        /// successful change here writes no Catetaker entry.
        /// </summary>
        public class SetCreatingObjectsReferenceCommand : IPCBSetCreatingObjectsReferenceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> entryKinds;
            private SetReferenceCommand3 referenceSetter;
            public SetCreatingObjectsReferenceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// No null or empty check is made on the reference before ApplyReference receives it.
            /// </summary>
            public CommandResponse Exucecute(string reference)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (referenceSetter == null)
                        referenceSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsReference") as SetReferenceCommand3;

                    referenceSetter.ApplyReference(commandManager.Library, reference, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string reference)
            {
                // The reference goes through CommandAnalyzer.Escape rather than being spliced into
                // the line raw, so text with spaces or a semicolon is handled by that method.
                return $"SetCreatingObjectsReference {CommandAnalyzer.Escape(reference)};";
            }
        }
        /// <summary>
        /// Sets the target layer by number. The companion SetCreatingObjectsTargetLayerTypeCommand
        /// takes the layer as a string instead. Neither writes a history entry.
        /// </summary>
        public class SetCreatingObjectsTargetLayerCommand : IPCBSetCreatingObjectsTargetLayerCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private TargetLayerCommand targetLayerSetter;
            public SetCreatingObjectsTargetLayerCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// The int is forwarded without a range check, so 0 or a negative number reaches
            /// ApplySharedTargetLayer as given.
            /// </summary>
            public CommandResponse Exucecute(int targetLayer)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (targetLayerSetter == null)
                        targetLayerSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsTargetLayer") as TargetLayerCommand;

                    targetLayerSetter.ApplySharedTargetLayer(commandManager.Library, targetLayer, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(int targetLayer)
            {
                return $"SetCreatingObjectsTargetLayer {CommandAnalyzer.Escape(targetLayer)};";
            }
        }
        /// <summary>
        /// Sets the target layer by type name, using a TargetLayerTypeCommand registered under its
        /// own name.
        /// </summary>
        public class SetCreatingObjectsTargetLayerTypeCommand : IPCBSetCreatingObjectsTargetLayerTypeCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private TargetLayerTypeCommand targetLayerTypeSetter;
            public SetCreatingObjectsTargetLayerTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// The string is passed on untouched; an empty or unknown layer type is not rejected
            /// here.
            /// </summary>
            public CommandResponse Exucecute(string targetLayerType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (targetLayerTypeSetter == null)
                        targetLayerTypeSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsTargetLayerType") as TargetLayerTypeCommand;

                    targetLayerTypeSetter.ApplySharedTargetLayerType(commandManager.Library, targetLayerType, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string targetLayerType)
            {
                return $"SetCreatingObjectsTargetLayerType {CommandAnalyzer.Escape(targetLayerType)};";
            }
        }
        /// <summary>
        /// This command and SetCreatingObjectsTargetPointType2Command take the same TargetPointType
        /// enum. Only the command chosen, and so its executor type and method, decides which
        /// setting changes.
        /// </summary>
        public class SetCreatingObjectsTargetPointType1Command : IPCBSetCreatingObjectsTargetPointType1Command
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private DimensionTargetPointTypeCommand targetPointType1Setter;
            public SetCreatingObjectsTargetPointType1Command(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            public CommandResponse Exucecute(TargetPointType targetPointType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (targetPointType1Setter == null)
                        targetPointType1Setter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsTargetPointType1") as DimensionTargetPointTypeCommand;

                    // Calls ApplyDimensionTargetPointType; the second-point command calls
                    // ApplyDimensionTargetPointType2 on a different executor type.
                    targetPointType1Setter.ApplyDimensionTargetPointType(commandManager.Library, targetPointType, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(TargetPointType targetPointType)
            {
                return $"SetCreatingObjectsTargetPointType1 {CommandAnalyzer.Escape(targetPointType)};";
            }
        }
        /// <summary>
        /// Mirrors the first target point command, but the executor is looked up as
        /// SetCreatingObjectsTargetPointType2 and must be a DimensionTargetPointType2Command.
        /// </summary>
        public class SetCreatingObjectsTargetPointType2Command : IPCBSetCreatingObjectsTargetPointType2Command
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private DimensionTargetPointType2Command targetPointType2Setter;
            public SetCreatingObjectsTargetPointType2Command(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            public CommandResponse Exucecute(TargetPointType targetPointType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (targetPointType2Setter == null)
                        targetPointType2Setter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsTargetPointType2") as DimensionTargetPointType2Command;

                    // Neither target point command records a Catetaker entry after applying.
                    targetPointType2Setter.ApplyDimensionTargetPointType2(commandManager.Library, targetPointType, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(TargetPointType targetPointType)
            {
                return $"SetCreatingObjectsTargetPointType2 {CommandAnalyzer.Escape(targetPointType)};";
            }
        }

        /// <summary>
        /// Width and height are set through separate commands whose executors are
        /// SetTextSizeXCommand and SetCreatingTextSizeYCommand; both take a long and both record an
        /// entry.
        /// </summary>
        public class SetCreatingObjectsTextSizeXCommand : IPCBSetCreatingObjectsTextSizeXCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private SetTextSizeXCommand textSizeXSetter;
            public SetCreatingObjectsTextSizeXCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// The size is forwarded without bounds; zero or negative values are not filtered here.
            /// </summary>
            public CommandResponse Exucecute(long textSizeX)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (textSizeXSetter == null)
                        textSizeXSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsTextSizeX") as SetTextSizeXCommand;

                    // After applying, the entry embeds the raw number. For textSizeX = 1500 the
                    // text reads SetCreatingObjectsTextSizeX Execute, X:1500.
                    textSizeXSetter.ApplyTextSizeX(commandManager.Library, textSizeX, commandManager.CurrentMode);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand($"SetCreatingObjectsTextSizeX Execute, X:{textSizeX.ToString()}", CommandEntryType.Constraint);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(long textSizeX)
            {
                return $"SetCreatingObjectsTextSizeX {CommandAnalyzer.Escape(textSizeX)};";
            }
        }

        /// <summary>
        /// Same shape as the X command, with its own executor type and lookup name
        /// SetCreatingObjectsTextSizeY.
        /// </summary>
        public class SetCreatingObjectsTextSizeYCommand : IPCBSetCreatingObjectsTextSizeYCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private SetCreatingTextSizeYCommand textSizeYSetter;
            public SetCreatingObjectsTextSizeYCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            public CommandResponse Exucecute(long textSizeY)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (textSizeYSetter == null)
                        textSizeYSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsTextSizeY") as SetCreatingTextSizeYCommand;

                    // The entry follows the same pattern with a Y label. For textSizeY = 800 it
                    // reads SetCreatingObjectsTextSizeY Execute, Y:800.
                    textSizeYSetter.ApplyTextSizeY(commandManager.Library, textSizeY, commandManager.CurrentMode);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand($"SetCreatingObjectsTextSizeY Execute, Y:{textSizeY.ToString()}", CommandEntryType.Constraint);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(long textSizeY)
            {
                return $"SetCreatingObjectsTextSizeY {CommandAnalyzer.Escape(textSizeY)};";
            }
        }
        /// <summary>
        /// Sets the scale of tolerance text as a double, through a ToleranceTextScaleCommand2
        /// executor, without recording an entry.
        /// </summary>
        public class SetCreatingObjectsToleranceTextScaleCommand : IPCBSetCreatingObjectsToleranceTextScaleCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private ToleranceTextScaleCommand2 toleranceTextScaleSetter;
            public SetCreatingObjectsToleranceTextScaleCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// The double arrives unvalidated, so NaN, infinity, zero or negative values are
            /// forwarded as given.
            /// </summary>
            public CommandResponse Exucecute(double tolerance_text_scale)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (toleranceTextScaleSetter == null)
                        toleranceTextScaleSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsToleranceTextScale") as ToleranceTextScaleCommand2;

                    toleranceTextScaleSetter.ApplyToleranceTextScale(commandManager.Library, tolerance_text_scale, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(double tolerance_text_scale)
            {
                return $"SetCreatingObjectsToleranceTextScale {CommandAnalyzer.Escape(tolerance_text_scale)};";
            }
        }
        /// <summary>
        /// Sets the tuning shape type and, like the plane commands, records a Constraint entry
        /// naming the enum member.
        /// </summary>
        public class SetCreatingObjectsTuningShapeTypeCommand : IPCBSetCreatingObjectsTuningShapeTypeCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private TuningShapeTypeCommand tuningShapeTypeSetter;
            public SetCreatingObjectsTuningShapeTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }
            public CommandResponse Exucecute(TuningShapeType tuningShapeType)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (tuningShapeTypeSetter == null)
                        tuningShapeTypeSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsTuningShapeType") as TuningShapeTypeCommand;

                    // For the shape type, too, the apply call comes first and the entry second, so
                    // history only gains the entry after the executor returns.
                    tuningShapeTypeSetter.ApplyTuningShapeType(commandManager.Library, tuningShapeType, commandManager.CurrentMode);
                    ((IPCBDataCoreInfo)commandManager.Library).Catetaker.EntryCommand($"SetCreatingObjectsTuningShapeType Type: {tuningShapeType} Execute", CommandEntryType.Constraint);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }
            public string GetCommandString(TuningShapeType tuningShapeType)
            {
                return $"SetCreatingObjectsTuningShapeType {CommandAnalyzer.Escape(tuningShapeType)};";
            }
        }
        /// <summary>
        /// Takes the upper tolerance as a string, not a number, so no parsing or range check
        /// happens here.
        /// </summary>
        public class SetCreatingObjectsUpperToleranceCommand : IPCBSetCreatingObjectsUpperToleranceCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private UpperToleranceCommand2 upperToleranceSetter;
            public SetCreatingObjectsUpperToleranceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            public CommandResponse Exucecute(string upper_tolerance)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (upperToleranceSetter == null)
                        upperToleranceSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsUpperTolerance") as UpperToleranceCommand2;

                    // The text goes to ApplyUpperTolerance exactly as received.
                    upperToleranceSetter.ApplyUpperTolerance(commandManager.Library, upper_tolerance, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string upper_tolerance)
            {
                return $"SetCreatingObjectsUpperTolerance {CommandAnalyzer.Escape(upper_tolerance)};";
            }
        }
        /// <summary>
        /// Toggles whether new objects use the bottom footprint, through a
        /// SetFootprintBottomCommand executor.
        /// </summary>
        public class SetCreatingObjectsUseBottomFootprintCommand : IPCBSetCreatingObjectsUseBottomFootprintCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private SetFootprintBottomCommand useBottomFootprintSetter;
            public SetCreatingObjectsUseBottomFootprintCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            /// <summary>
            /// Both true and false are forwarded; the command does not compare against the current
            /// setting first, so setting the same value again still reports Operated.
            /// </summary>
            public CommandResponse Exucecute(bool use_bottom_footprint)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (useBottomFootprintSetter == null)
                        useBottomFootprintSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsUseBottomFootprint") as SetFootprintBottomCommand;

                    useBottomFootprintSetter.ApplyUseBottomFootprint(commandManager.Library, use_bottom_footprint, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool use_bottom_footprint)
            {
                return $"SetCreatingObjectsUseBottomFootprint {CommandAnalyzer.Escape(use_bottom_footprint)};";
            }
        }
        /// <summary>
        /// Toggles mesh use for new objects through a UseMeshCommand2 executor, with the same gate
        /// and no history entry.
        /// </summary>
        public class SetCreatingObjectsUseMeshCommand : IPCBSetCreatingObjectsUseMeshCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private UseMeshCommand2 useMeshSetter;
            public SetCreatingObjectsUseMeshCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }
            public CommandResponse Exucecute(bool useMesh)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (useMeshSetter == null)
                        useMeshSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingObjectsUseMesh") as UseMeshCommand2;

                    useMeshSetter.ApplyUseMesh(commandManager.Library, useMesh, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool useMesh)
            {
                return $"SetCreatingObjectsUseMesh {CommandAnalyzer.Escape(useMesh)};";
            }
        }
        /// <summary>
        /// Replaces the footprint used for new symbols from a pair of paths, one for the top side
        /// and one for the bottom.
        /// </summary>
        public class SetCreatingSymbolAlternateCommand : IPCBSetCreatingSymbolAlternateCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            private ReplaceFootprintCommand symbolAlternateSetter;
            public SetCreatingSymbolAlternateCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Uses kind 2, unlike the single-value commands above that use 1.
                entryKinds = new List<int>() { 2 };
            }

            public CommandResponse Exucecute(string top_active_path, string bottom_active_path)
            {
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.CommunityLimit)
                {
                    if (symbolAlternateSetter == null)
                        symbolAlternateSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCreatingSymbolAlternate") as ReplaceFootprintCommand;

                    // Top comes before bottom here, matching the order in GetCommandString, so a
                    // script line lists the paths in the order this call takes them.
                    symbolAlternateSetter.ReplaceFootprint(commandManager.Library, top_active_path, bottom_active_path, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string top_active_path, string bottom_active_path)
            {
                // Both paths go into a single Escape call rather than two, so CommandAnalyzer
                // decides how the pair is separated.
                return $"SetCreatingSymbolAlternate {CommandAnalyzer.Escape(top_active_path, bottom_active_path)};";
            }
        }
        /// <summary>
        /// Three overloads share one cached ChangeLayerCommand2: by layer number, by dialog, and by
        /// layer number with mirror and silent flags. None checks LimitState, so each reports
        /// Operated whenever the executor call returns.
        /// </summary>
        public class SetCurrentLayerCommand : IPCBSetCurrentLayerCommand
        {
            private PCBCommandManager commandManager;
            private List<int> entryKinds;
            private ChangeLayerCommand2 currentLayerSetter;
            public SetCurrentLayerCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Holds three kinds, in the order 1, 0, 3, where the other commands here hold one.
                entryKinds = new List<int>() { 1, 0, 3 };
            }
            public CommandResponse Exucecute(int layer)
            {
                // Whichever overload runs first performs the lookup; the other two reuse the
                // executor it cached.
                if (currentLayerSetter == null)
                    currentLayerSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCurrentLayer") as ChangeLayerCommand2;

                currentLayerSetter.ChangeLayer(commandManager.Library, layer, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int layer)
            {
                return $"SetCurrentLayer {CommandAnalyzer.Escape(layer)};";
            }
            public CommandResponse Exucecute()
            {
                if (currentLayerSetter == null)
                    currentLayerSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCurrentLayer") as ChangeLayerCommand2;

                // The layer is not passed in; ChangeLayerByDialog receives only the library and
                // mode.
                currentLayerSetter.ChangeLayerByDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                // The argument-free form carries no layer, matching the overload that takes none.
                return "SetCurrentLayer;";
            }
            public CommandResponse Exucecute(int layer, bool ismirrorvertical, bool issilent)
            {
                if (currentLayerSetter == null)
                    currentLayerSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCurrentLayer") as ChangeLayerCommand2;

                // The two flags travel alongside the layer to ChangeLayerWithOptions, in the order
                // layer, ismirrorvertical, issilent.
                currentLayerSetter.ChangeLayerWithOptions(commandManager.Library, layer, ismirrorvertical, issilent, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int layer, bool ismirrorvertical, bool issilent)
            {
                // The three values are escaped in one call, in the same order the executor
                // receives them.
                return $"SetCurrentLayer {CommandAnalyzer.Escape(layer, ismirrorvertical, issilent)};";
            }
        }
        /// <summary>
        /// Sets the current layer by type name. Like SetCurrentLayerCommand, it has no LimitState
        /// gate.
        /// </summary>
        public class SetCurrentLayerTypeCommand : IPCBSetCurrentLayerTypeCommand
        {
            private PCBCommandManager commandManager; private List<int> entryKinds;
            /// <summary>
            /// The global:: prefix selects the SetCurrentLayerCommand type in the global namespace.
            /// Without it, the name would bind to the nested PCBCommands.SetCurrentLayerCommand
            /// declared above, and the cast would target the wrong class.
            /// </summary>
            private global::SetCurrentLayerCommand currentLayerTypeSetter;
            public SetCurrentLayerTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                entryKinds = new List<int>() { 1 };
            }

            public CommandResponse Exucecute(string layerType)
            {
                if (currentLayerTypeSetter == null)
                    currentLayerTypeSetter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetCommandExecutor("SetCurrentLayerType") as global::SetCurrentLayerCommand;

                // The layer type string is forwarded to ApplyCurrentLayer without validation.
                currentLayerTypeSetter.ApplyCurrentLayer(commandManager.Library, layerType, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString(string layerType)
            {
                return $"SetCurrentLayerType {CommandAnalyzer.Escape(layerType)};";
            }
        }

        public partial class SetCustomPadToPadStackCommand : IPCBSetCustomPadToPadStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> entryKinds;
            /// <summary>
            /// The constructor does not assign it, so it starts as null.
            /// </summary>
            private AddCustomPadCommand padToPadStackSetter;
            public SetCustomPadToPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Uses kind 5, a value no other command here holds.
                entryKinds = new List<int>() { 5 };
            }
        }
    }
}
