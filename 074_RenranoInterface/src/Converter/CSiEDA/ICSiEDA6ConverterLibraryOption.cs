/*
 * Accumulates the settings for ConvertLibrary through setter calls. Source paths build up one at a
 * time via AddFilePathList and are read back together through GetFilePathList. The remaining
 * setters fix the output path, the CSi layer file, the layer mapping file, an EditType, three
 * flags and the attribute names.
 */
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.Interface.Converter.CSiEDA
{
    public interface ICSiEDA6ConverterLibraryOption
    {
        IEnumerable<string> GetFilePathList();
        /// <summary>
        /// Appends a single path per call, so several calls collect several sources for one
        /// conversion.
        /// </summary>
        void AddFilePathList(string file_path);
        void SetOutputPath(string output_path);
        void SetCSiLayerFile(string csi_layer_file);
        void SetLayerMappingFile(string layer_mappting_file);
        void SetConvertType(EditType convert_type);
        void SetIsSingleOutputFile(bool is_single_output);
        void SetIsSymbolNamePrefixedWithFileName(bool is_symbol_name_prefixed_with_file_name);
        void SetIsPinSplitedMultiPoint(bool is_pin_splited_multi_point);
        void SetAttributeList(IEnumerable<string> attribute_list);
    }
}
