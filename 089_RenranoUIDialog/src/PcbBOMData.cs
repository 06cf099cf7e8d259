/*
 * Applies BOM edits to components placed on PCB boards and reports the BOM count and placement
 * side for the current selection. Most setters walk Librarys and build one command per component
 * through that component's board data core, grouping the work by the board's DocumentPath so that
 * each board receives its changes as one batch. The flag setters gather command strings into a
 * command stacker per document and run each stacker once. The attribute setter executes its
 * commands directly inside a multi-entry section and refreshes each board afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Data.Interface;
using Renrano.Interface.Command;

namespace Renrano.UI.Dialog
{
    public class PcbBOMData : BOMData
    {
        /// <summary>
        /// When IsCountNoMountParts is set, every component counts; otherwise only components whose
        /// library has IsLibExportBom count. Three components with one of them excluded give 3 or
        /// 2.
        /// </summary>
        public override int Count
        {
            get
            {
                if (_option.IsCountNoMountParts)
                {
                    return Librarys.Count();
                }
                else
                {
                    return Librarys.Where(lib => lib.Library.IsLibExportBom).Count();
                }
            }
        }


        public override string PlacementSide
        {
            get
            {
                // Only values that are FootPrint contribute, and the set holds each distinct side
                // once.
                HashSet<string> sides = new HashSet<string>(Librarys.Select(o=>o.Library.Value).OfType<FootPrint>().Select(o=>o.GetPlacementSide()));
                // With one distinct side the selection agrees and that side is returned. Zero
                // sides (no footprints) or several (mixed sides) give an empty string.
                switch (sides.Count)
                {
                    case 1:
                        return sides.First();
                    default:
                        return string.Empty;
                }
            }
            set
            {
            }
        }

        public PcbBOMData(IBomDataOption option, IEnumerable<LibraryDataPare> librarys) : base(option, librarys)
        {
        }

        protected override void _do_set_attribute_value_to_library(string attribute, string value)
        {
            // Nothing to do for an empty selection.
            if (!Librarys.Any()) return;
            // Components are grouped by board document, and each group's commands go through
            // that board's core.
            foreach (var group in Librarys.GroupBy(o => o.PCBDataCore.DocumentPath))
            {
                // All members of a group share a DocumentPath, so the first member's core is used
                // for all of them.
                var dataCore = group.First().PCBDataCore;
                using (dataCore.CreateSection_SheetMultiEntryCommand())
                {
                    foreach (var obj in group)
                    {
                        // Each component's command is executed immediately with its own LibID,
                        // while the multi-entry section from the line above is open.
                        dataCore.CommandManager.Commands.SetAttributeValueToLibrary.Exucecute(obj.Library.LibID, attribute, value);
                    }
                }
                // Refresh runs after the section is closed, once per board.
                dataCore.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        protected override void _do_set_nomount_to_library(bool value)
        {
            // One command stacker is created per board, keyed by DocumentPath, so components from
            // several boards are batched separately. An empty Librarys creates no stacker and
            // nothing runs.
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();

            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.PCBDataCore.DocumentPath))
                {
                    file_cmd.Add(lib.PCBDataCore.DocumentPath, lib.PCBDataCore.CommandManager.GetCommandStacker());
                }

                // No-mount is stored as the ExportBom attribute holding the inverse value as text:
                // a value of true writes "False", and false writes "True".
                var cmd = lib.PCBDataCore.CommandManager.Commands.SetAttributeValueToLibrary.GetCommandString(lib.Library.LibID, DefinitionedAttribute.ExportBom.ToString(), (!value).ToString());

                file_cmd[lib.PCBDataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                // Each board's batch runs once, after all commands are collected; unlike the
                // attribute setter, no Refresh follows.
                stacker.Do();
            }
        }

        protected override void _do_set_output_bom_to_library(bool value)
        {
            // Same per-board batching as the no-mount setter, but this command takes the boolean
            // directly rather than an inverted attribute string.
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();

            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.PCBDataCore.DocumentPath))
                {
                    file_cmd.Add(lib.PCBDataCore.DocumentPath, lib.PCBDataCore.CommandManager.GetCommandStacker());
                }

                var cmd = lib.PCBDataCore.CommandManager.Commands.SetIsOutputBomToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.PCBDataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                stacker.Do();
            }
        }

        protected override void _do_set_is_mecanism_element_to_library(bool value)
        {
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();
            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.PCBDataCore.DocumentPath))
                {
                    file_cmd.Add(lib.PCBDataCore.DocumentPath, lib.PCBDataCore.CommandManager.GetCommandStacker());
                }

                // Uses the same collect-then-Do pattern with the mechanism-element command for
                // each LibID.
                var cmd = lib.PCBDataCore.CommandManager.Commands.SetIsMecanismElementToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.PCBDataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                stacker.Do();
            }
        }

        protected override void _do_set_is_un_annotate_reference_to_library(bool value)
        {
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();
            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.PCBDataCore.DocumentPath))
                {
                    file_cmd.Add(lib.PCBDataCore.DocumentPath, lib.PCBDataCore.CommandManager.GetCommandStacker());
                }

                // Same per-document batching, using the un-annotate-reference command.
                var cmd = lib.PCBDataCore.CommandManager.Commands.SetIsUnAnnotateReferenceToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.PCBDataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                stacker.Do();
            }
        }

        protected override void _do_set_is_locked_to_library(bool value)
        {
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();
            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.PCBDataCore.DocumentPath))
                {
                    file_cmd.Add(lib.PCBDataCore.DocumentPath, lib.PCBDataCore.CommandManager.GetCommandStacker());
                }

                // Locking uses the SetIsLocked command with the component's LibID, batched per
                // board like the other flags.
                var cmd = lib.PCBDataCore.CommandManager.Commands.SetIsLocked.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.PCBDataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                stacker.Do();
            }
        }

        protected override void _do_set_variation_component_to_library(bool value)
        {
        }

        protected override void _do_set_use_bottom_footprint(bool value)
        {
            
        }
    }
}
