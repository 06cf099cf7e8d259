/*
 * Applies BOM edits to schematic components and reports the placement side they share. Each setter
 * that does work builds one command string per component through that component's data core and
 * adds it to a command stacker for that core or document. Each stacker then runs once after the
 * loop, so the commands for one document execute as a batch. The attribute setter also maps the
 * requested attribute to each component's own attribute name and refreshes each core after its
 * batch. The flag setters group by DocumentPath and issue no refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;

namespace Renrano.UI.Dialog
{
    public class SchBOMData : BOMData
    {
        public SchBOMData(IBomDataOption option, IEnumerable<LibraryDataPare> librarys, Dictionary<string, string> link_cache) : base(option, librarys)
        {
            link_cache = link_cache ?? new Dictionary<string, string>();
        }

        public override string PlacementSide
        {
            get
            {
                // Reads the display value of the PlacementSide attribute from each component,
                // searching with the true flag. A missing attribute counts as an empty string,
                // which becomes a distinct entry of its own.
                HashSet<string> sides = new HashSet<string>(Librarys.Select(o=>o.Library.Value.GetAttribute(DefinitionedAttribute.PlacementSide.ToString(), true)?.DisplayValue ?? string.Empty));
                // For example, sides {A} return A. {A, ""}, where one component lacks the
                // attribute, or {A, B}, return an empty string, as does a selection with no
                // components.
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

        protected override void _do_set_attribute_value_to_library(string attribute,string value)
        {
            // Stackers here are keyed by the IDataCore object rather than by DocumentPath, so each
            // core gets its own batch and its own Refresh.
            Dictionary<IDataCore, ICommandStacker> cache = new Dictionary<IDataCore, ICommandStacker>();
            foreach (var lib in Librarys)
            {
                if (!cache.ContainsKey(lib.DataCore))
                {
                    cache.Add(lib.DataCore, lib.DataCore.CommandManager.GetCommandStacker());
                }

                // The attribute name is converted to its view name, and each component is searched
                // for that view name to find the attribute name it actually stores.
                var view_attribut = DefinitionedAttribute.ToViewName(attribute);

                var att = lib.Library.GetAttributeByViewName(view_attribut, true);
                var lib_attribute = attribute;
                // When the lookup returns null, or String_.IsEmpty holds for its Attribute, the
                // name passed in is used unchanged.
                if (att != null && !String_.IsEmpty(att.Attribute))
                {
                    // The resolved name applies to this component only; the parameter is kept
                    // for the next one.
                    lib_attribute = att.Attribute;
                }

                // Each component's command carries its own LibID and the attribute name resolved
                // for that component, with the same value for all.
                cache[lib.DataCore].Add(lib.DataCore.CommandManager.Commands.SetAttributeValueToLibrary.GetCommandString(lib.Library.LibID, lib_attribute, value));
            }

            foreach (var core in cache.Keys)
            {
                // Each core's batch runs first, and then that core's Refresh is executed once.
                cache[core].Do();
                core.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        protected override void _do_set_nomount_to_library(bool value)
        {
            // One stacker is created per DocumentPath; with an empty Librarys nothing is created
            // or run.
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();

            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.DataCore.DocumentPath))
                {
                    file_cmd.Add(lib.DataCore.DocumentPath, lib.DataCore.CommandManager.GetCommandStacker());
                }

                // Unlike the PCB setter, no-mount has its own command here and takes the value as
                // given, not inverted.
                var cmd = lib.DataCore.CommandManager.Commands.SetIsNoMountToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.DataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                stacker.Do();
            }
        }
        
        protected override void _do_set_output_bom_to_library(bool value)
        {
            // Same batching as the no-mount setter: commands are collected per document, and each
            // stacker's Do runs once.
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();

            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.DataCore.DocumentPath))
                {
                    file_cmd.Add(lib.DataCore.DocumentPath, lib.DataCore.CommandManager.GetCommandStacker());
                }

                var cmd = lib.DataCore.CommandManager.Commands.SetIsOutputBomToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.DataCore.DocumentPath].Add(cmd);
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
                if (!file_cmd.ContainsKey(lib.DataCore.DocumentPath))
                {
                    file_cmd.Add(lib.DataCore.DocumentPath, lib.DataCore.CommandManager.GetCommandStacker());
                }

                // Mechanism-element flag, sent through the same per-document stackers.
                var cmd = lib.DataCore.CommandManager.Commands.SetIsMecanismElementToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.DataCore.DocumentPath].Add(cmd);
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
                if (!file_cmd.ContainsKey(lib.DataCore.DocumentPath))
                {
                    file_cmd.Add(lib.DataCore.DocumentPath, lib.DataCore.CommandManager.GetCommandStacker());
                }

                // Un-annotate-reference flag, using the same collect-then-Do pattern.
                var cmd = lib.DataCore.CommandManager.Commands.SetIsUnAnnotateReferenceToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.DataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                stacker.Do();
            }
        }

        protected override void _do_set_is_locked_to_library(bool value)
        {
        }

        protected override void _do_set_variation_component_to_library(bool value)
        {
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();
            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.DataCore.DocumentPath))
                {
                    file_cmd.Add(lib.DataCore.DocumentPath, lib.DataCore.CommandManager.GetCommandStacker());
                }

                // Variation-component flag, batched per DocumentPath like the other flags.
                var cmd = lib.DataCore.CommandManager.Commands.SetIsVariationComponentToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.DataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                stacker.Do();
            }
        }

        protected override void _do_set_use_bottom_footprint(bool value)
        {
            Dictionary<string, ICommandStacker> file_cmd = new Dictionary<string, ICommandStacker>();
            foreach (var lib in Librarys)
            {
                if (!file_cmd.ContainsKey(lib.DataCore.DocumentPath))
                {
                    file_cmd.Add(lib.DataCore.DocumentPath, lib.DataCore.CommandManager.GetCommandStacker());
                }

                // Bottom-footprint flag, using the same per-document batching; each stacker runs
                // once after every component has added its command.
                var cmd = lib.DataCore.CommandManager.Commands.SetUseBottomFootprintToLibrary.GetCommandString(lib.Library.LibID, value);

                file_cmd[lib.DataCore.DocumentPath].Add(cmd);
            }

            foreach (var key in file_cmd.Keys)
            {
                var stacker = file_cmd[key];
                stacker.Do();
            }
        }
    }
}
