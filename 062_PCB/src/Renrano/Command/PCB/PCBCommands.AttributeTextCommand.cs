/*
 * Routes attribute-text commands from the PCB command manager to a detail command mode chosen by
 * the manager's EditType, and formats the matching command text. The parameterless Exucecute runs
 * the mode's default behaviour, while the fifteen-argument overload creates an attribute text from
 * explicit values. Both overloads refuse to act at the viewer limit or stricter and share one
 * cached mode. Both pass the manager's library first and its CurrentMode last.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Interface.Command;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Const;
using Renrano.Utility.Calc;
using Renrano.Utility.Interface;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// AttributeTextCommand
        /// </summary>
        public class AttributeTextCommand : IPCBAttributeTextCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Shared by both Exucecute overloads; the first permitted call fills it and no later
            /// call replaces it.
            /// </summary>
            private global::CreateAttributeTextCommand cachedAttributeTextMode;
            public AttributeTextCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0,15 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Returns before any lookup, so a blocked call leaves the cache empty.
                    return CommandResponse.UnOperated;
                }
                if (this.cachedAttributeTextMode == null)
                {
                    // Keyed by a string-table entry that differs from the one the parameter
                    // overload uses, yet only the first lookup ever runs.
                    this.cachedAttributeTextMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(9186)) as global::CreateAttributeTextCommand;
                }
                this.cachedAttributeTextMode.RunDefault(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(9172);
            }
            /// <summary>
            /// Arguments reach CreateAttributeText in the order they arrive, with the library
            /// placed before them and CurrentMode after them.
            /// </summary>
            public CommandResponse Exucecute(string attribute, string content, string fontName, long textSizeX, long textSizeY, long angle, long thickness, bool mirror, bool italic, TextType textType, long textPitch, Align align, int layer, string layerType, bool isReversal)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedAttributeTextMode == null)
                {
                    this.cachedAttributeTextMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(9156)) as global::CreateAttributeTextCommand;
                }
                this.cachedAttributeTextMode.CreateAttributeText(this.commandManager.Library, attribute, content, fontName, textSizeX, textSizeY, angle, thickness, mirror, italic, textType, textPitch, align, layer, layerType, isReversal, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(string attribute, string content,string fontName, long textSizeX, long textSizeY, long angle, long thickness,bool mirror,bool italic,TextType textType,long textPitch,Align align,int layer,string layerType, bool isReversal)
            {
                // All fifteen arguments, including the three booleans, are escaped as one array in
                // parameter order and wrapped by two string-table entries.
                return StringTable.GetString(9014) + CommandAnalyzer.Escape(new Object[] { attribute, content, fontName, textSizeX, textSizeY, angle, thickness, mirror,italic, textType, textPitch, align, layer, layerType, isReversal }) + StringTable.GetString(8999);
            }
        }
    }
}
