/*
 * Applies single-property edits to PCB objects and builds the matching script text for each edit.
 * The nested command classes with an Exucecute method follow the same path. First they check that
 * ApplicationRole.LimitState, cast to int, is below 3. Then they fetch and cache a detail command
 * from the edit-type settings picked by their PCBCommandManager's EditType, apply the value to
 * that manager's Library under its CurrentMode, record a text entry in the library's Catetaker as
 * an Operation, and call After on the current mode. GetCommandString builds the call text from
 * string-table pieces around CommandAnalyzer.Escape of the arguments and reads no state. The
 * manager held by each command is the shared state every edit goes through.
 */
namespace Renrano.Command.PCB
{
    using System.Collections.Generic;
    using System.Text;

    using Renrano.Interface.Data;
    using Renrano.Command;
    using Renrano.Command.PCB.DetailCommandMode;
    using Renrano.Data.Memento;
    using Renrano.Data.PCB;
    using Renrano.Type;
    using Renrano.Utility.Command;
    using Renrano.Utility.Type;
    using Renrano.Interface.Command;
    using Renrano.Utility.Const;
    
    public partial class PCBCommands:IPCBCommands, IPCBCommandsExpansion
    {
        public partial class SetPadSwapIDCommand : IPCBSetPadSwapIDCommand
        {
            #region public method

            /// <summary>
            /// Sets the pad swap ID of the object with the given id and returns Operated, or
            /// returns UnOperated and changes nothing when the role gate fails. The steps run in a
            /// fixed order: apply, record, then After. If the apply call throws, no entry is
            /// recorded and After is not called.
            /// </summary>
            public CommandResponse Exucecute(int id,string padSwapId)
            {
                // Every edit in this class family is gated the same way: only a LimitState whose
                // int value is 0, 1 or 2 lets the edit run. A value of 3 or above goes straight to
                // UnOperated.
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // The detail command is looked up only while the cached field is null. After
                    // the first successful run it is reused, even if the manager's EditType
                    // changes later.
                    if (this.padSwapIdEditor == null)
                    {
                        // The settings table is indexed by the current EditType, and the command
                        // inside it is chosen by a string-table key.
                        this.padSwapIdEditor = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType]
                            .GetCommand(StringTable.GetString(16553)) as SetPadSwapIdCommand;
                    }
                    // The change is made through the detail command against the manager's Library
                    // and CurrentMode; this method does not touch the pad data itself.
                    this.padSwapIdEditor.ApplyPadSwapId(this.commandManager.Library , id, padSwapId, this.commandManager.CurrentMode);
                    // The history text puts the id and the new swap ID between three string-table
                    // pieces. For example, id 12 and swap ID "A" give prefix + "12" + separator +
                    // "A" + suffix.
                    string entry = StringTable.GetString(16540) + id.ToString() + StringTable.GetString(16526) + padSwapId + StringTable.GetString(16523);
                    ((IPCBDataCoreInfo)this.commandManager.Library).Catetaker.EntryCommand((entry), CommandEntryType.Operation);
                    // After is called only once the entry is in the Catetaker, so the mode reacts
                    // to an edit that has already been recorded.
                    this.commandManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Builds the script form of the same call without applying it and without the role
            /// check, so it returns text even when Exucecute would return UnOperated.
            /// </summary>
            public string GetCommandString(int id,string padSwapId)
            {
                return StringTable.GetString(16520) + 
                     CommandAnalyzer.Escape(id,padSwapId) +
                    StringTable.GetString(16634);
            }

            #endregion
        }

        /// <summary>
        /// Sets the diameter of a pattern object through a cached detail command, following the
        /// shared gate, apply, record and After sequence.
        /// </summary>
        public class SetPatternDiameterCommand : IPCBSetPatternDiameterCommand
        {
            #region field

            /// <summary>
            /// The manager whose EditType, Library and CurrentMode every call uses; it is given
            /// once in the constructor and never replaced.
            /// </summary>
            private PCBCommandManager patternDiameterManager;

            private List<int> diameterIndexes;

            /// <summary>
            /// Filled lazily on the first permitted Exucecute and kept for the life of this
            /// command.
            /// </summary>
            private SetPatternDiameterCommand3 patternDiameterItem;
            
            #endregion

            #region constructor

            /// <summary>
            /// Stores the parent manager and fills the index list with the single value 2.
            /// </summary>
            public SetPatternDiameterCommand(PCBCommandManager parent)
            {
                this.patternDiameterManager = parent;
                this.diameterIndexes = new List<int>() { 2 };
            }

            #endregion

            #region public method

            /// <summary>
            /// Returns Operated after applying the diameter, recording it and calling After, or
            /// UnOperated with no change when LimitState is 3 or more.
            /// </summary>
            public CommandResponse Exucecute(int id,long diameter)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.patternDiameterItem == null)
                    {
                        // The lookup key differs from the other commands in this family, so each
                        // class resolves its own detail command from the same settings table.
                        this.patternDiameterItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.patternDiameterManager.EditType]
                            .GetCommand(StringTable.GetString(16632)) as SetPatternDiameterCommand3;
                    }
                    this.patternDiameterItem.ApplyPatternDiameter(this.patternDiameterManager.Library,
                        id,
                        diameter, this.patternDiameterManager.CurrentMode);

                    // The diameter is written with long.ToString. For example, id 7 and diameter
                    // 1500 give prefix + "7" + separator + "1500" + suffix.
                    string entry =
                        StringTable.GetString(16597) + id.ToString() + StringTable.GetString(16577) + diameter.ToString() + StringTable.GetString(16591);
                    ((IPCBDataCoreInfo)this.patternDiameterManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.patternDiameterManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Wraps the escaped id and diameter between a fixed opening and closing string; it
            /// does not read the manager or the cached command.
            /// </summary>
            public string GetCommandString(int id,long diameter)
            {
                return StringTable.GetString(16589)
                       + CommandAnalyzer.Escape(id , diameter)
                       + StringTable.GetString(16441);
            }

            #endregion
        }

        /// <summary>
        /// Sets the X offset of a pattern object, using the same gate, lazy lookup, apply, record
        /// and After steps as the diameter command.
        /// </summary>
        public class SetPatternOffsetXCommand : IPCBSetPatternOffsetXCommand
        {
            #region field

            /// <summary>
            /// Parent manager captured at construction; its EditType picks the settings used for
            /// the lookup.
            /// </summary>
            private PCBCommandManager patternOffsetXManager;

            private List<int> offsetXIndexes;

            /// <summary>
            /// Cached detail command, resolved on the first permitted call and reused afterwards.
            /// </summary>
            private SetPatternOffsetXCommand3 patternOffsetXItem;

            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 2.
            /// </summary>
            public SetPatternOffsetXCommand(PCBCommandManager parent)
            {
                this.patternOffsetXManager = parent;
                this.offsetXIndexes = new List<int>() { 2 };
            }

            #endregion

            #region public method

            /// <summary>
            /// Applies the X offset, and only returns Operated after the entry is recorded and
            /// After has run.
            /// </summary>
            public CommandResponse Exucecute(int id,long offset)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.patternOffsetXItem == null)
                    {
                        this.patternOffsetXItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.patternOffsetXManager.EditType]
                            .GetCommand(StringTable.GetString(16423)) as SetPatternOffsetXCommand3;
                    }
                    this.patternOffsetXItem.ApplyPatternOffsetX(this.patternOffsetXManager.Library,
                        id,
                        offset, this.patternOffsetXManager.CurrentMode);

                    // A negative offset keeps its sign in the text; for example, id 3 and offset
                    // -250 put "3" and "-250" between the three string-table pieces.
                    string entry =
                        StringTable.GetString(16405) + id.ToString() + StringTable.GetString(16386) + offset.ToString() + StringTable.GetString(16384);
                    ((IPCBDataCoreInfo)this.patternOffsetXManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.patternOffsetXManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the X offset call, built from the escaped id and offset only.
            /// </summary>
            public string GetCommandString(int id,long offset)
            {
                return StringTable.GetString(16398)
                    + CommandAnalyzer.Escape(id, offset)
                    + StringTable.GetString(16507);
            }

            #endregion
        }
                
        /// <summary>
        /// Sets the Y offset of a pattern object; it mirrors the X offset command but caches a
        /// different detail command type.
        /// </summary>
        public class SetPatternOffsetYCommand : IPCBSetPatternOffsetYCommand
        {
            #region field

            /// <summary>
            /// Parent manager captured at construction; every call reads its EditType, Library and
            /// CurrentMode.
            /// </summary>
            private PCBCommandManager patternOffsetYManager;

            private List<int> offsetYIndexes;

            /// <summary>
            /// Cached detail command for the Y offset, resolved once on the first permitted call.
            /// </summary>
            private SetPatternOffsetYCommand2 patternOffsetYItem;

            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 2.
            /// </summary>
            public SetPatternOffsetYCommand(PCBCommandManager parent)
            {
                this.patternOffsetYManager = parent;
                this.offsetYIndexes = new List<int>() { 2 };
            }

            #endregion


            #region public method

            /// <summary>
            /// Applies the Y offset, records it, and calls After; it returns UnOperated without any
            /// lookup when the gate fails.
            /// </summary>
            public CommandResponse Exucecute(int id,long offset)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.patternOffsetYItem == null)
                    {
                        this.patternOffsetYItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.patternOffsetYManager.EditType]
                            .GetCommand(StringTable.GetString(16505)) as SetPatternOffsetYCommand2;
                    }
                    this.patternOffsetYItem.ApplyPatternOffsetY(this.patternOffsetYManager.Library,
                        id,
                        offset, this.patternOffsetYManager.CurrentMode);

                    // The entry uses its own string-table pieces, so the history text for Y edits
                    // is told apart from X edits only by those pieces.
                    string entry =
                        StringTable.GetString(16471) + id.ToString() + StringTable.GetString(16452) + offset.ToString() + StringTable.GetString(16450);
                    ((IPCBDataCoreInfo)this.patternOffsetYManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.patternOffsetYManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the Y offset call from the escaped id and offset.
            /// </summary>
            public string GetCommandString(int id,long offset)
            {
                return StringTable.GetString(16448) +
                        CommandAnalyzer.Escape(id, offset)+
                    StringTable.GetString(17341);
            }

            #endregion
        }
        
        /// <summary>
        /// Sets the pitch of a pattern object through a lazily cached detail command.
        /// </summary>
        public class SetPatternPitchCommand : IPCBSetPatternPitchCommand
        {
            #region field
            
            /// <summary>
            /// Parent manager captured at construction and used by every call.
            /// </summary>
            private PCBCommandManager patternPitchManager;

            private List<int> pitchIndexes;

            /// <summary>
            /// Cached detail command, null until the first permitted Exucecute.
            /// </summary>
            private SetPatternPitchCommand2 patternPitchItem;

            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 2.
            /// </summary>
            public SetPatternPitchCommand(PCBCommandManager parent)
            {
                this.patternPitchManager = parent;
                this.pitchIndexes = new List<int>() { 2 };
            }


            #endregion
            #region public method

            /// <summary>
            /// Applies the pitch and then records it and calls After, returning Operated. A gated
            /// call returns UnOperated and leaves the cache empty.
            /// </summary>
            public CommandResponse Exucecute(int id,long pitch)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.patternPitchItem == null)
                    {
                        this.patternPitchItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.patternPitchManager.EditType]
                            .GetCommand(StringTable.GetString(17339)) as SetPatternPitchCommand2;
                    }
                    this.patternPitchItem.ApplyPatternPitch(this.patternPitchManager.Library,
                        id,
                        pitch, this.patternPitchManager.CurrentMode);

                    // For example, id 4 and pitch 2540 give prefix + "4" + separator + "2540" +
                    // suffix.
                    string entry = StringTable.GetString(17323) + id.ToString() + StringTable.GetString(17306) + pitch.ToString() + StringTable.GetString(17304);
                    ((IPCBDataCoreInfo)this.patternPitchManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.patternPitchManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the pitch call from the escaped id and pitch.
            /// </summary>
            public string GetCommandString(int id,long pitch)
            {
                return StringTable.GetString(17286) +
                       CommandAnalyzer.Escape(id, pitch)
                    + StringTable.GetString(17397);
            }

            #endregion
        }

        /// <summary>
        /// Sets the filled type of a plane object, following the shared gate, apply, record and
        /// After steps.
        /// </summary>
        public class SetPlaneFilledTypeCommand : IPCBSetPlaneFilledTypeCommand
        {
            #region field

            
            /// <summary>
            /// Parent manager captured at construction.
            /// </summary>
            private PCBCommandManager planeFilledManager;

            private List<int> planeFilledIndexes;

            /// <summary>
            /// Cached detail command for the filled type, filled on first permitted use.
            /// </summary>
            private SetPlaneFilledTypeCommand2 planeFilledItem;

            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 2.
            /// </summary>
            public SetPlaneFilledTypeCommand(PCBCommandManager parent)
            {
                this.planeFilledManager = parent;
                this.planeFilledIndexes = new List<int>() { 2 };
            }


            #endregion

            #region public method

            /// <summary>
            /// Applies the filled type to the object with the given id. The type value is passed on
            /// to the detail command unchanged.
            /// </summary>
            public CommandResponse Exucecute(int id,PlaneFilledType type)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.planeFilledItem == null)
                    {
                        this.planeFilledItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.planeFilledManager.EditType]
                            .GetCommand(StringTable.GetString(17395)) as SetPlaneFilledTypeCommand2;
                    }
                    this.planeFilledItem.ApplyPlaneFilledType(this.planeFilledManager.Library,
                        id,
                        type, this.planeFilledManager.CurrentMode);

                    // The null-conditional call means a null type adds nothing between the
                    // separator and the suffix. C# treats a null string in concatenation as empty,
                    // so the entry is still recorded.
                    string entry = StringTable.GetString(17376) + id.ToString() + StringTable.GetString(17372) +
                                   type?.ToString() + StringTable.GetString(17370);
                    ((IPCBDataCoreInfo)this.planeFilledManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.planeFilledManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the filled type call; the type goes through CommandAnalyzer.Escape
            /// together with the id.
            /// </summary>
            public string GetCommandString(int id,PlaneFilledType type)
            {
                return StringTable.GetString(17368)
                       + CommandAnalyzer.Escape(id , type)
                    + StringTable.GetString(17204);
            }

            #endregion
        }

        /// <summary>
        /// Sets the grid type of a plane object through a cached PlaneGridTypeItem.
        /// </summary>
        public class SetPlaneGridTypeCommand : IPCBSetPlaneGridTypeCommand
        {
            #region field

            /// <summary>
            /// Parent manager captured at construction.
            /// </summary>
            private PCBCommandManager planeGridManager;

            private List<int> planeGridIndexes;

            /// <summary>
            /// Cached grid type detail command, resolved once and reused.
            /// </summary>
            private PlaneGridTypeItem planeGridItem;

            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 2.
            /// </summary>
            public SetPlaneGridTypeCommand(PCBCommandManager parent)
            {
                this.planeGridManager = parent;
                this.planeGridIndexes = new List<int>() { 2 };
            }

            #endregion

            #region public method

            /// <summary>
            /// Applies the grid type through SetObjectPlaneGridType, then records the entry and
            /// calls After.
            /// </summary>
            public CommandResponse Exucecute(int id,PlaneGridType type)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.planeGridItem == null)
                    {
                        this.planeGridItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.planeGridManager.EditType]
                            .GetCommand(StringTable.GetString(17202)) as PlaneGridTypeItem;
                    }
                    this.planeGridItem.SetObjectPlaneGridType(this.planeGridManager.Library,
                        id,
                        type, this.planeGridManager.CurrentMode);

                    // As with the filled type, a null grid type is written as empty text between
                    // the separator and the suffix.
                    string entry = StringTable.GetString(17185) + id.ToString() + StringTable.GetString(17183) +
                                   type?.ToString() + StringTable.GetString(17181);
                    ((IPCBDataCoreInfo)this.planeGridManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.planeGridManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the grid type call from the escaped id and type.
            /// </summary>
            public string GetCommandString(int id,PlaneGridType type)
            {
                return StringTable.GetString(17179) 
                        + CommandAnalyzer.Escape(id, type)+
                    StringTable.GetString(17161);
            }
            #endregion
        }
                
        /// <summary>
        /// Sets the pattern type of a plane object through a cached PlanePatternTypeItem.
        /// </summary>
        public class SetPlanePatternTypeCommand : IPCBSetPlanePatternTypeCommand
        {
            #region field

            
            /// <summary>
            /// Parent manager captured at construction.
            /// </summary>
            private PCBCommandManager planePatternManager;

            private List<int> planePatternIndexes;

            /// <summary>
            /// Cached pattern type detail command, resolved on the first permitted call.
            /// </summary>
            private PlanePatternTypeItem planePatternItem;
            #endregion
            
            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 2.
            /// </summary>
            public SetPlanePatternTypeCommand(PCBCommandManager parent)
            {
                this.planePatternManager = parent;
                this.planePatternIndexes = new List<int>() { 2 };
            }

            #endregion
            #region public method

            /// <summary>
            /// Applies the pattern type through SetObjectPlanePatternType, then records the entry
            /// and calls After.
            /// </summary>
            public CommandResponse Exucecute(int id, PlanePatternType type)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.planePatternItem == null)
                    {
                        this.planePatternItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.planePatternManager.EditType]
                            .GetCommand(StringTable.GetString(17271)) as PlanePatternTypeItem;
                    }
                    this.planePatternItem.SetObjectPlanePatternType(this.planePatternManager.Library,
                        id,
                        type, this.planePatternManager.CurrentMode);

                    // A null pattern type adds no text, so the entry reads prefix + id + separator
                    // + suffix.
                    string entry = StringTable.GetString(17251) + id.ToString() + StringTable.GetString(17246) +
                                   type?.ToString() + StringTable.GetString(17244);
                    ((IPCBDataCoreInfo)this.planePatternManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.planePatternManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the pattern type call from the escaped id and type.
            /// </summary>
            public string GetCommandString(int id, PlanePatternType type)
            {
                return StringTable.GetString(17242) + 
                        CommandAnalyzer.Escape(id, type)+
                    StringTable.GetString(17077);
            }

            #endregion
        }
        
        /// <summary>
        /// Sets the plated flag of an object through a cached PlatedStateCommand.
        /// </summary>
        public class SetPlatedCommand : IPCBSetPlatedCommand
        {
            #region field

            /// <summary>
            /// Parent manager captured at construction.
            /// </summary>
            private PCBCommandManager platedManager;

            private List<int> platedIndexes;

            /// <summary>
            /// Cached plated detail command, resolved once.
            /// </summary>
            private PlatedStateCommand platedItem;
            
            #endregion
            
            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 2.
            /// </summary>
            public SetPlatedCommand(PCBCommandManager parent)
            {
                this.platedManager = parent;
                this.platedIndexes = new List<int>() { 2 };
            }


            #endregion
            #region public method

            /// <summary>
            /// Applies the plated flag, records it, and calls After. Passing false is an edit like
            /// any other and is recorded the same way.
            /// </summary>
            public CommandResponse Exucecute(int id,bool isPlated)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.platedItem == null)
                    {
                        this.platedItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.platedManager.EditType]
                            .GetCommand(StringTable.GetString(17075)) as PlatedStateCommand;
                    }
                    this.platedItem.ApplyPlated(this.platedManager.Library,
                        id,
                        isPlated, this.platedManager.CurrentMode);

                    // bool.ToString writes "True" or "False". For example, id 9 and false give
                    // prefix + "9" + separator + "False" + suffix.
                    string entry = StringTable.GetString(17081) + id.ToString() + StringTable.GetString(17070) + isPlated.ToString() + StringTable.GetString(17068);
                    ((IPCBDataCoreInfo)this.platedManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.platedManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the plated call; the flag is escaped with the id.
            /// </summary>
            public string GetCommandString(int id,bool isPlated)
            {
                return StringTable.GetString(17066) + 
                       CommandAnalyzer.Escape(id, isPlated)+
                    StringTable.GetString(17055);
            }

            #endregion
        }
                
        /// <summary>
        /// Sets the plus tolerance of an object through a cached PlusToleranceCommand.
        /// </summary>
        public class SetPlusTolreranceCommand : IPCBSetPlusTolreranceCommand
        {
            #region field

            /// <summary>
            /// Parent manager captured at construction.
            /// </summary>
            private PCBCommandManager plusToleranceManager;

            private List<int> plusToleranceIndexes;

            /// <summary>
            /// Cached tolerance detail command, resolved on the first permitted call.
            /// </summary>
            private PlusToleranceCommand plusToleranceItem;
                                    
            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 2.
            /// </summary>
            public SetPlusTolreranceCommand(PCBCommandManager parent)
            {
                this.plusToleranceManager = parent;
                this.plusToleranceIndexes = new List<int>() { 2 };
            }

            #endregion

            #region public method

            /// <summary>
            /// Applies the plus tolerance, records it, and calls After; a gated call changes
            /// nothing.
            /// </summary>
            public CommandResponse Exucecute(int id,long plusTolrerance)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.plusToleranceItem == null)
                    {
                        this.plusToleranceItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.plusToleranceManager.EditType]
                            .GetCommand(StringTable.GetString(17053)) as PlusToleranceCommand;
                    }
                    this.plusToleranceItem.ApplyPlusTolerance(this.plusToleranceManager.Library,
                        id,
                        plusTolrerance, this.plusToleranceManager.CurrentMode);

                    // The tolerance is written with long.ToString between the separator and the
                    // suffix pieces.
                    string entry = StringTable.GetString(17035) + id.ToString() + StringTable.GetString(17144) +
                                   plusTolrerance.ToString() + StringTable.GetString(17126);
                    ((IPCBDataCoreInfo)this.plusToleranceManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.plusToleranceManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the plus tolerance call from the escaped id and value.
            /// </summary>
            public string GetCommandString(int id,long plusTolrerance)
            {
                return StringTable.GetString(17124)
                       + CommandAnalyzer.Escape(id , plusTolrerance) 
                    + StringTable.GetString(17105);
            }

            #endregion
        }
        
        /// <summary>
        /// Moves an object or one vertex of a path. Both overloads share one cached
        /// SetPointCommand2.
        /// </summary>
        public class SetPointCommand : IPCBSetPointCommand
        {
            #region field

            /// <summary>
            /// Parent manager captured at construction.
            /// </summary>
            private PCBCommandManager pointManager;

            private List<int> pointIndexes;

            /// <summary>
            /// Shared cache for both overloads. It is resolved with a different key in each, so
            /// whichever overload runs first decides which command is cached, and the other
            /// overload then reuses it.
            /// </summary>
            private SetPointCommand2 pointItem;
            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and fills the index list with the two values 3 and 5.
            /// </summary>
            public SetPointCommand(PCBCommandManager parent)
            {
                this.pointManager = parent;
                this.pointIndexes = new List<int>() { 3, 5 };
            }

            #endregion
            #region public method

            /// <summary>
            /// Moves the whole object with the given id to the point (pointX, pointY).
            /// </summary>
            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.pointItem == null)
                    {
                        this.pointItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.pointManager.EditType]
                            .GetCommand(StringTable.GetString(17119)) as SetPointCommand2;
                    }
                    this.pointItem.MoveObjectToPoint(this.pointManager.Library,
                        id, pointX, pointY, this.pointManager.CurrentMode);

                    // The same separator goes between id, X and Y. For example, id 2 at (100, -40)
                    // gives prefix + "2" + sep + "100" + sep + "-40" + suffix.
                    string entry = StringTable.GetString(17094) + id.ToString() + StringTable.GetString(17100) + pointX.ToString() + StringTable.GetString(17100) + pointY.ToString() +
                                   StringTable.GetString(17098);
                    ((IPCBDataCoreInfo)this.pointManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.pointManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the whole-object move from the escaped id and both coordinates.
            /// </summary>
            public string GetCommandString(int id, long pointX, long pointY)
            {
                return StringTable.GetString(17096) +
                       CommandAnalyzer.Escape(id, pointX,pointY)
                    + StringTable.GetString(16958);
            }

            /// <summary>
            /// Moves vertex number index of path id to the point. isCheckHitPath is passed to
            /// MovePathVertex and also recorded in the entry.
            /// </summary>
            public CommandResponse Exucecute(int id, int index, long pointX, long pointY, bool isCheckHitPath)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.pointItem == null)
                    {
                        this.pointItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.pointManager.EditType]
                            .GetCommand(StringTable.GetString(16956)) as SetPointCommand2;
                    }
                    // The vertex move goes through MovePathVertex rather than MoveObjectToPoint,
                    // but on the same cached command.
                    this.pointItem.MovePathVertex(this.pointManager.Library,
                        id,index, pointX, pointY, isCheckHitPath ,this.pointManager.CurrentMode);

                    // All five values are joined by one separator piece; the flag appears as
                    // "True" or "False" before the suffix.
                    string entry = StringTable.GetString(16931) + id.ToString() + StringTable.GetString(16937) + index.ToString() + StringTable.GetString(16937) + pointX.ToString() + StringTable.GetString(16937) + pointY.ToString() +
                                   StringTable.GetString(16937) + isCheckHitPath.ToString() + StringTable.GetString(16919);
                    ((IPCBDataCoreInfo)this.pointManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.pointManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the vertex move; all five arguments are escaped together in call
            /// order.
            /// </summary>
            public string GetCommandString(int id, int index, long pointX, long pointY,bool isCheckHitPath)
            {
                return StringTable.GetString(16917) +
                       CommandAnalyzer.Escape(id, index, pointX,pointY, isCheckHitPath)
                    + StringTable.GetString(16923);
            }

            #endregion
        }
        
        /// <summary>
        /// Sets a radius on an object or on one path vertex. Both overloads share one cached
        /// SetRadiusCommand2.
        /// </summary>
        public class SetRadiusCommand : IPCBSetRadiusCommand
        {
            #region field

            /// <summary>
            /// Parent manager captured at construction.
            /// </summary>
            private PCBCommandManager radiusManager;

            private List<int> radiusIndexes;

            /// <summary>
            /// Shared cache for both overloads, looked up with a different key in each, so the
            /// first overload to run decides which command is kept.
            /// </summary>
            private SetRadiusCommand2 radiusItem;
                        
            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and fills the index list with the two values 3 and 4.
            /// </summary>
            public SetRadiusCommand(PCBCommandManager parent)
            {
                this.radiusManager = parent;
                this.radiusIndexes = new List<int>() { 3, 4 };
            }


            #endregion
            #region public method

            /// <summary>
            /// Applies the radius to the whole object, passing recalcStartEndPoint on to
            /// ApplyObjectRadius, then records the entry and calls After.
            /// </summary>
            public CommandResponse Exucecute(int id,long radius,bool recalcStartEndPoint)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.radiusItem == null)
                    {
                        this.radiusItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.radiusManager.EditType]
                            .GetCommand(StringTable.GetString(16921)) as SetRadiusCommand2;
                    }
                    this.radiusItem.ApplyObjectRadius(this.radiusManager.Library,
                        id,
                        radius, recalcStartEndPoint, this.radiusManager.CurrentMode);

                    // The id, radius and flag are joined with one separator piece; for example, id
                    // 5, radius 800 and true give "5", "800" and "True" in that order.
                    string entry = StringTable.GetString(16911) + id.ToString()+StringTable.GetString(17012)+radius.ToString()+StringTable.GetString(17012)+recalcStartEndPoint.ToString() + StringTable.GetString(17010);
                    ((IPCBDataCoreInfo)this.radiusManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.radiusManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the object radius call from the escaped id, radius and flag.
            /// </summary>
            public string GetCommandString(int id,long radius,bool recalcStartEndPoint)
            {
                return StringTable.GetString(17008) +
                       CommandAnalyzer.Escape(id, radius, recalcStartEndPoint)
                    + StringTable.GetString(16997);
            }

            /// <summary>
            /// Applies the radius at vertex index of path id through ApplyPathVertexRadius. This
            /// differs from the other overload only in the extra index and the lookup key.
            /// </summary>
            public CommandResponse Exucecute(int id, int index,long radius, bool recalcStartEndPoint)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (this.radiusItem == null)
                    {
                        this.radiusItem = AbstractDetailCommandMode.GetEditTypeSettings()[this.radiusManager.EditType]
                            .GetCommand(StringTable.GetString(16995)) as SetRadiusCommand2;
                    }
                    this.radiusItem.ApplyPathVertexRadius(this.radiusManager.Library,
                        id,index, radius,  recalcStartEndPoint, this.radiusManager.CurrentMode);

                    // Four values, joined by one separator: id, index, radius, then the flag as
                    // "True" or "False".
                    string entry = StringTable.GetString(17001) + id.ToString()+StringTable.GetString(16990)+index.ToString()+StringTable.GetString(16990)+radius.ToString()+StringTable.GetString(16990)+recalcStartEndPoint.ToString() + StringTable.GetString(16988);
                    ((IPCBDataCoreInfo)this.radiusManager.Library).Catetaker.EntryCommand(entry , CommandEntryType.Operation);
                    this.radiusManager.CurrentMode.CurrentMode.After();
                    return CommandResponse.Operated ;
                }
                return CommandResponse.UnOperated;
            }

            /// <summary>
            /// Script text for the vertex radius call with all four arguments escaped in call
            /// order.
            /// </summary>
            public string GetCommandString(int id, int index,long radius, bool recalcStartEndPoint)
            {
                return StringTable.GetString(16986) +
                       CommandAnalyzer.Escape(id, index, radius, recalcStartEndPoint)
                    + StringTable.GetString(16975);
            }


            #endregion
        }
                
        public partial class SetRectangleDrillToPadStackCommand : IPCBSetRectangleDrillToPadStackCommand
        {
            #region field

            /// <summary>
            /// Parent manager captured at construction.
            /// </summary>
            private PCBCommandManager manager;

            private List<int> rectangleDrillIndexes;

            /// <summary>
            /// Holds a RectangleDrillCommand; the constructor leaves it null.
            /// </summary>
            private RectangleDrillCommand cachedCommand;
                                    
            #endregion

            #region constructor

            /// <summary>
            /// Keeps the parent manager and sets the index list to the single value 6.
            /// </summary>
            public SetRectangleDrillToPadStackCommand(PCBCommandManager parent)
            {
                this.manager = parent;
                this.rectangleDrillIndexes = new List<int>() { 6 };
            }

            #endregion
        }
    }
}
