/*
 * Holds the settings shared by the project-level converters in ICSiEDA6Converter. These are set
 * one by one: project and output paths, subdirectory scanning, layer mapping, recycle handling, a
 * BusRuleType, layer-visibility files with their directory, two naming and pin flags, and the
 * schematic and footprint attribute lists. Every member here is a setter, so this interface offers
 * no way to read a value back.
 */
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.Interface.Converter.CSiEDA
{
    public interface ICSiEDA6ConverterProjectOption
    {
        void SetConvertProjectPath(string convert_project_file_path);
        void SetOutputDirectoryPath(string output_directory_path);
        void SetIsIncludeSubDirectories(bool ls_include_sub_directories);
        void SetLayerMappingFilePath(string layer_mapping_file_path);
        void SetConvertRecycle(bool convert_recycle);
        void SetUsingBusRuleType(BusRuleType using_bus_rule_type);
        void SetIsConvertLayerVisibleFiles(bool is_convert_layer_visible_files);
        /// <summary>
        /// This directory is paired with SetIsConvertLayerVisibleFiles, which is the flag for the
        /// layer-visibility conversion.
        /// </summary>
        void SetLayerVisibleDirectoryPath(string layer_visible_directory_path);
        void SetIsSymbolNamePrefixedWithFileName(bool is_symbol_name_prefixed_with_file_name);
        void SetIsPinSplitedMultiPoint(bool is_pin_splited_multi_point);
        /// <summary>
        /// Attribute names and footprint attribute names are set separately as two independent
        /// lists.
        /// </summary>
        void SetAttributeList(IEnumerable<string> attribute_list);
        void SetFootprintAttributeList(IEnumerable<string> footprint_attribute_list);
    }
    /// <summary>
    /// This interface exposes getters for the two flags that both option interfaces can set, with
    /// matching names.
    /// </summary>
    public interface ICSiEDA6ConverterSchPartOption
    {
        bool GetIsSymbolNamePrefixedWithFileName();
        bool GetIsPinSplitedMultiPoint();
    }
}
