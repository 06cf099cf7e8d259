/*
 * Sets single properties on PCB data, such as imitation pads, inner-line thickness, instance IDs
 * and a series of boolean flags, with one nested command class per property inside PCBCommands.
 * Each class keeps the owning PCBCommandManager and, on first use, looks up a detail-mode editor
 * by name in the settings for the manager's current EditType. Exucecute hands the change to that
 * editor together with the manager's Library and CurrentMode. When a command records undo, it does
 * so only after the editor returns: it files a text form of the call with the library's Catetaker
 * as an Undo entry and then calls After on the current mode. GetCommandString builds a separate
 * text from a string-table prefix plus CommandAnalyzer.Escape of the same arguments.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Command.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Data;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using static Renrano.Data.Library;
using Renrano.Utility;

namespace Renrano.Command.PCB
{
   public partial class PCBCommands : IPCBCommands , IPCBCommandsExpansion
   {
      #region TestCommand
      public partial class SetImitationPadToPadStackCommand : IPCBSetImitationPadToPadStackCommand
      {
         /// <summary>
         /// Applies an imitation pad to one layer of a padstack and records the call for undo. It
         /// returns UnOperated and changes nothing when ApplicationRole.LimitState is at or above
         /// ViewerLimit.
         /// </summary>
         public CommandResponse Exucecute(int padstackId, int layerNo, string layerType, long additionalSize, long offsetX, long offsetY)
         {
            // Every path through the loop body returns, so this while runs at most once and acts
            // as an if-guard on the role's limit state. The same pattern guards the other setters
            // below.
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (imitationPadEditor == null)
               {
                  // The editor is resolved once and cached in the field. Later calls reuse it even
                  // if commandManager.EditType has changed since. The as-cast leaves the field
                  // null unless this mode name maps to a SetImitationPadCommand, so the next line
                  // depends on that mapping.
                  imitationPadEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetImitationPad") as SetImitationPadCommand;
               }
               imitationPadEditor.ApplyImitationPad(commandManager.Library, padstackId, layerNo, layerType, additionalSize, offsetX, offsetY, commandManager.CurrentMode);

               // The layer type is wrapped in double quotes and the numbers are joined by commas.
               // For example, (3, 1, "Top", 50, 0, -20) gives TestSetImitateSize
               // 3,1,"Top",50,0,-20;.
               string command = "TestSetImitateSize " + padstackId + "," + layerNo + ",\"" + layerType + "\"," + additionalSize + "," + offsetX + "," + offsetY + ";";
               // The entry is filed only after ApplyImitationPad has returned. If the editor
               // throws, no undo entry is recorded and After is not called.
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               // After runs last, once the change is applied and its undo entry is filed.
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int padstackId, int layerNo, string layerType, long additionalSize, long offsetX, long offsetY)
         {
            // This text is built apart from the undo string above. The prefix comes from the
            // string table and the arguments are formatted by CommandAnalyzer.Escape, then a
            // semicolon closes the command.
            return StringTable.GetString(24217) + CommandAnalyzer.Escape(padstackId, layerNo, layerType, additionalSize, offsetX, offsetY) + ";";
         }
      }
      #endregion
      #region SetCommand
      
      /// <summary>
      /// Sets the inner-line thickness of the object with the given id through a
      /// SetInnerlineThicknessCommand2 editor, recording the call for undo.
      /// </summary>
      public class SetInnerlineThicknessCommand : IPCBSetInnerlineThicknessCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         /// <summary>
         /// Null until the first permitted Exucecute, which resolves and caches it.
         /// </summary>
         private SetInnerlineThicknessCommand2 innerlineThicknessEditor;

         public SetInnerlineThicknessCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>(){2};
         }
         /// <summary>
         /// Returns Operated after applying and recording. It returns UnOperated, with no change,
         /// when the limit state is at or above ViewerLimit.
         /// </summary>
         public CommandResponse Exucecute(int id, long innerlineThickness)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (innerlineThicknessEditor == null)
               {
                  // Cached after the first resolution, so the editor matches the EditType in
                  // effect at that time. The as-cast needs the "SetInnerlineThickness" mode to be
                  // a SetInnerlineThicknessCommand2.
                  innerlineThicknessEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetInnerlineThickness") as SetInnerlineThicknessCommand2;
               }
               innerlineThicknessEditor.ApplyInnerlineThickness(commandManager.Library, id, innerlineThickness, commandManager.CurrentMode);

               // Both values go in as plain decimal numbers. For example, id 7 with thickness 150
               // gives SetInnerlineThickness 7,150;.
               string command = "SetInnerlineThickness " + id + "," + innerlineThickness + ";";
               // Recorded only after ApplyInnerlineThickness returns, then After is called on the
               // current mode.
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, long innerlineThickness)
         {
            // The prefix is taken from the string table and the arguments pass through
            // CommandAnalyzer.Escape. It is not built from the literal used in the undo entry.
            return StringTable.GetString(24267) + CommandAnalyzer.Escape(id, innerlineThickness) + ";";
         }
      }
      
      /// <summary>
      /// Assigns an instance ID string to the object with the given id and records the assignment
      /// for undo.
      /// </summary>
      public class SetInstanceIDCommand : IPCBSetInstanceIDCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private SetInstanceIdCommand instanceIdEditor;

         public SetInstanceIDCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Returns UnOperated without change at or above ViewerLimit. Otherwise it applies the ID,
         /// records it and returns Operated.
         /// </summary>
         public CommandResponse Exucecute(int id, string instanceID)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (instanceIdEditor == null)
               {
                  // The editor is cached on first use. The "SetInstanceID" mode must yield a
                  // SetInstanceIdCommand for the Apply call to work.
                  instanceIdEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetInstanceID") as SetInstanceIdCommand;
               }
               instanceIdEditor.ApplyInstanceId(commandManager.Library, id, instanceID, commandManager.CurrentMode);

               // The ID is placed between double quotes as given. For example, id 5 with "U1"
               // gives SetInstanceID 5,"U1";.
               string command = "SetInstanceID " + id + ",\"" + instanceID + "\";";
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, string instanceID)
         {
            // The instance ID is formatted by CommandAnalyzer.Escape here, unlike the hand-built
            // undo text in Exucecute.
            return StringTable.GetString(24079) + CommandAnalyzer.Escape(id, instanceID) + ";";
         }
      }
      
      /// <summary>
      /// Turns net colouring of routed copper on or off for the whole library. No object id is
      /// passed.
      /// </summary>
      public class SetIsApplyingNetColorToRouteCopperCommand : IPCBSetIsApplyingNetColorToRouteCopperCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private ShowNetColorCommand netColorRouteCopperEditor;

         public SetIsApplyingNetColorToRouteCopperCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 1 };
         }
         /// <summary>
         /// Unlike the other setters here, this one has no limit-state guard, records no undo entry
         /// and does not call After. It always returns Operated once the editor returns.
         /// </summary>
         public CommandResponse Exucecute(bool isEnable)
         {
            if (netColorRouteCopperEditor == null)
            {
               // The mode name and the editor class differ in name. The as-cast gives null unless
               // "SetIsApplyingNetColorToRouteCopper" maps to a ShowNetColorCommand.
               netColorRouteCopperEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsApplyingNetColorToRouteCopper") as ShowNetColorCommand;
            }
            netColorRouteCopperEditor.ApplyVisibleNetColor(commandManager.Library, isEnable, commandManager.CurrentMode);

            return CommandResponse.Operated;
         }

         public string GetCommandString(bool isEnable)
         {
            // The single flag is passed through CommandAnalyzer.Escape after the string-table
            // prefix.
            return StringTable.GetString(24155) + CommandAnalyzer.Escape(isEnable) + ";";
         }
      }
      
      /// <summary>
      /// Sets the winding direction either for a whole object or for one indexed element of it.
      /// Both overloads share a single cached ClockwiseEditor.
      /// </summary>
      public class SetIsClockwiseCommand : IPCBSetIsClockwiseCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         /// <summary>
         /// Whichever overload runs first resolves this field, and the other overload then reuses
         /// it.
         /// </summary>
         private ClockwiseCommand clockwiseEditor;

         public SetIsClockwiseCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2, 3 };
         }

         /// <summary>
         /// The whole-object form. It calls ApplyClockwise and records SetIsClockwise; it returns
         /// UnOperated at or above ViewerLimit.
         /// </summary>
         public CommandResponse Exucecute(int id, bool isClockwise)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (clockwiseEditor == null)
               {
                  clockwiseEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsClockwise") as ClockwiseCommand;
               }
               clockwiseEditor.ApplyClockwise(commandManager.Library,  id, isClockwise, commandManager.CurrentMode);
               
               // A bool concatenated into a string prints as True or False, so id 4 with true
               // gives SetIsClockwise 4,True;.
               string command = "SetIsClockwise " + id + "," + isClockwise + ";";
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }
            
            return CommandResponse.UnOperated;
         }
         public string GetCommandString(int id, bool isClockwise)
         {
            return StringTable.GetString(22914) + CommandAnalyzer.Escape(id, isClockwise) + ";";
         }

         /// <summary>
         /// The indexed form. It calls ApplyClockwiseAt with the extra index and records a separate
         /// SetIsClockwiseIndex command, so undo can tell the two forms apart.
         /// </summary>
         public CommandResponse Exucecute(int id, int index, bool isClockwise)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (clockwiseEditor == null)
               {
                  clockwiseEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsClockwise") as ClockwiseCommand;
               }
               clockwiseEditor.ApplyClockwiseAt(commandManager.Library, id, index, isClockwise, commandManager.CurrentMode);

               // For example, id 4, index 2 and false give SetIsClockwiseIndex 4,2,False;.
               string command = "SetIsClockwiseIndex " + id + "," + index + "," + isClockwise + ";";
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }
         public string GetCommandString(int id, int index, bool isClockwise)
         {
            // Uses its own string-table prefix, separate from the one in the two-argument
            // GetCommandString, and escapes the index along with id and flag.
            return StringTable.GetString(23005) + CommandAnalyzer.Escape(id, index, isClockwise) + ";";
         }
      }
      /// <summary>
      /// Sets the copper-only flag of the object with the given id.
      /// </summary>
      public class SetIsCopperOnlyCommand : IPCBSetIsCopperOnlyCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private SetCopperOnlyCommand copperOnlyEditor;

         public SetIsCopperOnlyCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// The change is guarded by the limit state, but no undo entry is recorded and After is
         /// not called. It returns Operated right after ApplyCopperOnly.
         /// </summary>
         public CommandResponse Exucecute(int id, bool is_copper_only)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (copperOnlyEditor == null)
               {
                  // Cached on first use. The "SetIsCopperOnly" mode must yield a
                  // SetCopperOnlyCommand.
                  copperOnlyEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsCopperOnly") as SetCopperOnlyCommand;
               }
               copperOnlyEditor.ApplyCopperOnly(commandManager.Library, id, is_copper_only, commandManager.CurrentMode);

               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, bool is_copper_only)
         {
            return StringTable.GetString(22843) + CommandAnalyzer.Escape(id, is_copper_only) + ";";
         }
      }

      /// <summary>
      /// Sets the fix-net flag. ApplyFixNet receives only the flag, the library and the mode, with
      /// no object id.
      /// </summary>
      public class SetIsFixNetCommand : IPCBSetIsFixNetCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private FixNetCommand fixNetEditor;

         public SetIsFixNetCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 1 };
         }
         /// <summary>
         /// Guarded by the limit state. Like SetIsCopperOnly, it files no undo entry and skips
         /// After.
         /// </summary>
         public CommandResponse Exucecute(bool isFix)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (fixNetEditor == null)
               {
                  fixNetEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsFixNet") as FixNetCommand;
               }
               fixNetEditor.ApplyFixNet(commandManager.Library, isFix, commandManager.CurrentMode);

               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(bool isFix)
         {
            return StringTable.GetString(22812) + CommandAnalyzer.Escape(isFix) + ";";
         }
      }

      /// <summary>
      /// Switches the houndstooth check pattern on or off for the object with the given id and
      /// records the change for undo.
      /// </summary>
      public class SetIsHoundstoothCheckPatternCommand : IPCBSetIsHoundstoothCheckPatternCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private HoundstoothCheckPatternCommand houndstoothEditor;

         public SetIsHoundstoothCheckPatternCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Returns UnOperated at or above ViewerLimit. Otherwise it applies, records and calls
         /// After, then returns Operated.
         /// </summary>
         public CommandResponse Exucecute(int id, bool isCheck)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (houndstoothEditor == null)
               {
                  houndstoothEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsHoundstoothCheckPattern") as HoundstoothCheckPatternCommand;
               }
               houndstoothEditor.ApplyHoundstoothCheckPattern(commandManager.Library, id, isCheck, commandManager.CurrentMode);

               // For example, id 9 with true gives SetIsHoundstoothCheckPattern 9,True;.
               string command = "SetIsHoundstoothCheckPattern " + id + "," + isCheck + ";";
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, bool isCheck)
         {
            return StringTable.GetString(22862) + CommandAnalyzer.Escape(id,isCheck) + ";";
         }
      }

      /// <summary>
      /// Locks or unlocks the object with the given id through a LockCommand editor, recording the
      /// change for undo.
      /// </summary>
      public class SetIsLockedCommand : IPCBSetIsLockedCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private LockCommand lockedEditor;

         public SetIsLockedCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Follows the guarded apply, record, After order. It returns UnOperated with no side
         /// effects when the limit state blocks it.
         /// </summary>
         public CommandResponse Exucecute(int id, bool isLocked)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (lockedEditor == null)
               {
                  lockedEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsLocked") as LockCommand;
               }
               lockedEditor.ApplyLocked(commandManager.Library,id,isLocked, commandManager.CurrentMode);

               // For example, id 12 with true gives SetIsLocked 12,True;.
               string command = "SetIsLocked " + id + "," + isLocked + ";";
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id , bool isLocked)
         {
            return StringTable.GetString(22657) + CommandAnalyzer.Escape(id, isLocked) + ";";
         }
      }

      /// <summary>
      /// Sets the mechanism-element flag of the object with the given id through a
      /// SetMechanismElementCommand editor.
      /// </summary>
      public class SetIsMecanismElementToLibraryCommand : IPCBSetIsMecanismElementToLibraryCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private SetMechanismElementCommand mecanismElementEditor;

         public SetIsMecanismElementToLibraryCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Guarded by the limit state. It records no undo entry and does not call After.
         /// </summary>
         public CommandResponse Exucecute(int id, bool is_mecanism_element)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (mecanismElementEditor == null)
               {
                  // The mode name keeps the spelling used by the class. The cast target is
                  // SetMechanismElementCommand, and the field stays null if the mode is of another
                  // type.
                  mecanismElementEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsMecanismElementToLibrary") as SetMechanismElementCommand;
               }
               mecanismElementEditor.ApplyMechanismElementFlag(commandManager.Library, id, is_mecanism_element, commandManager.CurrentMode);

               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, bool is_mecanism_element)
         {
            return StringTable.GetString(22740) + CommandAnalyzer.Escape(id, is_mecanism_element) + ";";
         }
      }

      /// <summary>
      /// Mirrors or un-mirrors the object with the given id and records the change for undo.
      /// </summary>
      public class SetIsMirrorCommand : IPCBSetIsMirrorCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private SetMirrorCommand mirrorEditor;

         public SetIsMirrorCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Returns UnOperated at or above ViewerLimit. Otherwise it applies, records and calls
         /// After.
         /// </summary>
         public CommandResponse Exucecute(int id, bool isMirror)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (mirrorEditor == null)
               {
                  mirrorEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsMirror") as SetMirrorCommand;
               }
               mirrorEditor.ApplyMirror(commandManager.Library, id, isMirror, commandManager.CurrentMode);

               // For example, id 2 with false gives SetIsMirror 2,False;.
               string command = "SetIsMirror " + id + "," + isMirror + ";";
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, bool isMirror)
         {
            return StringTable.GetString(22550) + CommandAnalyzer.Escape(id, isMirror) + ";";
         }
      }

      /// <summary>
      /// Sets the no-mount flag of the object with the given id.
      /// </summary>
      public class SetIsNoMountToLibraryCommand : IPCBSetIsNoMountToLibraryCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private SetNoMountCommand noMountEditor;

         public SetIsNoMountToLibraryCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Guarded by the limit state. It files no undo entry and skips After, returning Operated
         /// once ApplyNoMountFlag returns.
         /// </summary>
         public CommandResponse Exucecute(int id, bool is_nomount)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (noMountEditor == null)
               {
                  noMountEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsNoMountToLibrary") as SetNoMountCommand;
               }
               noMountEditor.ApplyNoMountFlag(commandManager.Library, id, is_nomount, commandManager.CurrentMode);

               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, bool is_nomount)
         {
            return StringTable.GetString(22641) + CommandAnalyzer.Escape(id, is_nomount) + ";";
         }
      }

      /// <summary>
      /// Sets whether the object with the given id is output to the BOM.
      /// </summary>
      public class SetIsOutputBomToLibraryCommand : IPCBSetIsOutputBomToLibraryCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private OutputBomToLibraryCommand outputBomEditor;

         public SetIsOutputBomToLibraryCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Guarded by the limit state. Like the other library-flag setters here, it records no
         /// undo entry and does not call After.
         /// </summary>
         public CommandResponse Exucecute(int id, bool output_bom)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (outputBomEditor == null)
               {
                  outputBomEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsOutputBomToLibrary") as OutputBomToLibraryCommand;
               }
               outputBomEditor.ApplyOutputBomToLibrary(commandManager.Library, id, output_bom, commandManager.CurrentMode);

               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, bool output_bom)
         {
            return StringTable.GetString(22592) + CommandAnalyzer.Escape(id, output_bom) + ";";
         }
      }

      /// <summary>
      /// Sets the static flag of the object with the given id. The flag arrives under the parameter
      /// name fillingIsFixed and is passed unchanged to ApplyStatic.
      /// </summary>
      public class SetIsStaticCommand : IPCBSetIsStaticCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private StaticCommand staticEditor;

         public SetIsStaticCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Returns UnOperated at or above ViewerLimit. Otherwise it applies, records and calls
         /// After.
         /// </summary>
         public CommandResponse Exucecute(int id, bool fillingIsFixed)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (staticEditor == null)
               {
                  staticEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsStatic") as StaticCommand;
               }
               staticEditor.ApplyStatic(commandManager.Library, id, fillingIsFixed, commandManager.CurrentMode);

               // For example, id 6 with true gives SetIsStatic 6,True;.
               string command = "SetIsStatic " + id + "," + fillingIsFixed + ";";
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, bool fillingIsFixed)
         {
            return StringTable.GetString(23448) + CommandAnalyzer.Escape(id, fillingIsFixed) + ";";
         }
      }

      /// <summary>
      /// Sets the un-annotate-reference flag of the object with the given id and records the change
      /// for undo.
      /// </summary>
      public class SetIsUnAnnotateReferenceToLibraryCommand : IPCBSetIsUnAnnotateReferenceToLibraryCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         private UnAnnotateReferenceCommand unAnnotateReferenceEditor;

         public SetIsUnAnnotateReferenceToLibraryCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
         /// <summary>
         /// Same guarded apply, record, After order as the other recording setters.
         /// </summary>
         public CommandResponse Exucecute(int id, bool isUnAnnotateReference)
         {
            while (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit)
            {
               if (unAnnotateReferenceEditor == null)
               {
                  unAnnotateReferenceEditor = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].ConvertToDetailCommandMode("SetIsUnAnnotateReferenceToLibrary") as UnAnnotateReferenceCommand;
               }
               unAnnotateReferenceEditor.ApplyUnAnnotateReference(commandManager.Library, id, isUnAnnotateReference, commandManager.CurrentMode);

               // Unlike the other recorded commands, this text is assembled from three
               // string-table entries placed around the id and the flag, rather than from
               // literals. The flag still prints as True or False.
               string command = StringTable.GetString(23511) + id + StringTable.GetString(23348) + isUnAnnotateReference + StringTable.GetString(23346);
               commandManager.Library.Catetaker.EntryCommand(command, CommandEntryType.Undo);
               commandManager.CurrentMode.CurrentMode.After();
               return CommandResponse.Operated;
            }

            return CommandResponse.UnOperated;
         }

         public string GetCommandString(int id, bool isUnAnnotateReference)
         {
            // The prefix is yet another string-table entry, distinct from the ones used in the
            // undo text above.
            return StringTable.GetString(23344) + CommandAnalyzer.Escape(id, isUnAnnotateReference) + ";";
         }
      }

      public partial class SetIsVisibleSilkCommand : IPCBSetIsVisibleSilkCommand
      {
         private PCBCommandManager commandManager;
         private List<int> parameterIndices;
         /// <summary>
         /// The silk-visibility editor, unset when the constructor returns.
         /// </summary>
         private SilkVisibilityCommand visibilityEditor;

         /// <summary>
         /// Stores the manager and the index list. This is the only shared setup for this command.
         /// </summary>
         public SetIsVisibleSilkCommand(PCBCommandManager parent)
         {
            commandManager = parent;
            parameterIndices = new List<int>() { 2 };
         }
      }

      #endregion
   }
}
