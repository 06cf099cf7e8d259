/*
 * Wraps PCB replace and convert operations as small command objects that PCBCommandManager can run
 * through Exucecute and label through GetCommandString. Each Exucecute shown follows the same
 * path. It refuses when ApplicationRole.LimitState is at or beyond ViewerLimit. Otherwise it looks
 * up its worker in the detail command settings for the manager's current EditType, keyed by a
 * StringTable string, caches that worker in a field, and passes it manager.Library and
 * manager.CurrentMode. The manager given to each constructor is the only state the classes share,
 * and it is read again on every call. ReplacePanelCommand alone also records a Catetaker entry and
 * calls After on the current mode once its worker returns.
 */
using Renrano.Command.PCB.DetailCommand;
using System.Collections.Generic;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// IPCBCommandsExpansionの実装を行うクラス
    /// </summary>
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// Loads a panel from a project through LoadPanelFromProjectCommand. It is the only command
        /// here whose Exucecute makes its own Catetaker entry and notifies the current mode
        /// afterwards.
        /// </summary>
        public class ReplacePanelCommand : IPCBReplacePanelCommand
        {
            /// <summary>
            /// Manager supplied by the constructor. Its Library, EditType and CurrentMode are read
            /// on every execution, so it must be set before Exucecute runs.
            /// </summary>
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            /// <summary>
            /// Cached detail command. It stays null until the first permitted Exucecute resolves
            /// it, and is then reused for every later call on this instance.
            /// </summary>
            private LoadPanelFromProjectCommand panelReplacer;

            public ReplacePanelCommand(PCBCommandManager parent)
            {
                // Only the manager is stored here, so the worker lookup is deferred until the
                // first execution that passes the limit check.
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                // The check uses >=, so ViewerLimit and any LimitStateType ordered after it stop
                // the command before anything is looked up or changed. UnOperated tells the caller
                // that nothing was done.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                // The lookup runs only while the field is null, so the EditType read is the one
                // current at the first successful call. If manager.EditType changes later, the
                // command resolved for the earlier edit type keeps being used.
                if (panelReplacer == null)
                {
                    // The settings are indexed by the manager's EditType, and GetCommand is keyed
                    // by StringTable entry 2800, the same string that is later passed to
                    // EntryCommand. The as cast yields null when the found command is of another
                    // type, which leaves the field null, so the lookup is tried again on the next
                    // call.
                    panelReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(2800)) as LoadPanelFromProjectCommand;
                }
                // The library is read once into a local, so the load and the entry below work on
                // the same library instance.
                var library = manager.Library;
                // Receives both the library and the manager's current mode wrapper. Everything the
                // panel load does happens inside this call.
                panelReplacer.LoadPanelFromProject(library, manager.CurrentMode);
                // Runs after the load, so the entry is recorded only once the load call has
                // returned. The name passed is the lookup key string 2800, not the 2787 string
                // that GetCommandString shows.
                library.Catetaker.EntryCommand(StringTable.GetString(2800), CommandEntryType.Normal);

                // Called last, after the entry is recorded. The call goes through CurrentMode
                // twice, so both levels must be non-null at this point.
                manager.CurrentMode.CurrentMode.After();
                // Operated is returned once the load, entry and After calls have all returned. No
                // result from them is checked.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Gives the display text from StringTable entry 2787. This is separate from key 2800,
            /// which is used to find the worker, so changing one does not affect the other.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(2787);
            }
        }
        /// <summary>
        /// Hands the selection to ConvertDimensionsToFreeCommand. Unlike ReplacePanelCommand, its
        /// Exucecute makes no Catetaker entry and calls no After, and returns straight after the
        /// worker.
        /// </summary>
        public class ReplaceSelectedDimensionToFreeDimensionCommand : IPCBReplaceSelectedDimensionToFreeDimensionCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            /// <summary>
            /// Resolved lazily in Exucecute and kept for the life of this instance.
            /// </summary>
            private ConvertDimensionsToFreeCommand freeDimensionReplacer;

            public ReplaceSelectedDimensionToFreeDimensionCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                // Uses the same viewer limit guard as every other Exucecute here. UnOperated is
                // returned before any worker lookup.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (freeDimensionReplacer == null)
                {
                    // The lookup key is string 2772. The label from GetCommandString comes from a
                    // separate entry, 2620.
                    freeDimensionReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(2772)) as ConvertDimensionsToFreeCommand;
                }
                // Library and CurrentMode are read from the manager at call time rather than
                // cached. A mode switch between executions therefore takes effect even though the
                // worker itself stays cached.
                freeDimensionReplacer.ConvertDimensionsToFree(manager.Library, manager.CurrentMode);
                // Returns Operated once ConvertDimensionsToFree returns. Nothing from that call is
                // checked here.
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2620);
            }
        }
        /// <summary>
        /// Delegates to ConvertDynamicCopperToStaticCommand.ConvertDynamicCopperToStatic. The
        /// worker is found under key 2562, and the command is labelled with entry 2669.
        /// </summary>
        public class ReplaceSelectedDynamicToStaticCopperCommand : IPCBReplaceSelectedDynamicToStaticCopperCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ConvertDynamicCopperToStaticCommand staticCopperReplacer;

            public ReplaceSelectedDynamicToStaticCopperCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                // Permission is checked on every call, not only before the first lookup, so a
                // limit raised later still blocks the cached worker.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (staticCopperReplacer == null)
                {
                    // Resolved only on the first permitted call, using whichever EditType the
                    // manager has at that moment.
                    staticCopperReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(2562)) as ConvertDynamicCopperToStaticCommand;
                }
                // The selection the worker acts on is whatever manager.CurrentMode holds when this
                // line runs.
                staticCopperReplacer.ConvertDynamicCopperToStatic(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(2669);
            }
        }
        /// <summary>
        /// Uses ReplaceFootPrintOperation under key 30134. It shares the method name
        /// ReplaceSelectedFootPrints with ReplaceSelectedFootPrintsToLibraryCommand, but the worker
        /// type and the lookup key differ.
        /// </summary>
        public class ReplaceSelectedFootPrintsCommand : IPCBReplaceSelectedFootPrintsCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ReplaceFootPrintOperation footPrintReplacer;

            public ReplaceSelectedFootPrintsCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (footPrintReplacer == null)
                {
                    // If the 30134 entry is not a ReplaceFootPrintOperation, the cast leaves the
                    // field null.
                    footPrintReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30134)) as ReplaceFootPrintOperation;
                }
                // Calls ReplaceSelectedFootPrints on ReplaceFootPrintOperation. The declared field
                // type decides which ReplaceSelectedFootPrints runs.
                footPrintReplacer.ReplaceSelectedFootPrints(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                // Display text from entry 30124.
                return StringTable.GetString(30124);
            }
        }
        /// <summary>
        /// Uses ReplaceFootPrintCommand, found under key 30080, and is labelled with entry 30189.
        /// </summary>
        public class ReplaceSelectedFootPrintsToLibraryCommand : IPCBReplaceSelectedFootPrintsToLibraryCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ReplaceFootPrintCommand footPrintLibraryReplacer;

            public ReplaceSelectedFootPrintsToLibraryCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (footPrintLibraryReplacer == null)
                {
                    // Looked up in the same per-EditType settings as the other commands, but with
                    // its own key.
                    footPrintLibraryReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30080)) as ReplaceFootPrintCommand;
                }
                // The method name matches the one in ReplaceSelectedFootPrintsCommand, but here it
                // is called on ReplaceFootPrintCommand.
                footPrintLibraryReplacer.ReplaceSelectedFootPrints(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30189);
            }
        }
        /// <summary>
        /// Delegates to ReplaceJumperCommand.ReplaceSelectedJumpers. The worker is found under key
        /// 30152, and the command is labelled with entry 29986.
        /// </summary>
        public class ReplaceSelectedJumperCommand : IPCBReplaceSelectedJumperCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ReplaceJumperCommand jumperReplacer;

            public ReplaceSelectedJumperCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                // A viewer-limited role gets UnOperated, and the cached field is left as it was.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (jumperReplacer == null)
                {
                    jumperReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30152)) as ReplaceJumperCommand;
                }
                // Receives the same library and mode pair as the other workers in this class
                // family.
                jumperReplacer.ReplaceSelectedJumpers(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(29986);
            }
        }
        /// <summary>
        /// Delegates to ReplaceSelectedLibraryOperation under key 29978, and is labelled with entry
        /// 30066.
        /// </summary>
        public class ReplaceSelectedLibrarysCommand : IPCBReplaceSelectedLibrarysCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ReplaceSelectedLibraryOperation libraryReplacer;

            public ReplaceSelectedLibrarysCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (libraryReplacer == null)
                {
                    // The cast target is an operation type rather than a command type, but the
                    // lookup is the same GetCommand call.
                    libraryReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(29978)) as ReplaceSelectedLibraryOperation;
                }
                // The library passed is manager.Library as it is at call time.
                libraryReplacer.ReplaceSelectedLibrary(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30066);
            }
        }
        /// <summary>
        /// Delegates to ReplacePolygonToShapeCommand.ReplacePolygonsWithShapes. The worker is found
        /// under key 30056, and the command is labelled with entry 30026.
        /// </summary>
        public class ReplaceSelectedPolygonToShapeCommand : IPCBReplaceSelectedPolygonToShapeCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ReplacePolygonToShapeCommand polygonShapeReplacer;

            public ReplaceSelectedPolygonToShapeCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (polygonShapeReplacer == null)
                {
                    polygonShapeReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30056)) as ReplacePolygonToShapeCommand;
                }
                // Returns Operated after this call whether or not the worker changed anything.
                polygonShapeReplacer.ReplacePolygonsWithShapes(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30026);
            }
        }
        /// <summary>
        /// Uses ReplaceShapeToRestrictedAreaCommand under key 29866.
        /// ReplaceSelectedShapeToRestrictedAreaCommand uses a different type,
        /// ReplaceShapeToRestrictedAreaCommand2, and a different key, 30210.
        /// </summary>
        public class ReplaceSelectedShapeToComponentRestrictedAreaCommand : IPCBReplaceSelectedShapeToComponentRestrictedAreaCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ReplaceShapeToRestrictedAreaCommand componentRestrictedAreaReplacer;

            public ReplaceSelectedShapeToComponentRestrictedAreaCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (componentRestrictedAreaReplacer == null)
                {
                    // The key 29866 selects this worker. Sharing a key with another class would
                    // make both resolve the same entry.
                    componentRestrictedAreaReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(29866)) as ReplaceShapeToRestrictedAreaCommand;
                }
                // Calls ReplaceShapeWithRestrictedArea on the cached worker.
                componentRestrictedAreaReplacer.ReplaceShapeWithRestrictedArea(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(29948);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToCopperCommand type, found under key
        /// 29900, and is labelled with entry 29743.
        /// </summary>
        public class ReplaceSelectedShapeToCopperCommand : IPCBReplaceSelectedShapeToCopperCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            /// <summary>
            /// Inside this nested class, the bare name ReplaceSelectedShapeToCopperCommand would
            /// bind to the nested class itself. global:: selects the top-level type of the same
            /// name, both here and in the cast below.
            /// </summary>
            private global::ReplaceSelectedShapeToCopperCommand copperShapeReplacer;

            public ReplaceSelectedShapeToCopperCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (copperShapeReplacer == null)
                {
                    copperShapeReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(29900)) as global::ReplaceSelectedShapeToCopperCommand;
                }
                // Calls ReplaceWithCopper on the top-level worker, not on this wrapper.
                copperShapeReplacer.ReplaceWithCopper(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(29743);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToCutoutCommand, found under key 29696,
        /// and is labelled with entry 29795.
        /// </summary>
        public class ReplaceSelectedShapeToCutoutCommand : IPCBReplaceSelectedShapeToCutoutCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            /// <summary>
            /// Needs global:: for the same reason as the copper worker field, because this class
            /// shares its name with the worker type.
            /// </summary>
            private global::ReplaceSelectedShapeToCutoutCommand cutoutReplacer;

            public ReplaceSelectedShapeToCutoutCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (cutoutReplacer == null)
                {
                    cutoutReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(29696)) as global::ReplaceSelectedShapeToCutoutCommand;
                }
                // Calls ReplaceWithCutout with the current library and mode.
                cutoutReplacer.ReplaceWithCutout(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(29795);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToDesignRuleAreaCommand, found under key
        /// 29764, and is labelled with entry 30639.
        /// </summary>
        public class ReplaceSelectedShapeToDesignRuleAreaCommand : IPCBReplaceSelectedShapeToDesignRuleAreaCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private global::ReplaceSelectedShapeToDesignRuleAreaCommand designRuleAreaReplacer;

            public ReplaceSelectedShapeToDesignRuleAreaCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (designRuleAreaReplacer == null)
                {
                    // Without global:: in the cast, the as would target this wrapper class and
                    // always yield null.
                    designRuleAreaReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(29764)) as global::ReplaceSelectedShapeToDesignRuleAreaCommand;
                }
                // Calls ReplaceWithDesignRuleArea on the cached worker.
                designRuleAreaReplacer.ReplaceWithDesignRuleArea(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30639);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToDrillRestrictedAreaCommand, found under
        /// key 30600, and is labelled with entry 30686.
        /// </summary>
        public class ReplaceSelectedShapeToDrillRestrictedAreaCommand : IPCBReplaceSelectedShapeToDrillRestrictedAreaCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private global::ReplaceSelectedShapeToDrillRestrictedAreaCommand drillRestrictedAreaReplacer;

            public ReplaceSelectedShapeToDrillRestrictedAreaCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (drillRestrictedAreaReplacer == null)
                {
                    drillRestrictedAreaReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30600)) as global::ReplaceSelectedShapeToDrillRestrictedAreaCommand;
                }
                // Calls ReplaceWithDrillRestrictedArea with the current library and mode.
                drillRestrictedAreaReplacer.ReplaceWithDrillRestrictedArea(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30686);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToDynamicCopperCommand, found under key
        /// 30498, and is labelled with entry 30478.
        /// </summary>
        public class ReplaceSelectedShapeToDynamicCopperCommand : IPCBReplaceSelectedShapeToDynamicCopperCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private global::ReplaceSelectedShapeToDynamicCopperCommand dynamicCopperReplacer;

            public ReplaceSelectedShapeToDynamicCopperCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (dynamicCopperReplacer == null)
                {
                    dynamicCopperReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30498)) as global::ReplaceSelectedShapeToDynamicCopperCommand;
                }
                // Calls ReplaceWithDynamicCopper. Nothing is recorded on the Catetaker at this
                // level.
                dynamicCopperReplacer.ReplaceWithDynamicCopper(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30478);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToFootPrintAreaCommand, found under key
        /// 30568, and is labelled with entry 30388.
        /// </summary>
        public class ReplaceSelectedShapeToFootPrintAreaCommand : IPCBReplaceSelectedShapeToFootPrintAreaCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private global::ReplaceSelectedShapeToFootPrintAreaCommand footPrintAreaReplacer;

            public ReplaceSelectedShapeToFootPrintAreaCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (footPrintAreaReplacer == null)
                {
                    footPrintAreaReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30568)) as global::ReplaceSelectedShapeToFootPrintAreaCommand;
                }
                // The method invoked on this worker is ReplaceWithAssemblyArea.
                footPrintAreaReplacer.ReplaceWithAssemblyArea(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30388);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToHeightLimitAreaCommand, found under key
        /// 30366, and is labelled with entry 30456.
        /// </summary>
        public class ReplaceSelectedShapeToHeightLimitAreaCommand : IPCBReplaceSelectedShapeToHeightLimitAreaCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private global::ReplaceSelectedShapeToHeightLimitAreaCommand heightLimitAreaReplacer;

            public ReplaceSelectedShapeToHeightLimitAreaCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (heightLimitAreaReplacer == null)
                {
                    heightLimitAreaReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30366)) as global::ReplaceSelectedShapeToHeightLimitAreaCommand;
                }
                // Calls ReplaceWithHeightLimitArea with the current library and mode.
                heightLimitAreaReplacer.ReplaceWithHeightLimitArea(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30456);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToPolygonCommand, found under key 30400,
        /// and is labelled with entry 30242.
        /// </summary>
        public class ReplaceSelectedShapeToPolygonCommand : IPCBReplaceSelectedShapeToPolygonCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private global::ReplaceSelectedShapeToPolygonCommand polygonReplacer;

            public ReplaceSelectedShapeToPolygonCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (polygonReplacer == null)
                {
                    polygonReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30400)) as global::ReplaceSelectedShapeToPolygonCommand;
                }
                // Calls ReplaceWithPolygon on the cached worker.
                polygonReplacer.ReplaceWithPolygon(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30242);
            }
        }
        /// <summary>
        /// Uses ReplaceShapeToRestrictedAreaCommand2 under key 30210, which keeps it apart from the
        /// component restricted area command and its 29866 worker. It is labelled with entry 30317.
        /// </summary>
        public class ReplaceSelectedShapeToRestrictedAreaCommand : IPCBReplaceSelectedShapeToRestrictedAreaCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ReplaceShapeToRestrictedAreaCommand2 restrictedAreaReplacer;

            public ReplaceSelectedShapeToRestrictedAreaCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (restrictedAreaReplacer == null)
                {
                    restrictedAreaReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(30210)) as ReplaceShapeToRestrictedAreaCommand2;
                }
                // Calls ExecuteCore on the worker, the entry point this worker type exposes.
                restrictedAreaReplacer.ExecuteCore(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(30317);
            }
        }
        /// <summary>
        /// Delegates to ConvertLinesAndArcsToRoutesCommand.ConvertSelectedToRoutes. The worker is
        /// found under key 29110, and the command is labelled with entry 29098.
        /// </summary>
        public class ReplaceSelectedShapeToRouteCommand : IPCBReplaceSelectedShapeToRouteCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ConvertLinesAndArcsToRoutesCommand routeReplacer;

            public ReplaceSelectedShapeToRouteCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (routeReplacer == null)
                {
                    routeReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(29110)) as ConvertLinesAndArcsToRoutesCommand;
                }
                // Acts on whatever the current mode holds when this line runs.
                routeReplacer.ConvertSelectedToRoutes(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(29098);
            }
        }
        /// <summary>
        /// Delegates to the top-level ReplaceSelectedShapeToRouteRestrictedAreaCommand, found under
        /// key 29068, and is labelled with entry 29138.
        /// </summary>
        public class ReplaceSelectedShapeToRouteRestrictedAreaCommand : IPCBReplaceSelectedShapeToRouteRestrictedAreaCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private global::ReplaceSelectedShapeToRouteRestrictedAreaCommand routeRestrictedAreaReplacer;

            public ReplaceSelectedShapeToRouteRestrictedAreaCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (routeRestrictedAreaReplacer == null)
                {
                    routeRestrictedAreaReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(29068)) as global::ReplaceSelectedShapeToRouteRestrictedAreaCommand;
                }
                // Calls ReplaceWithRouteRestrictedArea with the current library and mode.
                routeRestrictedAreaReplacer.ReplaceWithRouteRestrictedArea(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(29138);
            }
        }
        /// <summary>
        /// Delegates to ReplaceTestLandFootPrintsCommand.ExecuteTestLandReplacement. The worker is
        /// found under key 28966, and the command is labelled with entry 28958.
        /// </summary>
        public class ReplaceSelectedTestLandCommand : IPCBReplaceSelectedTestLandCommand
        {
            private PCBCommandManager manager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            private ReplaceTestLandFootPrintsCommand testLandReplacer;

            public ReplaceSelectedTestLandCommand(PCBCommandManager parent)
            {
                manager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit) return CommandResponse.UnOperated;
                if (testLandReplacer == null)
                {
                    testLandReplacer = DetailCommandMode.
                        AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType]
                        .GetCommand(StringTable.GetString(28966)) as ReplaceTestLandFootPrintsCommand;
                }
                // Returns Operated straight after this call, as every other non-panel command here
                // does.
                testLandReplacer.ExecuteTestLandReplacement(manager.Library, manager.CurrentMode);
                return CommandResponse.Operated;
            }

            public string GetCommandString()
            {
                return StringTable.GetString(28958);
            }
        }
        public partial class ReplaceSelectedViaStackCommand : IPCBReplaceSelectedViaStackCommand
        {
            /// <summary>
            /// This class names its manager field commandManager rather than manager, so its
            /// members must refer to it by that name.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> modeIndexes = new List<int>()
            { 0, };
            /// <summary>
            /// Typed as ViaStackPlaceCommand and left null by the constructor. Nothing in this
            /// class body assigns it.
            /// </summary>
            private ViaStackPlaceCommand viaStackHandler;

            public ReplaceSelectedViaStackCommand(PCBCommandManager parent)
            {
                // Only the manager is stored. The handler field and the mode list keep their
                // initial values.
                commandManager = parent;
            }
        }
    }
}
