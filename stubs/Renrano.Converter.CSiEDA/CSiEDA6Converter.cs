// Stand-in for the program's own converter of the other design tool's files (CSiEDA6Converter of
// Renrano.Converter.CSiEDA.App, which no file of the first commit holds). The converter itself would outgrow all its
// callers, so it is not rebuilt: it reads and writes no file. A layer file or mapping that is read answers null (the
// dialogs then keep their state), the mapping export answers false, the attribute lists are empty, and every
// conversion is refused with a NotSupportedException that the dialogs report through their exception handling.
// The option objects only hold the settings the dialogs give them. Only the members the program calls.
using System;
using System.Collections.Generic;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.Converter.CSiEDA.App
{
    public class CSiEDA6Converter : ICSiEDA6Converter, IDisposable
    {
        private readonly IRenranoWindow _window;

        public CSiEDA6Converter(IRenranoWindow window)
        {
            _window = window;
        }

        public IEnumerable<ICSVAssignLayerInfo> ImportLayerAssignCSV(string csv_path) => null;

        public List<ICSVAssignLayerInfo> ReadCsiLayer(string layer_path) => null;

        public bool ExportLayerToCSV(IEnumerable<ICSVAssignLayerInfo> mapping_datas, string layer_mapping_file_path) => false;

        public Dictionary<string, IEnumerable<string>> GetAttributeList(IEnumerable<string> file_paths) => new Dictionary<string, IEnumerable<string>>();

        public ICSiEDA6ConverterLibraryOption CreateLibraryOption() => new LibraryOption();

        public ICSiEDA6ConverterProjectOption CreateProjectOption() => new ProjectOption();

        public void ConvertLibrary(ICSiEDA6ConverterLibraryOption option) => throw Refused();

        public void ConvertSchPin(string convert_directory_path, bool is_include_sub_directories, string output_file_path,
            bool is_pin, bool is_power, bool is_port, bool is_connector, bool is_probe) => throw Refused();

        public void ConvertSchEpd(string convert_directory_path, bool is_include_sub_directories, string output_file_path) => throw Refused();

        public void ConvertSchFile(ICSiEDA6ConverterProjectOption option) => throw Refused();

        public void ConvertPcbFile(ICSiEDA6ConverterProjectOption option) => throw Refused();

        public void ConvertProject(ICSiEDA6ConverterProjectOption option) => throw Refused();

        public void ConvertProjectFromDirectory(ICSiEDA6ConverterProjectOption option) => throw Refused();

        public void Dispose()
        {
        }

        private static NotSupportedException Refused() => new NotSupportedException("CSiEDA conversion is not available in this build.");

        private sealed class LibraryOption : ICSiEDA6ConverterLibraryOption
        {
            private readonly List<string> _files = new List<string>();

            public IEnumerable<string> GetFilePathList() => _files;
            public void AddFilePathList(string file_path) => _files.Add(file_path);
            public void SetOutputPath(string output_path) { }
            public void SetCSiLayerFile(string csi_layer_file) { }
            public void SetLayerMappingFile(string layer_mappting_file) { }
            public void SetConvertType(EditType convert_type) { }
            public void SetIsSingleOutputFile(bool is_single_output) { }
            public void SetIsSymbolNamePrefixedWithFileName(bool is_symbol_name_prefixed_with_file_name) { }
            public void SetIsPinSplitedMultiPoint(bool is_pin_splited_multi_point) { }
            public void SetAttributeList(IEnumerable<string> attribute_list) { }
        }

        private sealed class ProjectOption : ICSiEDA6ConverterProjectOption
        {
            public void SetConvertProjectPath(string convert_project_file_path) { }
            public void SetOutputDirectoryPath(string output_directory_path) { }
            public void SetIsIncludeSubDirectories(bool ls_include_sub_directories) { }
            public void SetLayerMappingFilePath(string layer_mapping_file_path) { }
            public void SetConvertRecycle(bool convert_recycle) { }
            public void SetUsingBusRuleType(BusRuleType using_bus_rule_type) { }
            public void SetIsConvertLayerVisibleFiles(bool is_convert_layer_visible_files) { }
            public void SetLayerVisibleDirectoryPath(string layer_visible_directory_path) { }
            public void SetIsSymbolNamePrefixedWithFileName(bool is_symbol_name_prefixed_with_file_name) { }
            public void SetIsPinSplitedMultiPoint(bool is_pin_splited_multi_point) { }
            public void SetAttributeList(IEnumerable<string> attribute_list) { }
            public void SetFootprintAttributeList(IEnumerable<string> footprint_attribute_list) { }
        }
    }
}
