/*
 * Each nested class adapts one command to a detail command mode object. It keeps the
 * PCBCommandManager it was built with, looks up the mode object once from
 * AbstractDetailCommandMode.GetEditTypeSettings(), indexed by the manager's EditType and a
 * StringTable key, and caches it. It then forwards the manager's Library and CurrentMode, plus any
 * arguments, to one method on that mode. Most Exucecute methods first compare
 * ApplicationRole.LimitState with a limit and return UnOperated before any lookup.
 * GetCommandString methods build the text form of the matching call from StringTable pieces, with
 * arguments passed through CommandAnalyzer.Escape.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
        /// <summary>
        /// Hands the hide-rats request to a HideRatsCommand3 mode object. Unlike most commands in
        /// this file it runs without a LimitState check, so it still operates when the role limit
        /// is at ViewerLimit or beyond.
        /// </summary>
        public class HideRatsCommand : IPCBHideRatsCommand
        {
            /// <summary>
            /// Set once by the constructor. Its EditType picks the settings entry for the lookup,
            /// and its Library and CurrentMode are read fresh on every Exucecute and passed to the
            /// mode call.
            /// </summary>
            private PCBCommandManager commandManager;
            /// <summary>
            /// Holds a single 0, which matches the parameter count of the only Exucecute overload
            /// in this class.
            /// </summary>
            private List<int> commandIds;
            /// <summary>
            /// Stays null until the first Exucecute and is then reused for every later call. A
            /// later change of the manager's EditType does not replace the object already cached
            /// here.
            /// </summary>
            private HideRatsCommand3 cachedMode;
            public HideRatsCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// Fetches the mode only when the cache is null, then enters hide-rats mode with the
            /// manager's current library and mode. It returns Operated after any call that does not
            /// throw, whatever the mode did.
            /// </summary>
            public CommandResponse Exucecute()
            {
                var i = cachedMode;
                if (i == null)
                {
                    // The settings are indexed by EditType and the mode is chosen by a
                    // string-table key. The as-cast gives null when the entry is another type, so
                    // the settings must map this key to a HideRatsCommand3 for the call below to
                    // run.
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(7024))
                         as HideRatsCommand3;
                }
                cachedMode.EnterHideRatsMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns a fixed string-table text with no arguments to escape, because the matching
            /// Exucecute takes none.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(7015);
            }
        }
        /// <summary>
        /// Forwards to ShowHideRatsAllCommand.ApplyShowHideRatsAll. Like HideRatsCommand it has no
        /// role-limit check and follows the same fetch-once, reuse-after pattern.
        /// </summary>
        public class HideRatsAllCommand : IPCBHideRatsAllCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private ShowHideRatsAllCommand cachedMode;
            public HideRatsAllCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// A null cache is filled from the string-table key before the first apply. Every
            /// completed call reports Operated.
            /// </summary>
            public CommandResponse Exucecute()
            {
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(7020))
                         as ShowHideRatsAllCommand;
                }
                cachedMode.ApplyShowHideRatsAll(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(6992);
            }
        }
        /// <summary>
        /// The component-level hide-rats variant. It forwards to EnterHideRatsComponentMode, also
        /// without a role-limit check.
        /// </summary>
        public class HideRatsComponentCommand : IPCBHideRatsComponentCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private HideRatsComponentCommand3 cachedMode;
            public HideRatsComponentCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// On the first call it resolves a HideRatsComponentCommand3 through the EditType
            /// settings, and later calls reuse it.
            /// </summary>
            public CommandResponse Exucecute()
            {
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6978))
                         as HideRatsComponentCommand3;
                }
                cachedMode.EnterHideRatsComponentMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(6832);
            }
        }
        /// <summary>
        /// Offers two routes to an image. The parameterless Exucecute opens the mode's image file
        /// dialog, and the path overload places a given file directly. Both routes share one
        /// cachedMode field.
        /// </summary>
        public class ImageCommand : IPCBImageCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private ImportImageCommand cachedMode;
            public ImageCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // The entries 0 and 1 match the parameter counts of the two Exucecute overloads
                // below.
                commandIds = new List<int>() {
                    0,1
                };
            }
            /// <summary>
            /// Returns UnOperated without touching the cache when the role limit blocks editing.
            /// Otherwise it opens the image file dialog through the cached ImportImageCommand.
            /// </summary>
            public CommandResponse Exucecute()
            {
                // The enum comparison follows the declared order, so ViewerLimit and every
                // LimitStateType value after it block the command.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    // Whichever overload runs first fills the shared cache using its own key. The
                    // other overload then reuses that object and never looks up its own key.
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6828))
                         as ImportImageCommand;
                }
                cachedMode.OpenImageFileDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(6806);
            }
            /// <summary>
            /// Places the file named by path, then records the operation text in the library's
            /// Catetaker as Executed. It is the only method in this file that writes such an entry.
            /// </summary>
            public CommandResponse Exucecute(string path)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    // The key here differs from the dialog overload's key, but the lookup only
                    // happens when the shared cache is still null.
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6814))
                         as ImportImageCommand;
                }
                // Placement runs before the entry is recorded, so an exception from PlaceImageFile
                // leaves no entry in the Catetaker.
                cachedMode.PlaceImageFile(commandManager.Library, path, commandManager.CurrentMode);
                // The recorded text inserts path as given, without escaping, between two
                // string-table pieces. GetCommandString(path) instead escapes it and uses other
                // pieces.
                string operate = StringTable.GetString(6808) + path + StringTable.GetString(6784);
                commandManager.Library.Catetaker.EntryCommand(operate, Data.Memento.CommandEntryType.Executed);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Builds the text as prefix plus CommandAnalyzer.Escape(path) plus suffix, the text
            /// form of Exucecute(path).
            /// </summary>
            public string GetCommandString(string path)
            {
                return StringTable.GetString(6797) + CommandAnalyzer.Escape(path) + StringTable.GetString(6902);
            }
        }
        /// <summary>
        /// Opens the DXF import dialog through an ImportDxfCommand mode, blocked by the same
        /// ViewerLimit check as the image command.
        /// </summary>
        public class ImportDXFCommand : IPCBImportDXFCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private ImportDxfCommand cachedMode;
            public ImportDXFCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// Blocked callers get UnOperated and the cache stays as it was. Otherwise the first
            /// call resolves the mode and each call shows the dialog.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6900))
                         as ImportDxfCommand;
                }
                cachedMode.ShowImportDxfDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(6906);
            }
        }
        /// <summary>
        /// The global:: prefix on the field and cast is required. Inside PCBCommands the plain name
        /// ImportGerberCommand resolves to this nested class, not to the mode type with the same
        /// name.
        /// </summary>
        public class ImportGerberCommand : IPCBImportGerberCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private global::ImportGerberCommand cachedMode;
            public ImportGerberCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// Returns UnOperated at ViewerLimit or beyond. Otherwise it forwards to
            /// ImportGerberFiles with no arguments beyond library and mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6894))
                         as global::ImportGerberCommand;
                }
                cachedMode.ImportGerberFiles(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(6865);
            }
        }
        /// <summary>
        /// Forwards to ImportIdfCommand.ImportIdfFile and has no path overload, so the mode call
        /// takes only the library and current mode.
        /// </summary>
        public class ImportIdfFileCommand : IPCBImportIdfFileCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private ImportIdfCommand cachedMode;
            public ImportIdfFileCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// Same limit gate and lazy lookup as the other import commands. The resolved
            /// ImportIdfCommand is kept for every later call.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6850))
                         as ImportIdfCommand;
                }
                cachedMode.ImportIdfFile(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(6708);
            }
        }
        /// <summary>
        /// Has no parameterless Exucecute, so every netlist import names a CadType. The two
        /// overloads differ only in whether a path is passed, and they share one cachedMode.
        /// </summary>
        public class ImportNetlistCommand : IPCBImportNetlistCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private ImportNetlistOperation cachedMode;
            public ImportNetlistCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // The entries 1 and 2 match the one- and two-argument overloads below.
                commandIds = new List<int>() {
                    1,2
                };
            }
            /// <summary>
            /// Passes cadType without a path to the three-argument ImportNetlist overload of the
            /// mode.
            /// </summary>
            public CommandResponse Exucecute(CadType cadType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6692))
                         as ImportNetlistOperation;
                }
                cachedMode.ImportNetlist(commandManager.Library, cadType, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The text form of the one-argument call, for example prefix plus Escape(cadType) plus
            /// suffix.
            /// </summary>
            public string GetCommandString(CadType cadType)
            {
                return StringTable.GetString(6678) + CommandAnalyzer.Escape(cadType) + StringTable.GetString(6663);
            }
            /// <summary>
            /// Forwards both cadType and path to the four-argument ImportNetlist overload. The
            /// cache may already hold the object resolved by the other overload's key.
            /// </summary>
            public CommandResponse Exucecute(CadType cadType, string path)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6661))
                        as ImportNetlistOperation;
                }
                cachedMode.ImportNetlist(commandManager.Library, cadType, path, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// CommandAnalyzer.Escape receives cadType and path together, producing the combined
            /// argument text placed between the prefix and suffix.
            /// </summary>
            public string GetCommandString(CadType cadType, string path)
            {
                return StringTable.GetString(6775) + CommandAnalyzer.Escape(cadType, path) + StringTable.GetString(6776);
            }
        }
        /// <summary>
        /// The global:: prefix selects the mode type rather than this nested class of the same
        /// name. The class forwards to ImportPlaceInfoFile behind the ViewerLimit gate.
        /// </summary>
        public class ImportPlaceInfoCommand : IPCBImportPlaceInfoCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private global::ImportPlaceInfoCommand cachedMode;
            public ImportPlaceInfoCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6758))
                         as global::ImportPlaceInfoCommand;
                }
                cachedMode.ImportPlaceInfoFile(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(6742);
            }
        }
        /// <summary>
        /// Forwards to ImportRte with the same global:: disambiguation, ViewerLimit gate and
        /// fetch-once cache.
        /// </summary>
        public class ImportRteCommand : IPCBImportRteCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private global::ImportRteCommand cachedMode;
            public ImportRteCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(6724))
                         as global::ImportRteCommand;
                }
                cachedMode.ImportRte(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(6730);
            }
        }
        /// <summary>
        /// Uses a different gate from the other imports: it is blocked at CommunityLimit and every
        /// value after it in the enum order, not at ViewerLimit.
        /// </summary>
        public class ImportStepCommand : IPCBImportStepCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private global::ImportStepCommand cachedMode;
            public ImportStepCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            public CommandResponse Exucecute()
            {
                // Only this comparison decides whether the STEP import proceeds. Both the lookup
                // and the forward are skipped when it is blocked.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.CommunityLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1470))
                         as global::ImportStepCommand;
                }
                cachedMode.ImportStep(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(1443);
            }
        }
        /// <summary>
        /// Forwards with no step or amount argument, so the size of the change is decided entirely
        /// by ArcCornerRadiusCommand.ApplyArcCornerRadius.
        /// </summary>
        public class IncreaseCreatingObjectsArcCornerRadiusCommand : IPCBIncreaseCreatingObjectsArcCornerRadiusCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private ArcCornerRadiusCommand cachedMode;
            public IncreaseCreatingObjectsArcCornerRadiusCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// Returns UnOperated at ViewerLimit or beyond. Otherwise it applies the radius change
            /// through the cached mode and reports Operated.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1430))
                         as ArcCornerRadiusCommand;
                }
                cachedMode.ApplyArcCornerRadius(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(1535);
            }
        }
        /// <summary>
        /// Opens the point-input dialog through the mode type reached with global::, which the
        /// same-named nested class would otherwise hide.
        /// </summary>
        public class InputPointCommand : IPCBInputPointCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private global::InputPointCommand cachedMode;
            public InputPointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1478))
                         as global::InputPointCommand;
                }
                cachedMode.OpenInputPointDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(1483);
            }
        }
        /// <summary>
        /// Inserts one point into a path by object id and point index. The four arguments pass to
        /// InsertPathPoint unchanged, in the same order.
        /// </summary>
        public class InsertPointCommand : IPCBInsertPointCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private InsertPathPointCommand cachedMode;
            public InsertPointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Holds 4, the parameter count of the only Exucecute overload here.
                commandIds = new List<int>() {
                    4
                };
            }
            /// <summary>
            /// No range check on id, index or the long coordinates happens in this method. Any
            /// validation of a missing id or an out-of-range index is left to InsertPathPoint.
            /// </summary>
            public CommandResponse Exucecute(int id, int index, long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1342))
                         as InsertPathPointCommand;
                }
                cachedMode.InsertPathPoint(commandManager.Library, id, index, pointX, pointY, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// For id 3, index 1 and point (100, -200), the result is the prefix, then Escape(3, 1,
            /// 100, -200), then the suffix.
            /// </summary>
            public string GetCommandString(int id, int index, long pointX, long pointY)
            {
                return StringTable.GetString(1314) + CommandAnalyzer.Escape(id, index, pointX, pointY) + StringTable.GetString(1301);
            }
        }
        /// <summary>
        /// Places an IPC footprint through PlaceIpcFootprintOperation, gated at ViewerLimit.
        /// </summary>
        public class IPCFootPrintCommand : IPCBIPCFootPrintCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private PlaceIpcFootprintOperation cachedMode;
            public IPCFootPrintCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// The first permitted call resolves the operation from the EditType settings, and
            /// every later call reuses it.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1299))
                         as PlaceIpcFootprintOperation;
                }
                cachedMode.PlaceIpcFootprint(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(1286);
            }
        }
        /// <summary>
        /// Creates a jumper through JumperOperation.CreateJumper, passing only library and mode.
        /// </summary>
        public class JumperCommand : IPCBJumperCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private JumperOperation cachedMode;
            public JumperCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    0
                };
            }
            /// <summary>
            /// Blocked roles get UnOperated. Otherwise the cached operation is resolved if needed
            /// and the jumper call runs.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1399))
                         as JumperOperation;
                }
                cachedMode.CreateJumper(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(1392);
            }
        }
        /// <summary>
        /// Passes a key string to ShortcutKeyOperation.HandleShortcutKey. It has no role-limit
        /// check, so key input is forwarded at any limit state.
        /// </summary>
        public class KeyDownCommand : IPCBKeyDownCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private ShortcutKeyOperation cachedMode;
            public KeyDownCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    1
                };
            }
            /// <summary>
            /// The key string is forwarded as given. The response is Operated whether or not the
            /// mode acts on that key.
            /// </summary>
            public CommandResponse Exucecute(string key)
            {
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1383))
                         as ShortcutKeyOperation;
                }
                cachedMode.HandleShortcutKey(commandManager.Library, key, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The key is escaped before being placed between the string-table prefix and suffix.
            /// </summary>
            public string GetCommandString(string key)
            {
                return StringTable.GetString(1391) + CommandAnalyzer.Escape(key) + StringTable.GetString(1366);
            }
        }
        /// <summary>
        /// Offers two routes, like the image command. The parameterless call shows a layer-move
        /// dialog, and the three-argument call moves directly. Both share one cachedMode.
        /// </summary>
        public class LayerMoveCommand : IPCBLayerMoveCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private LayerMoveOperation cachedMode;
            public LayerMoveCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // The entries 0 and 3 match the parameter counts of the dialog overload and the
                // direct-move overload.
                commandIds = new List<int>() {
                    0,3
                };
            }
            /// <summary>
            /// Shows the dialog through LayerMoveOperation after the ViewerLimit gate.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1364))
                         as LayerMoveOperation;
                }
                cachedMode.ShowLayerMoveDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(1370);
            }
            /// <summary>
            /// Forwards layer, layerType and isCopy to MoveLayer in that order. Whether the objects
            /// are copied or moved is decided by the mode from isCopy.
            /// </summary>
            public CommandResponse Exucecute(int layer, string layerType, bool isCopy)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    // Resolved only if the dialog overload has not already filled the shared
                    // cache.
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1358))
                         as LayerMoveOperation;
                }
                cachedMode.MoveLayer(commandManager.Library, layer, layerType, isCopy, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The three arguments are escaped together, in call order, between the prefix and
            /// suffix.
            /// </summary>
            public string GetCommandString(int layer, string layerType, bool isCopy)
            {
                return StringTable.GetString(1204) + CommandAnalyzer.Escape(layer, layerType, isCopy) + StringTable.GetString(1209);
            }
        }
        /// <summary>
        /// Forwards a left-button press at integer coordinates. Like the other input commands it
        /// has no role-limit check, and it needs global:: to reach the same-named mode type.
        /// </summary>
        public class LeftMouseDownCommand : IPCBLeftMouseDownCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private global::LeftMouseDownCommand cachedMode;
            public LeftMouseDownCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // Holds 2, matching the x and y parameters of Exucecute.
                commandIds = new List<int>() {
                    2
                };
            }
            /// <summary>
            /// x and y pass through unchanged. Their coordinate space is whatever
            /// HandleLeftMouseDown expects.
            /// </summary>
            public CommandResponse Exucecute(int x, int y)
            {
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1191))
                         as global::LeftMouseDownCommand;
                }
                cachedMode.HandleLeftMouseDown(commandManager.Library, x, y, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(int x, int y)
            {
                return StringTable.GetString(1193) + CommandAnalyzer.Escape(x, y) + StringTable.GetString(1178);
            }
        }
        /// <summary>
        /// Counterpart of LeftMouseDownCommand for the button release. It forwards to
        /// HandleLeftMouseUp with the same shape and no limit check.
        /// </summary>
        public class LeftMouseUpCommand : IPCBLeftMouseUpCommand
        {
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private global::LeftMouseUpCommand cachedMode;
            public LeftMouseUpCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                commandIds = new List<int>() {
                    2
                };
            }
            /// <summary>
            /// The mode object cached here is separate from the one held by LeftMouseDownCommand,
            /// because each command resolves its own key.
            /// </summary>
            public CommandResponse Exucecute(int x, int y)
            {
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1176))
                         as global::LeftMouseUpCommand;
                }
                cachedMode.HandleLeftMouseUp(commandManager.Library, x, y, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// The text form of the release, with Escape(x, y) between this command's own prefix
            /// and suffix.
            /// </summary>
            public string GetCommandString(int x, int y)
            {
                return StringTable.GetString(1164) + CommandAnalyzer.Escape(x, y) + StringTable.GetString(1279);
            }
        }
        public partial class LengthDimensionCommand : IPCBLengthDimensionCommand
        {
            /// <summary>
            /// The manager supplies EditType for the mode lookup, and Library and CurrentMode for
            /// entering length-dimension mode.
            /// </summary>
            private PCBCommandManager commandManager;
            private List<int> commandIds;
            private LengthDimensionCommand3 cachedMode;
            public LengthDimensionCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                // The 0 matches the parameterless Exucecute in this part of the partial class.
                commandIds = new List<int>() {
                    0,18
                };
            }
            /// <summary>
            /// Returns UnOperated at ViewerLimit or beyond. Otherwise it resolves a
            /// LengthDimensionCommand3 once and enters length-dimension mode with the manager's
            /// current library and mode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                var i = cachedMode;
                if (i == null)
                {
                    cachedMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetMode(StringTable.GetString(1277))
                         as LengthDimensionCommand3;
                }
                cachedMode.EnterLengthDimensionMode(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Returns the fixed string-table text for the parameterless length-dimension call.
            /// </summary>
            public string GetCommandString()
            {
                return StringTable.GetString(1261);
            }
        }
    }
}
