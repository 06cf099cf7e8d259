/*
 * Exports a bill of materials CSV for the current schematic or PCB document into a result
 * directory. The constructor stores the project, the current document and the output directory,
 * and parses the option words into an output file name and an all-attributes flag. Export then
 * chooses the schematic or PCB branch from the current document's runtime type and edit type. When
 * the flag is set, attribute names are first gathered, reduced to one per view name, filtered and
 * sorted by the helper methods, and any the BOM setting's header list lacks are added to it. Only
 * then is the export command run on the combined path.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Collections.Generic;
using Renrano.Type;
using Renrano.Utility.Extension;
using Path = Renrano.Utility.IO.Path;
using Manager = Renrano.UI.Manager;
using Interface = Renrano.Interface;
using Data = Renrano.Data;
using Type = Renrano.Type;

internal sealed class BomExporter
{
    #region Description Cl 
    /// <summary>
    /// Builds help text: an empty first line followed by four resource strings, each on its own
    /// line.
    /// </summary>
    internal static string Description
    {
        get
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine("");
            builder.AppendLine(ResourceStrings.GetResourceString(17434));
            builder.AppendLine(ResourceStrings.GetResourceString(17421));
            builder.AppendLine(ResourceStrings.GetResourceString(17510));
            builder.AppendLine(ResourceStrings.GetResourceString(17821));
            return builder.ToString();
        }
    }
    #endregion

    #region Build
    /// <summary>
    /// The project that the schematic branch uses for its export command, its default file name and
    /// attribute collection.
    /// </summary>
    private Manager.ProjectManager _project;
    /// <summary>
    /// The document being exported; when it is null, Export throws.
    /// </summary>
    private Interface.Manager.IDataCoreBase _current;
    /// <summary>
    /// The directory that Path.Combine joins with the BOM file name; if that name is rooted,
    /// Path.Combine returns the name alone.
    /// </summary>
    private string _result_base_dir;
    #endregion

    #region Build Option
    /// <summary>
    /// Holds the file name from the last single-part option word that is not the reserved resource
    /// word, and stays null when no such word is given.
    /// </summary>
    private string _out_file_name;
    /// <summary>
    /// Set only by a two-part option word whose key is /allAttribute/.
    /// </summary>
    private bool _export_all_attribute_from_bom_setting_electorics;
    #endregion

    #region Build

    /// <summary>
    /// Execute commands of exporting BOM for a schematic or PCB.
    /// </summary>
    /// <param name="project">The target ProjectManager.</param>
    public BomExporter(Manager.ProjectManager project, Interface.Manager.IDataCoreBase current, string[] words, string result_base_dir)
    {
        _project = project;
        _current = current;
        _result_base_dir = result_base_dir;

        // Options are parsed last; this only sets the two option fields and does not read the
        // project.
        _init_option(words);
    }

    #endregion


    internal void Export()
    {
        // A null document is an error, and a document that is neither a schematic DataCore nor a
        // PCBDataCore falls through to the break and exports nothing.
        switch (_current)
        {
            case null:
                throw new Exception("カレント回路図/基板がNullでした");
            default:
                if(_current is Manager.DataCore sch && sch.EditType == Type.EditType.Schematic)
                {
                    // The name is sanitized before the empty check, so a name that sanitizes to
                    // empty also gets the default; with no name given and a project named Board,
                    // the file is Board.csv.
                    var bomName = Path.SanitizeFileName(_out_file_name);

                    // A name still ending with / gets .csv appended, so out/ becomes out/.csv.
                    if (bomName.IsEmpty()) bomName = _project.ProjectName + ".csv";
                    else if (bomName.EndsWith("/")) bomName += ".csv";

                    // Headers are added before the export command runs, so the export sees them.
                    if (_export_all_attribute_from_bom_setting_electorics)
                        _set_export_bom_attribute_sch();

                    // The schematic export runs through the project's command set, and the file is
                    // written under _result_base_dir.
                    _project.Commands.ExportBomList.Exucecute(System.IO.Path.Combine(_result_base_dir, bomName)); 
                }                    
                else if (_current is Manager.PCBDataCore pcb && pcb.EditType == Type.EditType.PCB)
                {
                    var bomName = Path.SanitizeFileName(_out_file_name);
                    if (bomName.IsEmpty())
                    {
                        // The PCB default joins the project and document names, so project Board
                        // with document Top gives Board_Top.csv.
                        bomName = _project.ProjectName + "_" + pcb.DoucmentName + ".csv";
                    }
                    else if (bomName.EndsWith("/"))
                    {
                        bomName += ".csv";
                    }

                    // PCB headers go into the PCB environment's own BomSetting, not into the
                    // project's.
                    if (_export_all_attribute_from_bom_setting_electorics)
                        _set_export_bom_attribute_pcb(pcb);

                    // The PCB export runs through the PCB document's command manager rather than
                    // the project's.
                    pcb.CommandManager.Commands.ExportBomList.Exucecute(System.IO.Path.Combine(_result_base_dir, bomName));
                }


                break;

        }
    }

    /// <summary>
    /// The flag is reset first, so it stays off unless some word turns it on. Each word is split at
    /// ':' into parts: one part is a file name, two parts are a key and a value, and a word with
    /// more than two parts is silently ignored.
    /// </summary>
    private void _init_option(string[] words)
    {
        _export_all_attribute_from_bom_setting_electorics = false;

        for(int i = 0; i < words.Length; i++)
        {
            var option = words[i];
            // Holds the reserved word from the resource table; a single-part word equal to it is
            // skipped and never becomes the file name.
            var candidate = new string[] { ResourceStrings.GetResourceString(17877) };

            string[] localSearchStrings = option.WordSplit(':').ToArray();

            if(localSearchStrings.Length == 0)
            {
                // A word that yields no parts calls the debug break hook and is otherwise ignored.
                Renrano.Utility.Debug.Setting.Break();
            }
            else if(localSearchStrings.Length == 1)
            {
                if (candidate.Contains(localSearchStrings[0]))
                    continue;

                // Each later file-name word overwrites the earlier one, so the last one wins.
                _out_file_name = localSearchStrings[0];
            }
            else if (localSearchStrings.Length == 2)
            {
                var left = localSearchStrings[0];
                var right = localSearchStrings[1];

                switch (left)
                {
                    case "/allAttribute/":
                        // bool.TryParse accepts true or false in any letter case. On a bad value
                        // it writes false into the flag before the debug hook is called, so an
                        // invalid value turns the flag off.
                        if (!bool.TryParse(right, out _export_all_attribute_from_bom_setting_electorics))
                            Renrano.Utility.Debug.Setting.Break();
                        break;
                    default:
                        // An unknown key calls the debug hook and changes no option.
                        Renrano.Utility.Debug.Setting.Break();
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Adds a visible header for each sorted schematic attribute whose export name is not already
    /// present; existing headers are left as they are, including their visibility.
    /// </summary>
    private void _set_export_bom_attribute_sch()
    {
        var attributes = _get_sorted_attributes_sch();

        foreach (var attribute in attributes)
        {
            // Headers are matched by export name, because the sorted list holds the names as
            // gathered from libraries, symbols and the BOM setting.
            var exportAttributeName = DefinitionedAttribute.ConvertAttributeNameToExport(attribute);
            if (_project.ProjectEnvironment.BomSetting.AttributeHeader.Any(header => header.AttributeName == exportAttributeName))
                continue;

            _project.ProjectEnvironment.BomSetting.AttributeHeader.Add(new Data.BomSettingAttributeHeader { AttributeName = exportAttributeName, IsVisible = true });
        }

    }

    /// <summary>
    /// Works like the schematic version, but reads the PCB's attributes and writes to the PCB
    /// environment's header list.
    /// </summary>
    private void _set_export_bom_attribute_pcb(Manager.PCBDataCore pcb)
    {
        var attributes = _get_sorted_attributes_pcb(pcb);

        foreach (var attribute in attributes)
        {
            var exportAttributeName = DefinitionedAttribute.ConvertAttributeNameToExport(attribute);
            if (pcb.Environment.BomSetting.AttributeHeader.Any(header => header.AttributeName == exportAttributeName))
                continue;

            pcb.Environment.BomSetting.AttributeHeader.Add(new Data.BomSettingAttributeHeader { AttributeName = exportAttributeName, IsVisible = true });
        }

    }



    #region BomAttributeHeaderSorter
    /// <summary>
    /// The result is used names plus the fixed additional set, cut to one raw name per view name,
    /// minus the excluded names, then sorted.
    /// </summary>
    private List<string> _get_sorted_attributes_sch()
    {
        var result = _get_exclude_attributes();
        var additional_attributes = _get_additional_attributes_sch();
        HashSet<string> used_attributes = _get_used_attributes_from_project();

        if (additional_attributes != null)
            used_attributes.AddRange(additional_attributes);

        //unique by DefinitionedAttribute.ViewName
        HashSet<string> unique_used_attributes = new HashSet<string>();      // for removing duplicates.
        HashSet<string> names = new HashSet<string>();      // for removing duplicates.
        // When two raw names map to the same view name, only the first one enumerated is kept, and
        // HashSet enumeration order decides which that is.
        foreach (var attr in used_attributes.ToList())
        {
            //ここで、addできない場合は、すでに属性名が使われているのでスキップ
            if (names.Add(DefinitionedAttribute.ToViewName(attr)))
            {
                unique_used_attributes.Add(attr);
            }
        }
        used_attributes = unique_used_attributes;

        // Except drops names equal to an excluded entry. Sort uses the default string comparer, so
        // the order follows the current culture.
        var sorted = used_attributes.Except(result).ToList();
        sorted.Sort();
        return sorted;
    }

    /// <summary>
    /// The PCB counterpart: names come from footprints, and the additional set differs.
    /// </summary>
    private List<string> _get_sorted_attributes_pcb(Renrano.Interface.Manager.IPCBDataCore pcb)
    {
        var result = _get_exclude_attributes();
        var additional_attributes = _get_additional_attributes_pcb();
        HashSet<string> used_attributes = _get_used_attributes_from_pcb(pcb);

        if (additional_attributes != null)
            used_attributes.AddRange(additional_attributes);

        //unique by DefinitionedAttribute.ViewName
        HashSet<string> unique_used_attributes = new HashSet<string>();      // for removing duplicates.
        HashSet<string> names = new HashSet<string>();      // for removing duplicates.
        foreach (var attr in used_attributes.ToList())
        {
            //ここで、addできない場合は、すでに属性名が使われているのでスキップ
            if (names.Add(DefinitionedAttribute.ToViewName(attr)))
            {
                unique_used_attributes.Add(attr);
            }
        }
        used_attributes = unique_used_attributes;

        var sorted = used_attributes.Except(result).ToList();
        sorted.Sort();
        return sorted;
    }

    /// <summary>
    /// Holds a single exclusion entry, which Except compares against the raw attribute names.
    /// </summary>
    private List<string> _get_exclude_attributes()
    {
        return new List<string>()
        {
            DefinitionedAttribute.IsLocked.ViewName // Note: "ロック" is already given by BomList and it overwrites this attribute by reading bool value.
        };
    }

    /// <summary>
    /// These predefined view names are added after the not-used filter, so they are offered even
    /// when no symbol carries them.
    /// </summary>
    private HashSet<string> _get_additional_attributes_sch()
    {
        return new HashSet<string>
        {
            DefinitionedAttribute.Item.ViewName,            // Note: This is same as the index of BomList.
            DefinitionedAttribute.Quantity.ViewName,        // Note: This is same as the quantity of SymbolRepeater.
            DefinitionedAttribute.Reference.ViewName,       // Note: This is given as SymbolTextBase only in Schematics.
            DefinitionedAttribute.Value.ViewName,          // Note: This is given as SymbolTextBase only in Schematics.
            DefinitionedAttribute.ExportBom.ViewName,        // Note: This is given as SymbolTextBase only in Schematics.
            DefinitionedAttribute.ExportNet.ViewName,
            DefinitionedAttribute.OutputBom.ViewName,        // Note: This is given as SymbolTextBase only in Schematics.
            DefinitionedAttribute.Link.ViewName,
            DefinitionedAttribute.CCM.ViewName,
            DefinitionedAttribute.Workspace.ViewName,
            DefinitionedAttribute.CCMComponentLink.ViewName
        };
    }

    /// <summary>
    /// Holds the same names as the schematic set except ExportNet.
    /// </summary>
    private HashSet<string> _get_additional_attributes_pcb()
    {
        return new HashSet<string>
        {
            DefinitionedAttribute.Item.ViewName,            // Note: This is same as the index of BomList.
            DefinitionedAttribute.Quantity.ViewName,        // Note: This is same as the quantity of SymbolRepeater.
            DefinitionedAttribute.Reference.ViewName,
            DefinitionedAttribute.Value.ViewName,
            DefinitionedAttribute.ExportBom.ViewName,
            DefinitionedAttribute.OutputBom.ViewName,
            DefinitionedAttribute.Link.ViewName,
            DefinitionedAttribute.CCM.ViewName,
            DefinitionedAttribute.Workspace.ViewName,
            DefinitionedAttribute.CCMComponentLink.ViewName
        };
    }

    /// <summary>
    /// When a project exists, collects attribute names from every library, every symbol on all
    /// sheets and the editable BOM setting; a null project gives an empty set. Names whose
    /// definition is flagged IsNotUsedInSch are then removed, while names with no definition are
    /// kept.
    /// </summary>
    private HashSet<string> _get_used_attributes_from_project()
    {
        HashSet<string> result = new HashSet<string>();
        if (_project != null)
        {
            foreach (var library in _project.Libraries)
            {
                foreach (var attribute in library.Attributes)
                {
                    result.Add(attribute.Name);
                }
            }
            foreach (var symbol in _project.GetSymbolsFromAllSheets().Type2s<Data.Interface.IDataCoreInfo, Data.Symbol>())
            {
                foreach (var attribute in symbol.Attributes)
                {
                    result.Add(attribute.Name);
                }
            }

            var bomSetting = _project.ProjectEnvironment.EditableBomSetting;
            if (bomSetting != null)
            {
                foreach (var attribute in bomSetting.Attributes)
                {
                    result.Add(attribute.AttributeName);
                }
            }
        }

        result.RemoveWhere(o =>
        {
            // This lookup uses DictionaryIncludingNotUsedAttributes, unlike the PCB variant, which
            // uses Dictionary.
            var _ = DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.At(o);
            if (_ is DefinitionedAttribute attribute)
            {
                if (attribute.IsNotUsedInSch)
                {
                    return true;
                }

                return false;
            }
            else return false;
        });

        return result;
    }

    /// <summary>
    /// Collects names only from FootPrint objects, since OfType skips others, and from the PCB's
    /// editable BOM setting; a null pcb gives an empty set.
    /// </summary>
    private HashSet<string> _get_used_attributes_from_pcb(Renrano.Interface.Manager.IPCBDataCore pcb)
    {
        HashSet<string> result = new HashSet<string>();
        if (pcb != null)
        {
            foreach (Data.PCB.FootPrint footprint in pcb.DataManager.Objects.FootPrints.OfType<Data.PCB.FootPrint>())
            {
                foreach (var attribute in footprint.Attributes)
                {
                    result.Add(attribute.Name);
                }
            }

            var bomSetting = pcb.Environment.EditableBomSetting;
            if (bomSetting != null)
            {
                foreach (var attribute in bomSetting.Attributes)
                {
                    result.Add(attribute.AttributeName);
                }
            }
        }

        result.RemoveWhere(o =>
        {
            // Names that are absent from Dictionary, or whose lookup gives no
            // DefinitionedAttribute, stay in the set.
            var _ = DefinitionedAttribute.Dictionary.At(o);
            if (_ is DefinitionedAttribute attribute)
            {
                if (attribute.IsNotUsedInPCB)
                {
                    return true;
                }

                return false;
            }
            else return false;
        });

        return result;
    }
    #endregion

}
