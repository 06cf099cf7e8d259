/*
 * Defines the CSiEDA6 conversion contract and the per-layer assignment record it exchanges.
 * ICSVAssignLayerInfo holds one source layer's ID and name, along with electric and silk
 * assignment texts. Those texts are written from a physical layer number and a type string, and
 * are read back through the number and type getters. ICSiEDA6Converter reads, imports and exports
 * sequences of these records. It also hands out the option objects that its ConvertLibrary and
 * project-level Convert methods then take.
 */
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.Interface.Converter.CSiEDA
{
    public interface ICSVAssignLayerInfo
    {
        /// <summary>
        /// The ID is a short, while the assignment setters below take a byte layer number and the
        /// getters return an int.
        /// </summary>
        short CSiLayerID { get; set; }
        string CSiLayerName { get; set; }
        string LayerAttrName { get; set; }
        string ElectricAssignText { get; }
        string SilkAssignText { get; }
        int GetElectricAssignLayerNumber();
        int GetSilkAssignLayerNumber();
        string GetElectricAssignLayerType();
        string GetSilkAssignLayerType();
        /// <summary>
        /// Because physical_layer_number is a byte, only layer numbers from 0 to 255 can be passed;
        /// a larger int from GetElectricAssignLayerNumber would need a cast.
        /// </summary>
        void SetElectricAssignLayerText(byte physical_layer_number, string layer_type);
        void SetSilkAssignLayerText(byte physical_layer_number, string layer_type);
        void ClearAssignLayerText();
    }
    public interface ICSiEDA6Converter
    {
        /// <summary>
        /// ImportLayerAssignCSV and ReadCsiLayer both produce records; ImportLayerAssignCSV yields
        /// a lazy-typed IEnumerable, while ReadCsiLayer returns a concrete List.
        /// </summary>
        IEnumerable<ICSVAssignLayerInfo> ImportLayerAssignCSV(string csv_path);
        List<ICSVAssignLayerInfo> ReadCsiLayer(string layer_path);
        /// <summary>
        /// The bool result reports the export's outcome to the caller instead of an exception in
        /// the signature.
        /// </summary>
        bool ExportLayerToCSV(IEnumerable<ICSVAssignLayerInfo> mapping_datas, string layer_mapping_file_path);
        Dictionary<string, IEnumerable<string>> GetAttributeList(IEnumerable<string> file_paths);
        /// <summary>
        /// Get a fresh option object here, fill it through its setters, and then pass it to
        /// ConvertLibrary.
        /// </summary>
        ICSiEDA6ConverterLibraryOption CreateLibraryOption();
        /// <summary>
        /// One project option object feeds ConvertSchFile, ConvertPcbFile, ConvertProject and
        /// ConvertProjectFromDirectory alike.
        /// </summary>
        ICSiEDA6ConverterProjectOption CreateProjectOption();
        void ConvertLibrary(ICSiEDA6ConverterLibraryOption option);
        /// <summary>
        /// Unlike the option-based converters, this method takes its settings directly: a source
        /// directory, a subdirectory flag, an output file path and five kind flags in fixed order.
        /// </summary>
        void ConvertSchPin(
            string convert_directory_path,
            bool is_include_sub_directories,
            string output_file_path,
            bool is_pin,
            bool is_power,
            bool is_port,
            bool is_connector,
            bool is_probe);
        void ConvertSchEpd(
            string convert_directory_path,
            bool is_include_sub_directories,
            string output_file_path);
        void ConvertSchFile(ICSiEDA6ConverterProjectOption option);
        void ConvertPcbFile(ICSiEDA6ConverterProjectOption option);
        void ConvertProject(ICSiEDA6ConverterProjectOption option);
        void ConvertProjectFromDirectory(ICSiEDA6ConverterProjectOption option);
    }
}
