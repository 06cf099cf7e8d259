/*
 * Builds, once at construction, a list of per-variation views of the placed parts and answers
 * index-based lookups on it through the explicit IVariationInfos members. For each variation name
 * in the setting, GetVariationInfos turns the name's attributes into instructions. It then makes
 * one library entry per placed symbol that has a variation state, choosing the entry's library by
 * implementation status. Alternate entries get reference, match ID and revision attributes copied
 * from the original library. Every entry also gets the variation's instructions as prefixed
 * attributes.
 */
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.SchematicProjectInfoItem
{
    public class VariationInfos : IVariationInfos
    {
        /// <summary>
        /// Prefix for the attribute names that AddVariationInstructionInformation writes, e.g. key
        /// "X" becomes "仕向け.X".
        /// </summary>
        private const string VARIATION_INSTRUCTIONS_HEADER = "仕向け.";
        IEnumerable<VariationInfo> IVariationInfos.Variations => Variations;

        /// <summary>
        /// Returns one string per non-null variation after the first offset_index, holding that
        /// variation's instruction at position column_index.
        /// </summary>
        IEnumerable<string> IVariationInfos.GetVariationInstructions(int offset_index, int column_index)
        {
            List<string> variation_instruction = new List<string>();

            foreach (VariationInfo variationInfo in Variations.Skip(offset_index).Where(x => x != null))
            {
                var variation_instructions = variationInfo.VariationInstructions;
                string instruction = string.Empty;
                // The body runs at most once and only when column_index is below the instruction
                // count, so this works as a bounds check: with 2 instructions and column_index 2
                // the entry stays empty.
                for (int attr_index = column_index; attr_index < variation_instructions.Count; attr_index++)
                {
                    instruction = variation_instructions[column_index]?.Value ?? string.Empty;
                    break;
                }
                variation_instruction.Add(instruction);
            }
            return variation_instruction;
        }

        /// <summary>
        /// Looks up the instruction whose key equals attribute in one variation; when several
        /// match, the first wins, and a missing variation or key yields an empty string.
        /// </summary>
        string IVariationInfos.GetVariationInstruction(int variation_index, string attribute)
        {
            var variation_info = Variations?.At(variation_index);
            var variation_instructions = variation_info?.VariationInstructions ?? new List<VariationInstruction>();
            var variation_instruction = variation_instructions.FirstOrDefault(x => x.InstructionKey == attribute);
            return variation_instruction?.Value ?? string.Empty;
        }

        /// <summary>
        /// A null variation or null name both come back as an empty string.
        /// </summary>
        string IVariationInfos.GetVariationName(int variation_index)
        {
            var variation_info = Variations?.At(variation_index);
            string variation_name = variation_info?.VariationName;
            return variation_name ?? string.Empty;
        }

        /// <summary>
        /// Assigned only by the constructor; lookups read this list rather than rebuilding it.
        /// </summary>
        public List<VariationInfo> Variations { get; }

        public VariationInfos(VariationSetting variation_setting, IEnumerable<Symbol> placed_libraries)
        {
            Variations = GetVariationInfos(variation_setting, placed_libraries).ToList();
        }

        /// <summary>
        /// Produces one VariationInfo per variation name, in setting order, each with its own
        /// library entries.
        /// </summary>
        private IEnumerable<VariationInfo> GetVariationInfos(VariationSetting variation_setting, IEnumerable<Symbol> placed_libraries)
        {
            List<VariationInfo> variation_infos = new List<VariationInfo>();
            foreach (VariationName variation_name in variation_setting.VariationNames)
            {
                List<VariationInstruction> variation_instructions = variation_name.Attributes.Select(x => new VariationInstruction(x.Name, x.Value)).ToList();
                string variation = variation_name.Value;

                List<VariationLibraryInfo> variation_library_infos = new List<VariationLibraryInfo>();
                foreach (Symbol symbol in placed_libraries)
                {
                    // Symbols whose parent is not a Library are left out of every variation.
                    if (symbol.ParentLibrary is Library lib)
                    {
                        // The state is keyed by variation name and library instance ID; a null
                        // state means the library gets no entry for this variation.
                        Implementation placeable_state = variation_setting.GetVariationState(variation, symbol.ParentLibrary.InstanceID);
                        Implementation temporary_status = placeable_state;
                        if (temporary_status == null)
                        {
                            continue;
                        }

                        VariationSetting.ImplementationStatus status = temporary_status.GetImplementationStatus();
                        VariationLibraryInfo variation_library_info = CreateVariationLibraryInfo(symbol, temporary_status, status);

                        if (status == VariationSetting.ImplementationStatus.Alternate)
                        {
                            AddAlternatedProperty(variation_library_info, symbol.ParentLibrary, variation);
                        }
                        AddVariationInstructionInformation(variation_library_info, variation_instructions);

                        variation_library_infos.Add(variation_library_info);
                    }
                }
                // Revision is always passed as empty here.
                variation_infos.Add(new VariationInfo(variation, string.Empty, variation_instructions, variation_library_infos));
            }

            return variation_infos;
        }

        /// <summary>
        /// Picks the library an entry shows: the alternate for Alternate, a clone marked not for
        /// BOM export for NoMount, and a plain clone for Mount or any other status.
        /// </summary>
        private VariationLibraryInfo CreateVariationLibraryInfo(Symbol symbol, Implementation impl, VariationSetting.ImplementationStatus variation_status)
        {
            switch (variation_status)
            {
                case VariationSetting.ImplementationStatus.Alternate:
                    Library alternable_library = impl.GetAlternateLibrary();
                    // An unresolved alternate still yields an entry, carrying the alternate QID so
                    // the missing part can be reported.
                    if (alternable_library == null)
                    {
                        return new NotFoundVariationLibraryInfo(new QID.QID(impl.AlternateQID));
                    }
                    return new VariationLibraryInfo(alternable_library);
                case VariationSetting.ImplementationStatus.NoMount:
                    var cloned_library = symbol.ParentLibrary.Clone(false) as Library;
                    cloned_library.IsExportBom = false;
                    return new VariationLibraryInfo(cloned_library);
                case VariationSetting.ImplementationStatus.Mount:
                default:
                    return new VariationLibraryInfo(symbol.ParentLibrary.Clone(false) as Library);
            }
        }

        /// <summary>
        /// Copies the original library's reference, match ID and variation-specific revision onto
        /// an alternate entry; for variation "A" the revision attribute is named "改訂(A)", and an
        /// absent attribute on the original gives an empty value.
        /// </summary>
        private void AddAlternatedProperty(VariationLibraryInfo lib, Library parent_lib, string variation)
        {
            lib.SetAttribute(DefinitionedAttribute.Reference.ViewName, parent_lib.Reference);
            lib.SetAttribute(DefinitionedAttribute.PartMatchID.ToString(), parent_lib.GetMatchID());
            string revision_attribute_name = string.Format("{0}({1})", "改訂", variation);
            lib.SetAttribute(revision_attribute_name, parent_lib.GetLibraryHasAttribute(revision_attribute_name)?.Value ?? string.Empty);
        }

        private void AddVariationInstructionInformation(VariationLibraryInfo lib, List<VariationInstruction> instructions)
        {
            foreach (VariationInstruction instruction in instructions)
            {
                lib.SetAttribute(VARIATION_INSTRUCTIONS_HEADER + instruction.InstructionKey, instruction.Value);
            }
        }
    }

    public class VariationInfo
    {
        public string VariationName { get; }
        public string Revision { get; }
        public List<VariationInstruction> VariationInstructions { get; }
        public List<VariationLibraryInfo> LibraryInfos { get; }

        /// <summary>
        /// The sequences are copied into new lists here.
        /// </summary>
        public VariationInfo(string variation_name, string revision, IEnumerable<VariationInstruction> variation_instructions, IEnumerable<VariationLibraryInfo> library_infos)
        {
            VariationName = variation_name;
            Revision = revision;
            VariationInstructions = variation_instructions.ToList();
            LibraryInfos = library_infos.ToList();
        }
    }

    public class VariationInstruction
    {
        public string InstructionKey { get; }
        public string Value { get; }

        public VariationInstruction(string instruction_key, string value)
        {
            InstructionKey = instruction_key;
            Value = value;
        }
    }
}
