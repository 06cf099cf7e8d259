/*
 * Wraps schematic editing operations as command classes nested in SchematicCommands. Each
 * Exucecute looks up a detail command object from AbstractDetailCommandMode.GetCommandSets(),
 * indexed by the manager's EditType and named by a StringTable key, casts it with as to a concrete
 * type, and calls one method on it with the manager's Library and CurrentMode. Most Exucecute
 * methods run only when ApplicationRole.LimitState is ordered below ViewerLimit and otherwise
 * return UnOperated; the resize, revision inspector and right-mouse commands skip that guard. The
 * argument-taking forms of the symbol-to-gate, net-name and scale-by-rate commands first hand an
 * encoded string to the library's Catetaker and call CurrentMode.CurrentMode.After() once the
 * detail call returns. GetCommandString gives each command's text form from StringTable pieces,
 * with any arguments run through CommandAnalyzer.Escape.
 */
using System.Collections.Generic;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using PowerPinReplaceCommand = Renrano.Command.Schematic.DetailCommand.PowerPinReplaceCommand;
using SymbolReplaceCommand = Renrano.Command.Schematic.DetailCommand.SymbolReplaceCommand;

namespace Renrano.Command.Schematic
{   
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        #region Replace selected pins command.

        /// <summary>
        /// Command for Replace selected pins.
        /// </summary>
        public partial class ReplaceSelectedPinsCommand : ISchematicReplaceSelectedPinsCommand
        {
            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // The enum comparison uses underlying order. Any LimitState ordered below
                // ViewerLimit runs the replacement, while ViewerLimit itself or anything after it
                // takes the else branch and leaves the library untouched. Because the lookup
                // result is cast with as, an entry under this key that is not a ReplacePinsCommand
                // yields null and the call throws NullReferenceException.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4381)) as ReplacePinsCommand).ReplacePins(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Operated only reports that the dispatch took place. ReplacePins is called as a
                // statement, so nothing it does changes this value, and an exception from it
                // leaves the method before this line.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // The parameterless form has no arguments to escape, so the text is one
                // StringTable entry.
                return StringTable.GetString(4457);
            }

            #endregion
        }

        #endregion














        #region Replace selected ports command.

        /// <summary>
        /// Command for Replace selected ports.
        /// </summary>
        public class ReplaceSelectedPortsCommand : ISchematicReplaceSelectedPortsCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager given to the constructor. Exucecute reads EditType, Library and
            /// CurrentMode from it on every call instead of caching them, so later changes made on
            /// the manager are seen.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Integer code list fixed in the constructor; this class holds the single code 0.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public ReplaceSelectedPortsCommand(SchematicCommandManager parent)
            {
                // The reference is stored as given. A null parent is not rejected here and would
                // only fail once Exucecute dereferences it.
                this.commandManager = parent;                
                // This is the same single code as the power pin and symbol replacement commands. A
                // new list is made per instance, so one command's list never aliases another's.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // Same guard as the pin replacement. Only a LimitState below ViewerLimit reaches
                // the ReplacePortsCommand found under this command's own StringTable key in the
                // set chosen by EditType.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4423)) as ReplacePortsCommand).ReplacePorts(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Reached only after ReplacePorts returns normally; the response does not depend
                // on what the replacement did.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Fixed text with nothing appended, matching the parameterless Exucecute.
                return StringTable.GetString(4434);
            }
                                    
            #endregion
        }

        #endregion














        #region Replace selected power pin command.

        /// <summary>
        /// Command for Replace selected power pin.
        /// </summary>
        public class ReplaceSelectedPowerPinCommand : ISchematicReplaceSelectedPowerPinCommand
        {
            #region Class fields.

            /// <summary>
            /// Supplies EditType, which selects the detail command set, plus the Library and
            /// CurrentMode passed on to the detail method.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list set once at construction, here holding 0.
            /// </summary>
            private List<int> modeCodes;

            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public ReplaceSelectedPowerPinCommand(SchematicCommandManager parent)
            {
                // Kept for the lifetime of the command; nothing here replaces it later.
                this.commandManager = parent;                
                // Each instance gets its own list.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // The type named here is the DetailCommand.PowerPinReplaceCommand brought in by
                // the alias at the top of the file. PlacePowerPinReplacement receives the library
                // and current mode. If the entry under the key is some other type, the as cast
                // gives null and the call throws.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4523)) as PowerPinReplaceCommand).PlacePowerPinReplacement(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Returned whenever the guard passed and PlacePowerPinReplacement did not throw.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Plain StringTable entry; this command's text form has no argument part.
                return StringTable.GetString(4483);
            }
                                    
            #endregion
        }

        #endregion














        #region Replace selected symbols command.

        /// <summary>
        /// Command for Replace selected symbols.
        /// </summary>
        public class ReplaceSelectedSymbolsCommand : ISchematicReplaceSelectedSymbolsCommand
        {
            #region Class fields.

            /// <summary>
            /// Manager whose EditType, Library and CurrentMode every Exucecute call reads.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Holds the single code 0, like the other selection replacement commands.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public ReplaceSelectedSymbolsCommand(SchematicCommandManager parent)
            {
                // No validation; the parent is used directly on each execution.
                this.commandManager = parent;                
                // A new list per instance, so each command's codes are independent.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // The symbol replacement resolves through the SymbolReplaceCommand alias to the
                // DetailCommand namespace, then PlaceSymbolReplacement runs with the library and
                // current mode. Below ViewerLimit is the only state that gets here.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4581)) as SymbolReplaceCommand).PlaceSymbolReplacement(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Success here means only that the guarded branch ran to completion.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Fixed text with no arguments to escape.
                return StringTable.GetString(4594);
            }
                                    
            #endregion
        }

        #endregion














        #region Replace symbol to gate command.

        /// <summary>
        /// Command for Replace symbol to gate.
        /// </summary>
        public class ReplaceSymbolToGateCommand : ISchematicReplaceSymbolToGateCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager; its Library is both the target of the gate replacement and the owner
            /// of the Catetaker that receives the encoded entry.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public ReplaceSymbolToGateCommand(SchematicCommandManager parent)
            {
                // Stored without a null check.
                this.commandManager = parent;                
                // Among the classes shown, only this one uses code 4.
                this.modeCodes = new List<int>() { 4 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="id">Command's id.</param>
            /// <param name="libraryInstanceID">Command's argument : libraryInstanceID</param>
            /// <param name="symbolGroupInstanceID">Command's argument : symbolGroupInstanceID</param>
            /// <param name="gateInstanceID">Command's argument : gateInstanceID</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(int id, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID)
            {
                // Both the recording and the replacement sit inside this guard, so a LimitState of
                // ViewerLimit or later writes nothing to the Catetaker and returns UnOperated.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The recorded text is built by plain concatenation. StringTable pieces
                    // alternate with id and the three instance IDs in parameter order, and the
                    // same separator key sits before both symbolGroupInstanceID and
                    // gateInstanceID. The values are not passed through CommandAnalyzer.Escape,
                    // and in C# a null string argument concatenates as empty. For example, id 7
                    // contributes the characters 7.
                    var encodingResult = StringTable.GetString(4565) + id.ToString() + StringTable.GetString(4128) + libraryInstanceID + StringTable.GetString(4141) + symbolGroupInstanceID + StringTable.GetString(4141) + gateInstanceID + StringTable.GetString(4137);
                    // The entry is made before ReplaceSymbolGate runs, so it is already in place
                    // if the detail call throws. It is tagged NormalCommand.
                    this.commandManager.Library.Catetaker.EntryCommand(encodingResult, CommandEntryType.NormalCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4138)) as ReplaceSymbolGateCommand).ReplaceSymbolGate(this.commandManager.Library, id, libraryInstanceID, symbolGroupInstanceID, gateInstanceID, this.commandManager.CurrentMode);
                    // Called on the mode held inside CurrentMode, and only once the gate
                    // replacement has returned. An exception from ReplaceSymbolGate skips this
                    // step and propagates to the caller.
                    this.commandManager.CurrentMode.CurrentMode.After();
                }
                else
                    return CommandResponse.UnOperated;

                // Reached after recording, replacement and After() have all completed.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="id">Command's id.</param>
            /// <param name="libraryInstanceID">Command's argument : libraryInstanceID</param>
            /// <param name="symbolGroupInstanceID">Command's argument : symbolGroupInstanceID</param>
            /// <param name="gateInstanceID">Command's argument : gateInstanceID</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(int id, string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID)
            {
                // The four arguments go into CommandAnalyzer.Escape as one object array, in the
                // same order as Exucecute's parameters, between a fixed prefix and suffix. The id
                // is boxed as an int and the IDs as strings. This text is built separately from
                // the raw concatenation that Exucecute records.
                return StringTable.GetString(4102) + CommandAnalyzer.Escape(new object[] { id, libraryInstanceID, symbolGroupInstanceID, gateInstanceID }) + StringTable.GetString(4125);
            }
                                    
            #endregion
        }

        #endregion














        #region Reset Net Name command.

        /// <summary>
        /// Command for Reset Net Name.
        /// </summary>
        public class ResetNetNameCommand : ISchematicResetNetNameCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager shared by both Exucecute overloads below.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Unlike most classes here, this one holds two codes.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public ResetNetNameCommand(SchematicCommandManager parent)
            {
                // The parent is kept as given.
                this.commandManager = parent;                
                // The codes are 2 and 3, in that order.
                this.modeCodes = new List<int>() { 2, 3 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="beforeNetName">Command's argument : beforeNetName</param>
            /// <param name="afterNetName">Command's argument : afterNetName</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(string beforeNetName, string afterNetName)
            {
                // Guard for the name-only overload. Without it, neither the Catetaker entry nor
                // the rename happens.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // The encoded text joins the two names raw between StringTable pieces; nothing
                    // is escaped. With an empty beforeNetName the first piece is followed directly
                    // by the next separator.
                    var encodingResult = StringTable.GetString(4127) + beforeNetName + StringTable.GetString(4204) + afterNetName + StringTable.GetString(4200);
                    // Recording precedes the rename, so the Catetaker receives the entry even if
                    // ResetNetNames later throws.
                    this.commandManager.Library.Catetaker.EntryCommand(encodingResult, CommandEntryType.NormalCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4213)) as ResetNetNameCommand2).ResetNetNames(this.commandManager.Library, beforeNetName, afterNetName, this.commandManager.CurrentMode);
                    // Runs only after ResetNetNames returns. Every recorded variant in this file
                    // ends this way, right after its detail call.
                    this.commandManager.CurrentMode.CurrentMode.After();
                }
                else
                    return CommandResponse.UnOperated;

                // Operated covers recording, rename and After() together.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="beforeNetName">Command's argument : beforeNetName</param>
            /// <param name="afterNetName">Command's argument : afterNetName</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(string beforeNetName, string afterNetName)
            {
                // Escapes the two names as a two-element array, before name first, which keeps the
                // order of Exucecute's parameters.
                return StringTable.GetString(4216) + CommandAnalyzer.Escape(new object[] { beforeNetName, afterNetName }) + StringTable.GetString(4174);
            }
                                    
            #endregion














            #region Public API overload.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="id">Command's id.</param>
            /// <param name="beforeNetName">Command's argument : beforeNetName</param>
            /// <param name="afterNetName">Command's argument : afterNetName</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(int id, string beforeNetName, string afterNetName)
            {
                // Guard for the overload that also takes an object id. It uses its own StringTable
                // pieces and its own lookup key, distinct from the name-only overload.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Same raw concatenation pattern, with id.ToString() first and then the two
                    // names. For example, id 12 with names A and B puts 12, A and B into the text
                    // in that order, between the fixed pieces.
                    var encodingResult = StringTable.GetString(4168) + id.ToString() + StringTable.GetString(4190) + beforeNetName + StringTable.GetString(4187) + afterNetName + StringTable.GetString(4263);
                    // Entered before ResetObjectNetName runs, with the same NormalCommand type as
                    // the name-only overload.
                    this.commandManager.Library.Catetaker.EntryCommand(encodingResult, CommandEntryType.NormalCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4256)) as ResetNetNameCommand2).ResetObjectNetName(this.commandManager.Library, id, beforeNetName, afterNetName, this.commandManager.CurrentMode);
                    // Called after the per-object reset has returned.
                    this.commandManager.CurrentMode.CurrentMode.After();
                }
                else
                    return CommandResponse.UnOperated;

                // Reached only when the guard passed and no step threw.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="id">Command's id.</param>
            /// <param name="beforeNetName">Command's argument : beforeNetName</param>
            /// <param name="afterNetName">Command's argument : afterNetName</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(int id, string beforeNetName, string afterNetName)
            {
                // The escaped form includes the id as the first array element, followed by the two
                // names, so it differs from the two-argument text only by that leading value and
                // the fixed pieces.
                return StringTable.GetString(4279) + CommandAnalyzer.Escape(new object[] { id, beforeNetName, afterNetName }) + StringTable.GetString(4229);
            }

            #endregion
        }

        #endregion














        #region ResetNetNameWithLabel command.

        /// <summary>
        /// Command for Reset Net Name.
        /// </summary>
        public class ResetNetNameWithLabelCommand : ISchematicResetNetNameWithLabelCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager; the rename targets its Library.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Single code fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public ResetNetNameWithLabelCommand(SchematicCommandManager parent)
            {
                // Stored without validation.
                this.commandManager = parent;                
                // Holds only code 2, whereas ResetNetNameCommand holds both 2 and 3.
                this.modeCodes = new List<int>() { 2 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="beforeNetName">Command's argument : beforeNetName</param>
            /// <param name="afterNetName">Command's argument : afterNetName</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(string beforeNetName, string afterNetName)
            {
                // Without this guard the label rename and its Catetaker entry are both skipped.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Raw concatenation of the two names between fixed pieces, using different
                    // StringTable keys from ResetNetNameCommand's two-name form.
                    var encodingResult = StringTable.GetString(4231) + beforeNetName + StringTable.GetString(4255) + afterNetName + StringTable.GetString(4251);
                    // Written before RenameNetName runs, so the entry already exists if the rename
                    // throws.
                    this.commandManager.Library.Catetaker.EntryCommand(encodingResult, CommandEntryType.NormalCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4324)) as RenameNetNameCommand).RenameNetName(this.commandManager.Library, beforeNetName, afterNetName, this.commandManager.CurrentMode);
                    // Follows the rename; skipped if RenameNetName throws.
                    this.commandManager.CurrentMode.CurrentMode.After();
                }
                else
                    return CommandResponse.UnOperated;

                // Reports only that the guarded branch finished.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="beforeNetName">Command's argument : beforeNetName</param>
            /// <param name="afterNetName">Command's argument : afterNetName</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(string beforeNetName, string afterNetName)
            {
                // Escapes before and after names as a two-element array between this command's own
                // prefix and suffix.
                return StringTable.GetString(4338) + CommandAnalyzer.Escape(new object[] { beforeNetName, afterNetName }) + StringTable.GetString(4299);
            }
            
            #endregion
        }

        #endregion














        #region Resize command.

        /// <summary>
        /// Command for Resize.
        /// </summary>
        public class ResizeCommand : ISchematicResizeCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager read at execution time.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public ResizeCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Single code 0.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(4309)) as global::ResizeCommand).ResizeDrawingSurface(this.commandManager.Library, this.commandManager.CurrentMode);

                // There is no LimitState guard in this Exucecute. ResizeDrawingSurface runs for
                // any role, and the method always returns Operated unless the detail call throws.
                // The global:: qualifier in the cast is needed because inside this nested class
                // the bare name ResizeCommand would bind to the class itself, not to the top-level
                // type that has ResizeDrawingSurface.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Parameterless text form; a single StringTable entry.
                return StringTable.GetString(4306);
            }
                                    
            #endregion
        }

        #endregion














        #region ResizeSchematic command.

        /// <summary>
        /// Command for Resize Schematic.
        /// </summary>
        public class ResizeSchematicCommand : ISchematicResizeSchematicCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager used by both Exucecute overloads.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public ResizeSchematicCommand(SchematicCommandManager parent)
            {
                // The reference is kept without checks.
                this.commandManager = parent;                
                // Holds the two codes 0 and 1.
                this.modeCodes = new List<int>() { 0, 1 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // The parameterless overload only opens ShowScaleDialog. It records nothing in the
                // Catetaker and does not call After(); those steps belong to the rate overload
                // below.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7973)) as ScaleSchematicCommand).ShowScaleDialog(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Operated is returned once ShowScaleDialog returns. Any value the dialog yields
                // is not visible to this method.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Fixed text for the dialog form, with no rate in it.
                return StringTable.GetString(7989);
            }














            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="rate">Command's argument : rate</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(double rate)
            {
                // Guard for the direct scaling form; a LimitState of ViewerLimit or later leaves
                // every object unscaled and unrecorded.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // rate.ToString() uses the current culture and the default double format, so
                    // 1.5 can appear as 1,5 under a culture with a comma decimal separator. The
                    // value is concatenated unescaped.
                    var encodingResult = StringTable.GetString(7943) + rate.ToString() + StringTable.GetString(7958);
                    // Recorded before ScaleAllObjects runs, so the entry is present even if
                    // scaling throws.
                    this.commandManager.Library.Catetaker.EntryCommand(encodingResult, CommandEntryType.NormalCommand);

                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7952)) as ScaleSchematicCommand).ScaleAllObjects(this.commandManager.Library, rate, this.commandManager.CurrentMode);
                    // Follows the scaling and runs only when ScaleAllObjects returned normally.
                    this.commandManager.CurrentMode.CurrentMode.After();
                }
                else
                    return CommandResponse.UnOperated;

                // No check is made on rate here. Zero or negative values go straight to
                // ScaleAllObjects and still yield Operated if it does not throw.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="rate">Command's argument : rate</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(double rate)
            {
                // The rate is boxed into a one-element array for CommandAnalyzer.Escape, so its
                // text form here comes from Escape and not from the ToString call used in
                // Exucecute.
                return StringTable.GetString(8032) + CommandAnalyzer.Escape(new object[] { rate }) + StringTable.GetString(8051);
            }

            #endregion
        }

        #endregion














        #region RetypeText command.

        /// <summary>
        /// Command for Retype Text.
        /// </summary>
        public class RetypeTextCommand : ISchematicRetypeTextCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager read at execution time.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RetypeTextCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Single code 0.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // Retyping goes through DispatchDetailCommand.DispatchByCurrentType, which
                // receives only the library and current mode. Which concrete action runs is
                // therefore decided inside that method.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(8061)) as DispatchDetailCommand).DispatchByCurrentType(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Returned once the dispatch call completes.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Parameterless text form.
                return StringTable.GetString(8006);
            }
                                    
            #endregion
        }

        #endregion














        #region RevisionInspector command.

        /// <summary>
        /// Command for RevisionInspector.
        /// </summary>
        public class RevisionInspectorCommand : ISchematicRevisionInspectorCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager read at execution time.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion













            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RevisionInspectorCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Single code 0.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion










            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(8021)) as ShowRevisionInspectorCommand).ShowRevisionInspector(this.commandManager.Library, this.commandManager.CurrentMode);

                // This Exucecute has no LimitState guard, so ShowRevisionInspector runs for every
                // role and the result is always Operated unless the call throws.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Fixed text with no argument part.
                return StringTable.GetString(8103);
            }
                                    
            #endregion
        }

        #endregion














        #region RightMouseDown command.

        /// <summary>
        /// Command for RightMouseDown.
        /// </summary>
        public class RightMouseDownCommand : ISchematicRightMouseDownCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager whose current mode receives the mouse event.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RightMouseDownCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Single code 2, the same as the right-mouse-up command.
                this.modeCodes = new List<int>() { 2 };
            }
            
            #endregion














            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="x">Command's argument : x</param>
            /// <param name="y">Command's argument : y</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(int x, int y)
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(8115)) as RightMouseDownCommand2).ApplyRightMouseDown(this.commandManager.Library, x, y, this.commandManager.CurrentMode);

                // There is no LimitState guard, so the press is forwarded for every role. The int
                // x and y reach ApplyRightMouseDown on RightMouseDownCommand2 unchanged, and
                // nothing is recorded in the Catetaker.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="x">Command's argument : x</param>
            /// <param name="y">Command's argument : y</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(int x, int y)
            {
                // Escapes the two coordinates as one array, x before y. For example, (10, 20)
                // yields the prefix, Escape's form of 10 and 20, then the suffix.
                return StringTable.GetString(8064) + CommandAnalyzer.Escape(new object[] { x, y }) + StringTable.GetString(8080);
            }
        
            #endregion
        }

        #endregion














        #region RightMouseUp command.

        /// <summary>
        /// Command for RightMouseUp.
        /// </summary>
        public class RightMouseUpCommand : ISchematicRightMouseUpCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager whose current mode receives the mouse release.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RightMouseUpCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Single code 2.
                this.modeCodes = new List<int>() { 2 };
            }
            
            #endregion














            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="x">Command's argument : x</param>
            /// <param name="y">Command's argument : y</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(int x, int y)
            {
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(8082)) as global::RightMouseUpCommand).ApplyRightMouseUp(this.commandManager.Library, x, y, this.commandManager.CurrentMode);

                // As with the press, there is no role guard. global:: is needed because the nested
                // class is itself named RightMouseUpCommand, so the bare name would resolve to
                // this class and not to the top-level type with ApplyRightMouseUp.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="x">Command's argument : x</param>
            /// <param name="y">Command's argument : y</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(int x, int y)
            {
                // The x and y values go into Escape in parameter order between this command's own
                // prefix and suffix.
                return StringTable.GetString(8161) + CommandAnalyzer.Escape(new object[] { x, y }) + StringTable.GetString(8183);
            }
                                    
            #endregion
        }

        #endregion














        #region Rotate creating objects command.

        /// <summary>
        /// Command for Rotate creating objects.
        /// </summary>
        public class RotateCreatingObjectsCommand : ISchematicRotateCreatingObjectsCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager used by both overloads.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RotateCreatingObjectsCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Holds the two codes 0 and 2.
                this.modeCodes = new List<int>() { 0, 2 };
            }
            
            #endregion














            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // The parameterless form calls RotateCreatingAtPoint with no coordinates, so any
                // point it uses comes from the library or mode it is given.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(8177)) as RotateCreatingCommand).RotateCreatingAtPoint(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Returned once the guarded rotation returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Parameterless text form.
                return StringTable.GetString(8143);
            }














            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="pointX">Command's argument : pointX</param>
            /// <param name="pointY">Command's argument : pointY</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                // The coordinate form looks up the detail command under a different StringTable
                // key from the parameterless form, then calls RotateCreatingAtCoordinates with the
                // long values unchanged. Neither form records anything in the Catetaker.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7719)) as RotateCreatingCommand).RotateCreatingAtCoordinates(this.commandManager.Library, pointX, pointY, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Reached only after the guard passed and the rotation returned.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="pointX">Command's argument : pointX</param>
            /// <param name="pointY">Command's argument : pointY</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(long pointX, long pointY)
            {
                // Escapes pointX and pointY as boxed longs in parameter order.
                return StringTable.GetString(7741) + CommandAnalyzer.Escape(new object[] { pointX, pointY }) + StringTable.GetString(7690);
            }

            #endregion
        }

        #endregion














        #region RotateCreatingObjectsAutoFitOff command.

        /// <summary>
        /// Command for RotateCreatingObjectsAutoFitOff.
        /// </summary>
        public class RotateCreatingObjectsAutoFitOffCommand : ISchematicRotateCreatingObjectsAutoFitOffCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager used by both overloads.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RotateCreatingObjectsAutoFitOffCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Holds the two codes 0 and 2.
                this.modeCodes = new List<int>() { 0, 2 };
            }
            
            #endregion














            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // Despite the class name, this overload casts to MoveCreatingObjectsCommand and
                // calls MoveToCursorPoint with only the library and mode.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7700)) as MoveCreatingObjectsCommand).MoveToCursorPoint(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Returned whenever the guard passed and the call did not throw.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Parameterless text form.
                return StringTable.GetString(7796);
            }














            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="pointX">Command's argument : pointX</param>
            /// <param name="pointY">Command's argument : pointY</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                // The coordinate overload calls MoveToPoint with the long coordinates, looked up
                // under its own StringTable key.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7766)) as MoveCreatingObjectsCommand).MoveToPoint(this.commandManager.Library, pointX, pointY, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Operated does not depend on whether any objects were moved.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="pointX">Command's argument : pointX</param>
            /// <param name="pointY">Command's argument : pointY</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(long pointX, long pointY)
            {
                // Escapes the two long coordinates between this overload's fixed pieces.
                return StringTable.GetString(7862) + CommandAnalyzer.Escape(new object[] { pointX, pointY }) + StringTable.GetString(7825);
            }

            #endregion
        }

        #endregion














        #region RotateCreatingObjectsAutoFitOffIndividually command.

        /// <summary>
        /// Command for RotateCreatingObjectsAutoFitOffIndividually.
        /// </summary>
        public class RotateCreatingObjectsAutoFitOffIndividuallyCommand : ISchematicRotateCreatingObjectsAutoFitOffIndividuallyCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager read at execution time.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RotateCreatingObjectsAutoFitOffIndividuallyCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Single code 0, unlike the non-individual AutoFitOff command, which also holds 2.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion














            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // Calls RotateTempObjects on a RotateTempObjectsCommand; only the library and mode
                // are passed, with no point.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7827)) as RotateTempObjectsCommand).RotateTempObjects(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Returned after the guarded call.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Parameterless text form.
                return StringTable.GetString(7879);
            }
                                    
            #endregion
        }

        #endregion














        #region RotateCreatingObjectsClockwise command.

        /// <summary>
        /// Command for RotateCreatingObjectsClockwise.
        /// </summary>
        public class RotateCreatingObjectsClockwiseCommand : ISchematicRotateCreatingObjectsClockwiseCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager used by both overloads.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RotateCreatingObjectsClockwiseCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Holds the two codes 0 and 2.
                this.modeCodes = new List<int>() { 0, 2 };
            }
            
            #endregion














            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // global:: is needed because RotateCreatingObjectsCommand is also declared as a
                // nested class earlier in this file, and that nested class has no
                // RotateCreatingObjects method. The qualifier selects the top-level type.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7477)) as global::RotateCreatingObjectsCommand).RotateCreatingObjects(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Returned once the guarded rotation returns.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Parameterless text form.
                return StringTable.GetString(7434);
            }














            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="pointX">Command's argument : pointX</param>
            /// <param name="pointY">Command's argument : pointY</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                // Same top-level type as the parameterless overload, found under a different key,
                // with the RotateCreatingObjects overload that also takes the long coordinates.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7541)) as global::RotateCreatingObjectsCommand).RotateCreatingObjects(this.commandManager.Library, pointX, pointY, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Reached only when the guard passed and the rotation did not throw.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="pointX">Command's argument : pointX</param>
            /// <param name="pointY">Command's argument : pointY</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(long pointX, long pointY)
            {
                // Escapes pointX then pointY as boxed longs.
                return StringTable.GetString(7498) + CommandAnalyzer.Escape(new object[] { pointX, pointY }) + StringTable.GetString(7594);
            }

            #endregion
        }

        #endregion














        #region RotateCreatingObjectsClockwiseAutoFitOff command.

        /// <summary>
        /// Command for RotateCreatingObjectsClockwiseAutoFitOff.
        /// </summary>
        public class RotateCreatingObjectsClockwiseAutoFitOffCommand : ISchematicRotateCreatingObjectsClockwiseAutoFitOffCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager used by both overloads.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RotateCreatingObjectsClockwiseAutoFitOffCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Holds the two codes 0 and 2.
                this.modeCodes = new List<int>() { 0, 2 };
            }
            
            #endregion














            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // The parameterless form calls RotateAtCenter, so no point is supplied from here.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7604)) as RotateCreatingClockwiseAutoFitOffCommand).RotateAtCenter(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Returned after the guarded call.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Parameterless text form.
                return StringTable.GetString(7583);
            }














            /// <summary>
            /// Execute command.
            /// </summary>
            /// <param name="pointX">Command's argument : pointX</param>
            /// <param name="pointY">Command's argument : pointY</param>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute(long pointX, long pointY)
            {
                // The coordinate form calls RotateAtPoint on the same detail type, found under its
                // own key, with the long values unchanged.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7616)) as RotateCreatingClockwiseAutoFitOffCommand).RotateAtPoint(this.commandManager.Library, pointX, pointY, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Operated once RotateAtPoint has returned.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <param name="pointX">Command's argument : pointX</param>
            /// <param name="pointY">Command's argument : pointY</param>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString(long pointX, long pointY)
            {
                // Escapes the two coordinates between this overload's fixed pieces.
                return StringTable.GetString(7211) + CommandAnalyzer.Escape(new object[] { pointX, pointY }) + StringTable.GetString(7197);
            }

            #endregion
        }

        #endregion














        #region RotateCreatingObjectsClockwiseAutoFitOffIndividually command.

        /// <summary>
        /// Command for RotateCreatingObjectsClockwiseAutoFitOffIndividually.
        /// </summary>
        public class RotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand : ISchematicRotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager read at execution time.
            /// </summary>
            private SchematicCommandManager commandManager;
                        
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Single code 0, like the other Individually variant.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion














            #region Public API.

            /// <summary>
            /// Execute command.
            /// </summary>
            /// <returns>Is command succeeded.</returns>
            public CommandResponse Exucecute()
            {
                // Casts to RotateCreatingClockwiseAutoFitOffIndividuallyCommand and calls its own
                // RotateTempObjects, a different type from the one used by the non-clockwise
                // Individually command.
                if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
                    (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[this.commandManager.EditType].GetCommand(StringTable.GetString(7199)) as RotateCreatingClockwiseAutoFitOffIndividuallyCommand).RotateTempObjects(this.commandManager.Library, this.commandManager.CurrentMode);
                else
                    return CommandResponse.UnOperated;

                // Returned after the guarded call.
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Get this command's string expression.
            /// </summary>
            /// <returns>This command's string expression.</returns>
            public string GetCommandString()
            {
                // Parameterless text form.
                return StringTable.GetString(7242);
            }
                                    
            #endregion
        }

        #endregion














        #region RotateCreatingObjectsClockwiseIndividually command.

        /// <summary>
        /// Command for RotateCreatingObjectsClockwiseIndividually.
        /// </summary>
        public partial class RotateCreatingObjectsClockwiseIndividuallyCommand : ISchematicRotateCreatingObjectsClockwiseIndividuallyCommand
        {
            #region Class fields.

            /// <summary>
            /// Parent manager for this partial class; its execution members are declared in another
            /// part of the class.
            /// </summary>
            private SchematicCommandManager commandManager;
            
            /// <summary>
            /// Code list fixed at construction.
            /// </summary>
            private List<int> modeCodes;
            
            #endregion














            #region Constructors.

            /// <summary>
            /// This command's constructor.
            /// </summary>
            /// <param name="parent">This command's parent.</param>
            public RotateCreatingObjectsClockwiseIndividuallyCommand(SchematicCommandManager parent)
            {
                // Stored as given.
                this.commandManager = parent;                
                // Single code 0.
                this.modeCodes = new List<int>() { 0 };
            }
            
            #endregion
        }

        #endregion
    }
}
